namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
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

		public string ReturnGoTo
		{
			get;
			set;
		}
	}
}
