namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_MediaRuleCss : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private GroupBox groupBox1;

		private CheckBox checkBox1;

		private CheckBox checkBox2;

		private CheckBox checkBox3;

		private CheckBox checkBox4;

		private CheckBox checkBox5;

		private CheckBox checkBox6;

		private CheckBox checkBox7;

		private CheckBox checkBox8;

		private CheckBox checkBox9;

		private CheckBox checkBox10;

		private Button button1;

		private Button button2;

		public string ReturnMedia
		{
			get;
			set;
		}
	}
}
