namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class This_Hyperlink : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private OpenFileDialog openFileDialog1;

		private ComboBox comboBox1;

		private Button button1;

		private TextBox textBox1;

		private ComboBox comboBox2;

		private CheckBox checkBox1;

		private Label label1;

		private Label label2;

		private Label label3;

		private GroupBox groupBox1;

		private ComboBox comboBox3;

		private Label label4;

		private TextBox textBox2;

		private Label label5;

		private TextBox textBox3;

		private Label label6;

		private TextBox textBox4;

		private Label label7;

		private TextBox textBox5;

		private TextBox textBox6;

		private TextBox textBox7;

		private Label label8;

		private Label label9;

		private Label label10;

		private Button button2;

		private Button button3;

		public This_Hyperlink(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnHyperlink
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label1 = Form1.Label("Protocol:", 12, 15);
			this.comboBox1 = new ComboBox { Bounds = new Rectangle(110, 12, 100, 21), DropDownStyle = ComboBoxStyle.DropDownList };
			this.label2 = Form1.Label("Address:", 12, 42);
			this.textBox1 = new TextBox { Bounds = new Rectangle(110, 39, 250, 20) };
			this.button1 = new Button { Text = "Browse...", Bounds = new Rectangle(365, 38, 75, 23) };
			this.checkBox1 = new CheckBox { Text = "Relative path", Bounds = new Rectangle(110, 65, 200, 20) };
			this.label3 = Form1.Label("Target:", 12, 93);
			this.comboBox2 = new ComboBox { Bounds = new Rectangle(110, 90, 100, 21) };
			this.groupBox1 = new GroupBox { Text = "Link", Bounds = new Rectangle(12, 120, 428, 215) };
			this.label4 = Form1.Label("Rel:", 10, 22);
			this.comboBox3 = new ComboBox { Bounds = new Rectangle(98, 19, 150, 21) };
			this.label5 = Form1.Label("Text:", 10, 49);
			this.textBox2 = new TextBox { Bounds = new Rectangle(98, 46, 315, 20) };
			this.label6 = Form1.Label("Title:", 10, 76);
			this.textBox3 = new TextBox { Bounds = new Rectangle(98, 73, 315, 20) };
			this.label7 = Form1.Label("Id:", 10, 103);
			this.textBox4 = new TextBox { Bounds = new Rectangle(98, 100, 315, 20) };
			this.label8 = Form1.Label("Class:", 10, 130);
			this.textBox5 = new TextBox { Bounds = new Rectangle(98, 127, 315, 20) };
			this.label9 = Form1.Label("Style:", 10, 157);
			this.textBox6 = new TextBox { Bounds = new Rectangle(98, 154, 315, 20) };
			this.label10 = Form1.Label("Access key:", 10, 184);
			this.textBox7 = new TextBox { Bounds = new Rectangle(98, 181, 40, 20) };
			this.openFileDialog1 = new OpenFileDialog { Filter = "All files (*.*)|*.*" };
			this.comboBox1.Items.AddRange(new object[] { "http://", "https://", "ftp://", "mailto:", "file://", "none" });
			this.comboBox1.SelectedIndex = 0;
			this.comboBox2.Items.AddRange(new object[] { "", "_blank", "_self", "_parent", "_top" });
			this.comboBox3.Items.AddRange(new object[] { "", "alternate", "author", "bookmark", "help", "license", "next", "nofollow", "prev", "search", "tag" });
			this.groupBox1.Controls.AddRange(new Control[] { this.label4, this.comboBox3, this.label5, this.textBox2, this.label6, this.textBox3, this.label7, this.textBox4, this.label8, this.textBox5, this.label9, this.textBox6, this.label10, this.textBox7 });
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox1, this.textBox1);
			Form1.SetUpDialog(this, "Hyperlink", 452, 380, out this.button2, out this.button3, this.label1, this.comboBox1, this.label2, this.textBox1, this.button1, this.checkBox1, this.label3, this.comboBox2, this.groupBox1);
			this.button2.Click += (s, e) => this.ReturnHyperlink = "<a" + Form1.Attribute("href", (this.comboBox1.Text == "none" ? "" : this.comboBox1.Text) + this.textBox1.Text) + Form1.Attribute("target", this.comboBox2.Text) + Form1.Attribute("rel", this.comboBox3.Text) + Form1.Attribute("title", this.textBox3.Text) + Form1.Attribute("id", this.textBox4.Text) + Form1.Attribute("class", this.textBox5.Text) + Form1.Attribute("style", this.textBox6.Text) + Form1.Attribute("accesskey", this.textBox7.Text) + ">" + this.textBox2.Text + "</a>";
		}
	}
}
