namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_ImportRuleCss : Form
	{
		private Form1 mainForm;

		private IContainer components;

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

		private OpenFileDialog openFileDialog1;

		private GroupBox groupBox1;

		private CheckBox checkBox11;

		private Button button1;

		private TextBox textBox1;

		private Label label1;

		private Button button2;

		private Button button3;

		public string ReturnImport
		{
			get;
			set;
		}
	}
}
