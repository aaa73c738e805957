namespace TabbedEditor
{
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

		public This_PhpMyAdminEdit(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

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

		private void InitializeComponent()
		{
			This_PhpMyAdminAdd.SetUpConnectionDialog(this, "Edit phpMyAdmin connection", out this.textBox1, out this.textBox2, out this.textBox3, out this.textBox4, out this.label1, out this.label2, out this.label3, out this.label4, out this.button1, out this.button2);
			this.button1.Click += (s, e) =>
			{
				this.Name = this.textBox1.Text;
				this.Host = this.textBox2.Text;
				this.UserName = this.textBox3.Text;
				this.Password = this.textBox4.Text;
			};
		}
	}
}
