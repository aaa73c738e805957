namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Data.SQLite;
	using System.Windows.Forms;

	public class This_PhpMyAdminAdd : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private TextBox textBox1;

		private TextBox textBox2;

		private TextBox textBox3;

		private TextBox textBox4;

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
