namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Drawing;
	using System.Linq;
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
		internal static void SetUpConnectionDialog(Form dialog, string title, TextBox[] boxes, Label[] labels, out Button ok, out Button cancel)
		{
			string[] names = new string[] { "Name:", "Host:", "User name:", "Password:" };
			for (int i = 0; i < 4; i++)
			{
				labels[i].Text = names[i];
				labels[i].Bounds = new Rectangle(12, 15 + 27 * i, 95, 20);
				boxes[i].Bounds = new Rectangle(110, 12 + 27 * i, 200, 20);
			}
			boxes[3].UseSystemPasswordChar = true;
			Form1.SetUpDialog(dialog, title, 322, 155, out ok, out cancel, labels.Concat<Control>(boxes).ToArray());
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
			This_PhpMyAdminAdd.SetUpConnectionDialog(this, "Add phpMyAdmin connection", new TextBox[] { this.textBox1, this.textBox2, this.textBox3, this.textBox4 }, new Label[] { this.label1, this.label2, this.label3, this.label4 }, out this.button1, out this.button2);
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
