namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_LinkToStyleCss : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private CheckBox checkBox1;

		private Button button1;

		private TextBox textBox1;

		private Label label1;

		private Button button2;

		private Button button3;

		private OpenFileDialog openFileDialog1;

		public string ReturnLink
		{
			get;
			set;
		}
	}
}
