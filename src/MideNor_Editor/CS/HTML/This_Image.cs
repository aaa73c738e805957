namespace TabbedEditor
{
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
			this.textBox1 = Form1.At(new TextBox(), 110, 12, 200);
			this.button1 = Form1.At(new Button { Text = "Browse..." }, 315, 11, 75);
			this.checkBox1 = Form1.At(new CheckBox { Text = "Relative path", Checked = true }, 110, 38, 200);
			this.label1 = Form1.Label("Width:", 12, 66);
			this.numericUpDown1 = Form1.At(new NumericUpDown { Maximum = 10000 }, 110, 63, 70);
			this.label2 = Form1.Label("Height:", 200, 66);
			this.numericUpDown2 = Form1.At(new NumericUpDown { Maximum = 10000 }, 265, 63, 70);
			this.label4 = Form1.Label("Align:", 12, 93);
			this.comboBox1 = Form1.At(new ComboBox(), 110, 90, 200);
			this.label5 = Form1.Label("Alt:", 12, 120);
			this.textBox2 = Form1.At(new TextBox(), 110, 117, 200);
			this.label6 = Form1.Label("Title:", 12, 147);
			this.textBox3 = Form1.At(new TextBox(), 110, 144, 200);
			this.label7 = Form1.Label("Border:", 12, 174);
			this.textBox4 = Form1.At(new TextBox(), 110, 171, 200);
			this.label8 = Form1.Label("HSpace:", 12, 201);
			this.textBox5 = Form1.At(new TextBox(), 110, 198, 200);
			this.label9 = Form1.Label("VSpace:", 12, 228);
			this.textBox6 = Form1.At(new TextBox(), 110, 225, 200);
			this.openFileDialog1 = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp" };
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
			Form1.SetUpDialog(this, "Image", 402, 295, out this.button2, out this.button3);
			this.button2.Click += (s, e) => this.ReturnImage = "<img" + Form1.Attributes("src", this.textBox1.Text, "width", this.numericUpDown1.Value, "height", this.numericUpDown2.Value, "align", this.comboBox1.Text, "alt", this.textBox2.Text, "title", this.textBox3.Text, "border", this.textBox4.Text, "hspace", this.textBox5.Text, "vspace", this.textBox6.Text) + " />";
		}
	}
}
