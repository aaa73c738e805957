namespace TabbedEditor
{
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

		public This_PhpMyAdminAdd(Form1 mainForm)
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

		// The four labelled boxes of a connection: name, host, user name and password.
		internal static void SetUpConnectionDialog(Form dialog, string title, out TextBox name, out TextBox host, out TextBox user, out TextBox password, out Label label1, out Label label2, out Label label3, out Label label4, out Button ok, out Button cancel)
		{
			label1 = Form1.Label("Name:", 12, 15);
			name = Form1.At(new TextBox(), 110, 12, 200);
			label2 = Form1.Label("Host:", 12, 42);
			host = Form1.At(new TextBox(), 110, 39, 200);
			label3 = Form1.Label("User name:", 12, 69);
			user = Form1.At(new TextBox(), 110, 66, 200);
			label4 = Form1.Label("Password:", 12, 96);
			password = Form1.At(new TextBox { UseSystemPasswordChar = true }, 110, 93, 200);
			Form1.SetUpDialog(dialog, title, 322, 155, out ok, out cancel);
		}

		private void InitializeComponent()
		{
			This_PhpMyAdminAdd.SetUpConnectionDialog(this, "Add phpMyAdmin connection", out this.textBox1, out this.textBox2, out this.textBox3, out this.textBox4, out this.label1, out this.label2, out this.label3, out this.label4, out this.button1, out this.button2);
			this.button1.Click += (s, e) =>
			{
				this.Name = this.textBox1.Text;
				this.Host = this.textBox2.Text;
				this.UserName = this.textBox3.Text;
				this.Password = this.textBox4.Text;
				Form1.Query("INSERT INTO connections (name, host, user, password) VALUES (@p0, @p1, @p2, @p3)", this.Name, this.Host, this.UserName, this.Password);
			};
		}
	}
}
