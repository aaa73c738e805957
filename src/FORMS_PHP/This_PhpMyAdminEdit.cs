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
			this.textBox1 = new TextBox();
			this.textBox2 = new TextBox();
			this.textBox3 = new TextBox();
			this.textBox4 = new TextBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			This_PhpMyAdminAdd.SetUpConnectionDialog(this, "Edit phpMyAdmin connection", new TextBox[] { this.textBox1, this.textBox2, this.textBox3, this.textBox4 }, new Label[] { this.label1, this.label2, this.label3, this.label4 }, out this.button1, out this.button2);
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
