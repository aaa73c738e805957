namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Drawing;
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
			this.textBox1 = new TextBox { Bounds = new Rectangle(110, 12, 200, 20) };
			this.button1 = new Button { Text = "Browse...", Bounds = new Rectangle(315, 11, 75, 23) };
			this.checkBox1 = new CheckBox { Text = "Relative path", Bounds = new Rectangle(110, 38, 200, 20), Checked = true };
			this.label4 = Form1.Label("Window name:", 12, 66);
			this.textBox2 = new TextBox { Bounds = new Rectangle(110, 63, 200, 20) };
			this.label1 = Form1.Label("Width:", 12, 93);
			this.numericUpDown1 = new NumericUpDown { Bounds = new Rectangle(110, 90, 70, 20), Maximum = 10000 };
			this.label2 = Form1.Label("Height:", 200, 93);
			this.numericUpDown2 = new NumericUpDown { Bounds = new Rectangle(265, 90, 70, 20), Maximum = 10000 };
			this.label5 = Form1.Label("Show:", 12, 120);
			this.checkBox2 = new CheckBox { Text = "toolbar", Bounds = new Rectangle(110, 117, 90, 20) };
			this.checkBox3 = new CheckBox { Text = "location", Bounds = new Rectangle(200, 117, 90, 20) };
			this.checkBox4 = new CheckBox { Text = "status", Bounds = new Rectangle(290, 117, 90, 20) };
			this.checkBox5 = new CheckBox { Text = "menubar", Bounds = new Rectangle(110, 140, 90, 20) };
			this.checkBox6 = new CheckBox { Text = "scrollbars", Bounds = new Rectangle(200, 140, 90, 20) };
			this.checkBox7 = new CheckBox { Text = "resizable", Bounds = new Rectangle(290, 140, 90, 20) };
			this.openFileDialog1 = new OpenFileDialog { Filter = "All files (*.*)|*.*" };
			this.button1.Click += (s, e) => this.mainForm.Browse(this.openFileDialog1, this.checkBox1, this.textBox1);
			Form1.SetUpDialog(this, "window.open", 402, 210, out this.button2, out this.button3, this.label3, this.textBox1, this.button1, this.checkBox1, this.label4, this.textBox2, this.label1, this.numericUpDown1, this.label2, this.numericUpDown2, this.label5, this.checkBox2, this.checkBox3, this.checkBox4, this.checkBox5, this.checkBox6, this.checkBox7);
			this.button2.Click += (s, e) =>
			{
				var features = new[] { this.numericUpDown1, this.numericUpDown2 }.Where(n => n.Value > 0).Select(n => (n == this.numericUpDown1 ? "width=" : "height=") + n.Value).Concat(new[] { this.checkBox2, this.checkBox3, this.checkBox4, this.checkBox5, this.checkBox6, this.checkBox7 }.Select(c => c.Text + (c.Checked ? "=yes" : "=no")));
				this.ReturnWindowOpen = "window.open('" + this.textBox1.Text + "', '" + this.textBox2.Text + "', '" + string.Join(",", features) + "');";
			};
		}
	}
}
