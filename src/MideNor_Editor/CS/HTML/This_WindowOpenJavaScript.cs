namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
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

		public string ReturnWindowOpen
		{
			get;
			set;
		}
	}
}
