namespace TabbedEditor
{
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
			this.comboBox1 = Form1.At(new ComboBox(), 110, 12, 100);
			this.label2 = Form1.Label("Address:", 12, 42);
			this.textBox1 = Form1.At(new TextBox(), 110, 39, 250);
			this.button1 = Form1.At(new Button { Text = "Browse..." }, 365, 38, 75);
			this.checkBox1 = Form1.At(new CheckBox { Text = "Relative path" }, 110, 65, 200);
			this.label3 = Form1.Label("Target:", 12, 93);
			this.comboBox2 = Form1.At(new ComboBox(), 110, 90, 100);
			this.groupBox1 = new GroupBox { Text = "Link", Bounds = new Rectangle(12, 120, 428, 215) };
			this.openFileDialog1 = new OpenFileDialog();
			this.comboBox1.Items.AddRange(new object[] { "http://", "https://", "ftp://", "mailto:", "file://", "none" });
			this.comboBox1.SelectedIndex = 0;
			this.comboBox2.Items.AddRange(new object[] { "", "_blank", "_self", "_parent", "_top" });
			this.groupBox1.Controls.AddRange(new Control[]
			{
				this.label4 = Form1.Label("Rel:", 10, 22),
				this.comboBox3 = Form1.At(new ComboBox(), 98, 19, 150),
				this.label5 = Form1.Label("Text:", 10, 49),
				this.textBox2 = Form1.At(new TextBox(), 98, 46, 315),
				this.label6 = Form1.Label("Title:", 10, 76),
				this.textBox3 = Form1.At(new TextBox(), 98, 73, 315),
				this.label7 = Form1.Label("Id:", 10, 103),
				this.textBox4 = Form1.At(new TextBox(), 98, 100, 315),
				this.label8 = Form1.Label("Class:", 10, 130),
				this.textBox5 = Form1.At(new TextBox(), 98, 127, 315),
				this.label9 = Form1.Label("Style:", 10, 157),
				this.textBox6 = Form1.At(new TextBox(), 98, 154, 315),
				this.label10 = Form1.Label("Access key:", 10, 184),
				this.textBox7 = Form1.At(new TextBox(), 98, 181, 40)
			});
			this.comboBox3.Items.AddRange(new object[] { "", "alternate", "author", "help", "next", "nofollow", "prev" });
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox1, this.textBox1);
			Form1.SetUpDialog(this, "Hyperlink", 452, 380, out this.button2, out this.button3);
			this.button2.Click += (s, e) => this.ReturnHyperlink = "<a" + Form1.Attributes("href", (this.comboBox1.Text == "none" ? "" : this.comboBox1.Text) + this.textBox1.Text, "target", this.comboBox2.Text, "rel", this.comboBox3.Text, "title", this.textBox3.Text, "id", this.textBox4.Text, "class", this.textBox5.Text, "style", this.textBox6.Text, "accesskey", this.textBox7.Text) + ">" + this.textBox2.Text + "</a>";
		}
	}
}
