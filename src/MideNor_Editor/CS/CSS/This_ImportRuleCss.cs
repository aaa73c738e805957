namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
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
			this.textBox1 = new TextBox { Bounds = new Rectangle(110, 12, 200, 20) };
			this.button1 = new Button { Text = "Browse...", Bounds = new Rectangle(315, 11, 75, 23) };
			this.checkBox11 = new CheckBox { Text = "Relative path", Bounds = new Rectangle(110, 38, 200, 20), Checked = true };
			this.groupBox1 = new GroupBox { Text = "Media types", Bounds = new Rectangle(12, 65, 300, 150) };
			CheckBox[] media = This_MediaRuleCss.CreateMediaTypes(this.groupBox1);
			this.checkBox1 = media[0];
			this.checkBox2 = media[1];
			this.checkBox3 = media[2];
			this.checkBox4 = media[3];
			this.checkBox5 = media[4];
			this.checkBox6 = media[5];
			this.checkBox7 = media[6];
			this.checkBox8 = media[7];
			this.checkBox9 = media[8];
			this.checkBox10 = media[9];
			this.openFileDialog1 = new OpenFileDialog { Filter = "Style sheets (*.css)|*.css|All files (*.*)|*.*" };
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox11, this.textBox1);
			Form1.SetUpDialog(this, "@import rule", 402, 262, out this.button2, out this.button3, this.label1, this.textBox1, this.button1, this.checkBox11, this.groupBox1);
			this.button2.Click += (s, e) => this.ReturnImport = ("@import url(\"" + this.textBox1.Text + "\") " + This_MediaRuleCss.MediaList(this.groupBox1)).TrimEnd() + ";";
		}
	}
}
