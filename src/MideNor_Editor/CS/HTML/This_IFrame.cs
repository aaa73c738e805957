namespace TabbedEditor
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_IFrame : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private NumericUpDown numericUpDown1;

		private NumericUpDown numericUpDown2;

		private Label label1;

		private Label label2;

		private CheckBox checkBox1;

		private Button button1;

		private TextBox textBox1;

		private Label label3;

		private Button button2;

		private Button button3;

		private OpenFileDialog openFileDialog1;

		public This_IFrame(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnIFrame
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
			this.label2 = Form1.Label("Height:", 12, 93);
			this.numericUpDown2 = Form1.At(new NumericUpDown { Maximum = 10000 }, 110, 90, 70);
			this.openFileDialog1 = new OpenFileDialog();
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox1, this.textBox1);
			Form1.SetUpDialog(this, "IFrame", 402, 160, out this.button2, out this.button3);
			this.button2.Click += (s, e) => this.ReturnIFrame = "<iframe" + Form1.Attributes("src", this.textBox1.Text, "width", this.numericUpDown1.Value, "height", this.numericUpDown2.Value) + "></iframe>";
		}
	}
}
