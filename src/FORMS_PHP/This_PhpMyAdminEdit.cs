namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class This_PhpMyAdminEdit : Form
	{
		private Form1 mainForm;

		private IContainer components;

		public TextBox textBox4;

		public TextBox textBox3;

		public TextBox textBox2;

		public TextBox textBox1;

		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Button button1;

		private Button button2;

		public string Name
		{
			get;
			set;
		}

		public string Host
		{
			get;
			set;
		}

		public string UserName
		{
			get;
			set;
		}

		public string Password
		{
			get;
			set;
		}
	}
}
