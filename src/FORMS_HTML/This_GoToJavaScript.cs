namespace TabbedEditor
{
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_GoToJavaScript : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private Button button1;

		private Button button2;

		private TextBox textBox1;

		private Label label1;

		public This_GoToJavaScript(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnGoTo
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.label1 = Form1.Label("Address:", 12, 15);
			this.textBox1 = Form1.At(new TextBox(), 110, 12, 250);
			Form1.SetUpDialog(this, "Go to", 372, 80, out this.button1, out this.button2);
			this.button1.Click += (s, e) => this.ReturnGoTo = "window.location.href = '" + this.textBox1.Text + "';";
		}
	}
}
