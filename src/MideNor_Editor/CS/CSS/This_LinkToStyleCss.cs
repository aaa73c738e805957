namespace TabbedEditor
{
	using System.ComponentModel;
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
			this.textBox1 = Form1.At(new TextBox(), 110, 12, 200);
			this.button1 = Form1.At(new Button { Text = "Browse..." }, 315, 11, 75);
			this.checkBox1 = Form1.At(new CheckBox { Text = "Relative path", Checked = true }, 110, 38, 200);
			this.openFileDialog1 = new OpenFileDialog { Filter = "Style sheets (*.css)|*.css" };
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox1, this.textBox1);
			Form1.SetUpDialog(this, "Link to style sheet", 402, 105, out this.button2, out this.button3);
			this.button2.Click += (s, e) => this.ReturnLink = "<link rel=\"stylesheet\" type=\"text/css\"" + Form1.Attributes("href", this.textBox1.Text) + " />";
		}
	}
}
