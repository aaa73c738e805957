namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class This_LinkToStyleCss : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private CheckBox checkBox1;

		private Button button1;

		private TextBox textBox1;

		private Label label1;

		private Button button2;

		private Button button3;

		private OpenFileDialog openFileDialog1;

		public This_LinkToStyleCss(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnLink
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label1 = Form1.Label("Style sheet:", 12, 15);
			this.textBox1 = new TextBox { Bounds = new Rectangle(110, 12, 200, 20) };
			this.button1 = new Button { Text = "Browse...", Bounds = new Rectangle(315, 11, 75, 23) };
			this.checkBox1 = new CheckBox { Text = "Relative path", Bounds = new Rectangle(110, 38, 200, 20), Checked = true };
			this.openFileDialog1 = new OpenFileDialog { Filter = "Style sheets (*.css)|*.css|All files (*.*)|*.*" };
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox1, this.textBox1);
			Form1.SetUpDialog(this, "Link to style sheet", 402, 105, out this.button2, out this.button3, this.label1, this.textBox1, this.button1, this.checkBox1);
			this.button2.Click += (s, e) => this.ReturnLink = "<link rel=\"stylesheet\" type=\"text/css\"" + Form1.Attribute("href", this.textBox1.Text) + " />";
		}
	}
}
