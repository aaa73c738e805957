namespace TabbedEditor
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class This_ImportRuleCss : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private CheckBox checkBox1;

		private CheckBox checkBox2;

		private CheckBox checkBox3;

		private CheckBox checkBox4;

		private CheckBox checkBox5;

		private CheckBox checkBox6;

		private CheckBox checkBox7;

		private CheckBox checkBox8;

		private CheckBox checkBox9;

		private CheckBox checkBox10;

		private OpenFileDialog openFileDialog1;

		private GroupBox groupBox1;

		private CheckBox checkBox11;

		private Button button1;

		private TextBox textBox1;

		private Label label1;

		private Button button2;

		private Button button3;

		public This_ImportRuleCss(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnImport
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label1 = Form1.Label("Style sheet:", 12, 15);
			this.textBox1 = Form1.At(new TextBox(), 110, 12, 200);
			this.button1 = Form1.At(new Button { Text = "Browse..." }, 315, 11, 75);
			this.checkBox11 = Form1.At(new CheckBox { Text = "Relative path", Checked = true }, 110, 38, 200);
			this.groupBox1 = new GroupBox { Text = "Media types", Bounds = new Rectangle(12, 65, 300, 150) };
			This_MediaRuleCss.CreateMediaTypes(this, this.groupBox1);
			this.openFileDialog1 = new OpenFileDialog { Filter = "Style sheets (*.css)|*.css" };
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox11, this.textBox1);
			Form1.SetUpDialog(this, "@import rule", 402, 262, out this.button2, out this.button3);
			this.button2.Click += (s, e) => this.ReturnImport = ("@import url(\"" + this.textBox1.Text + "\") " + This_MediaRuleCss.MediaList(this.groupBox1)).TrimEnd() + ";";
		}
	}
}
