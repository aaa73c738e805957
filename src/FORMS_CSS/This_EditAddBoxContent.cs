namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_EditAddBoxContent : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private Button button1;

		private Button button2;

		private Label label1;

		private Label label2;

		private TextBox textBox1;

		private TextBox textBox2;

		private Label label3;

		private TextBox textBox3;

		public string Brief
		{
			get;
			set;
		}

		public string Before
		{
			get;
			set;
		}

		public string After
		{
			get;
			set;
		}
	}
}
