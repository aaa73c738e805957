namespace TabbedEditor
{
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

	public class This_WindowOpenJavaScript : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private CheckBox checkBox1;

		private Button button1;

		private Button button2;

		private Button button3;

		private NumericUpDown numericUpDown1;

		private NumericUpDown numericUpDown2;

		private Label label1;

		private Label label2;

		private CheckBox checkBox2;

		private CheckBox checkBox3;

		private CheckBox checkBox4;

		private CheckBox checkBox5;

		private CheckBox checkBox6;

		private CheckBox checkBox7;

		private Label label3;

		private TextBox textBox1;

		private Label label4;

		private TextBox textBox2;

		private OpenFileDialog openFileDialog1;

		private Label label5;

		public This_WindowOpenJavaScript(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnWindowOpen
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label3 = Form1.Label("Address:", 12, 15);
			this.textBox1 = Form1.At(new TextBox(), 110, 12, 200);
			this.button1 = Form1.At(new Button { Text = "Browse..." }, 315, 11, 75);
			this.checkBox1 = Form1.At(new CheckBox { Text = "Relative path", Checked = true }, 110, 38, 200);
			this.label4 = Form1.Label("Window name:", 12, 66);
			this.textBox2 = Form1.At(new TextBox(), 110, 63, 200);
			this.label1 = Form1.Label("Width:", 12, 93);
			this.numericUpDown1 = Form1.At(new NumericUpDown { Maximum = 10000 }, 110, 90, 70);
			this.label2 = Form1.Label("Height:", 200, 93);
			this.numericUpDown2 = Form1.At(new NumericUpDown { Maximum = 10000 }, 265, 90, 70);
			this.label5 = Form1.Label("Show:", 12, 120);
			this.checkBox2 = Form1.At(new CheckBox { Text = "toolbar" }, 110, 117, 90);
			this.checkBox3 = Form1.At(new CheckBox { Text = "location" }, 200, 117, 90);
			this.checkBox4 = Form1.At(new CheckBox { Text = "status" }, 290, 117, 90);
			this.checkBox5 = Form1.At(new CheckBox { Text = "menubar" }, 110, 140, 90);
			this.checkBox6 = Form1.At(new CheckBox { Text = "scrollbars" }, 200, 140, 90);
			this.checkBox7 = Form1.At(new CheckBox { Text = "resizable" }, 290, 140, 90);
			this.openFileDialog1 = new OpenFileDialog();
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox1, this.textBox1);
			Form1.SetUpDialog(this, "window.open", 402, 210, out this.button2, out this.button3);
			this.button2.Click += (s, e) =>
			{
				var features = new[] { this.numericUpDown1, this.numericUpDown2 }.Where(n => n.Value > 0).Select(n => (n == this.numericUpDown1 ? "width=" : "height=") + n.Value).Concat(new[] { this.checkBox2, this.checkBox3, this.checkBox4, this.checkBox5, this.checkBox6, this.checkBox7 }.Select(c => c.Text + (c.Checked ? "=yes" : "=no")));
				this.ReturnWindowOpen = "window.open('" + this.textBox1.Text + "', '" + this.textBox2.Text + "', '" + string.Join(",", features) + "');";
			};
		}
	}
}
