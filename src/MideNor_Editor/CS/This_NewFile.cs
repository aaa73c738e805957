namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_NewFile : Form
	{
		private IContainer components;

		private Button button1;

		private Button button2;

		private ComboBox comboBox1;

		public string ReturnFileExtension
		{
			get;
			set;
		}
	}
}
