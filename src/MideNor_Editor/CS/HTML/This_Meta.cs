namespace TabbedEditor
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_Meta : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private Button button1;

		private Button button2;

		private TextBox textBox1;

		private Label label1;

		private Label label2;

		private ComboBox comboBox1;

		public This_Meta(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnMeta
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label1 = Form1.Label("Name:", 12, 15);
			this.comboBox1 = Form1.At(new ComboBox(), 110, 12, 250);
			this.label2 = Form1.Label("Content:", 12, 42);
			this.textBox1 = Form1.At(new TextBox(), 110, 39, 250);
			this.comboBox1.Items.AddRange(new object[] { "keywords", "description", "author", "robots", "generator" });
			Form1.SetUpDialog(this, "Meta", 372, 107, out this.button1, out this.button2);
			this.button1.Click += (s, e) => this.ReturnMeta = "<meta" + Form1.Attributes("name", this.comboBox1.Text, "content", this.textBox1.Text) + " />";
		}
	}
}
