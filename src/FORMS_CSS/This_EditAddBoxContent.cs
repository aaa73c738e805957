namespace TabbedEditor
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class This_EditAddBoxContent : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private Button button1;

		private Button button2;

		private Label label1;

		private Label label2;

		private TextBox textBox1;

		private TextBox textBox2;

		private Label label3;

		private TextBox textBox3;

		public This_EditAddBoxContent(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string Brief
		{
			get;
			set;
		}

		public string Before
		{
			get;
			set;
		}

		public string After
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label1 = Form1.Label("Name:", 12, 15);
			this.textBox1 = Form1.At(new TextBox(), 110, 12, 250);
			this.label2 = Form1.Label("Before:", 12, 42);
			this.textBox2 = new TextBox { Bounds = new Rectangle(110, 39, 250, 60), Multiline = true };
			this.label3 = Form1.Label("After:", 12, 108);
			this.textBox3 = new TextBox { Bounds = new Rectangle(110, 105, 250, 60), Multiline = true };
			Form1.SetUpDialog(this, "Box content", 372, 212, out this.button1, out this.button2);
			this.button1.Click += (s, e) =>
			{
				this.Brief = this.textBox1.Text;
				this.Before = this.textBox2.Text;
				this.After = this.textBox3.Text;
			};
		}
	}
}
