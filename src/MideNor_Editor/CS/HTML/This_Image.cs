namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Windows.Forms;

	public class This_Image : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private OpenFileDialog openFileDialog1;

		private NumericUpDown numericUpDown1;

		private NumericUpDown numericUpDown2;

		private Label label1;

		private Label label2;

		private Button button1;

		private TextBox textBox1;

		private CheckBox checkBox1;

		private Label label3;

		private ComboBox comboBox1;

		private Label label4;

		private TextBox textBox2;

		private Label label5;

		private TextBox textBox3;

		private Label label6;

		private TextBox textBox4;

		private TextBox textBox5;

		private TextBox textBox6;

		private Label label7;

		private Label label8;

		private Label label9;

		private Button button2;

		private Button button3;

		public This_Image(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnImage
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label3 = Form1.Label("Source:", 12, 15);
			this.textBox1 = new TextBox { Bounds = new Rectangle(110, 12, 200, 20) };
			this.button1 = new Button { Text = "Browse...", Bounds = new Rectangle(315, 11, 75, 23) };
			this.checkBox1 = new CheckBox { Text = "Relative path", Bounds = new Rectangle(110, 38, 200, 20), Checked = true };
			this.label1 = Form1.Label("Width:", 12, 66);
			this.numericUpDown1 = new NumericUpDown { Bounds = new Rectangle(110, 63, 70, 20), Maximum = 10000 };
			this.label2 = Form1.Label("Height:", 200, 66);
			this.numericUpDown2 = new NumericUpDown { Bounds = new Rectangle(265, 63, 70, 20), Maximum = 10000 };
			this.label4 = Form1.Label("Align:", 12, 93);
			this.comboBox1 = new ComboBox { Bounds = new Rectangle(110, 90, 200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
			this.label5 = Form1.Label("Alt:", 12, 120);
			this.textBox2 = new TextBox { Bounds = new Rectangle(110, 117, 200, 20) };
			this.label6 = Form1.Label("Title:", 12, 147);
			this.textBox3 = new TextBox { Bounds = new Rectangle(110, 144, 200, 20) };
			this.label7 = Form1.Label("Border:", 12, 174);
			this.textBox4 = new TextBox { Bounds = new Rectangle(110, 171, 200, 20) };
			this.label8 = Form1.Label("HSpace:", 12, 201);
			this.textBox5 = new TextBox { Bounds = new Rectangle(110, 198, 200, 20) };
			this.label9 = Form1.Label("VSpace:", 12, 228);
			this.textBox6 = new TextBox { Bounds = new Rectangle(110, 225, 200, 20) };
			this.openFileDialog1 = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files (*.*)|*.*" };
			this.comboBox1.Items.AddRange(new object[] { "", "left", "right", "top", "middle", "bottom" });
			this.button1.Click += (s, e) =>
			{
				if (this.mainForm.Browse(this.openFileDialog1, this.checkBox1, this.textBox1))
				{
					using (Image image = Image.FromFile(this.openFileDialog1.FileName))
					{
						this.numericUpDown1.Value = image.Width;
						this.numericUpDown2.Value = image.Height;
					}
				}
			};
			Form1.SetUpDialog(this, "Image", 402, 295, out this.button2, out this.button3, this.label3, this.textBox1, this.button1, this.checkBox1, this.label1, this.numericUpDown1, this.label2, this.numericUpDown2, this.label4, this.comboBox1, this.label5, this.textBox2, this.label6, this.textBox3, this.label7, this.textBox4, this.label8, this.textBox5, this.label9, this.textBox6);
			this.button2.Click += (s, e) => this.ReturnImage = "<img" + Form1.Attribute("src", this.textBox1.Text) + Form1.Attribute("width", this.numericUpDown1.Value) + Form1.Attribute("height", this.numericUpDown2.Value) + Form1.Attribute("align", this.comboBox1.Text) + Form1.Attribute("alt", this.textBox2.Text) + Form1.Attribute("title", this.textBox3.Text) + Form1.Attribute("border", this.textBox4.Text) + Form1.Attribute("hspace", this.textBox5.Text) + Form1.Attribute("vspace", this.textBox6.Text) + " />";
		}
	}
}
