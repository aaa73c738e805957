namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using Rebex;
	using Rebex.Net;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using System.Xml.Linq;

	public class FTPManager_AddEditConnection : Form
	{
		public string ConnectionId;

		public string Bftpname;

		public string Bftpserver;

		public string Bftpport;

		public string Bftpuser;

		public string Bftppassword;

		public string Bftppassivemode;

		public string Bftpshowhiddenfiles;

		public string ANONYMOUSLOGIN;

		public string ANONYMOUSPASSWORD;

		public FtpProxyType[] PROXYWHENSECURE;

		public static readonly string ConfigFile;

		public bool _ok;

		public bool ConnectionWasDefined;

		private IContainer components;

		private Label label1;

		private TextBox textBox1;

		private Button button1;

		private GroupBox groupBox1;

		private Button button2;

		private TextBox textBox2;

		private Label label2;

		private CheckBox checkBox1;

		private ComboBox comboBox1;

		private Label label3;

		private CheckBox checkBox2;

		private CheckBox checkBox3;

		private Label label4;

		private ComboBox comboBox2;

		private Label label5;

		private Label label6;

		private Label label7;

		private ComboBox comboBox3;

		private GroupBox groupBox2;

		private Label label8;

		private TextBox textBox3;

		private Label label9;

		private TextBox textBox4;

		private Label label10;

		private Label label11;

		private ComboBox comboBox4;

		private TextBox textBox5;

		private Label label12;

		private CheckBox checkBox4;

		private TextBox textBox6;

		private Label label13;

		private GroupBox groupBox3;

		private CheckBox checkBox5;

		private CheckBox checkBox6;

		private TextBox textBox7;

		private Label label14;

		private TextBox textBox8;

		private Label label15;

		private TextBox textBox9;

		private Label label16;

		private TextBox textBox10;

		private Label label17;

		private Label label18;

		private Button button3;

		private OpenFileDialog openFileDialog1;

		private StatusStrip statusStrip1;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripStatusLabel toolStripStatusLabel2;

		static FTPManager_AddEditConnection()
		{
			ConfigFile = Path.Combine(Form1.DataFolder, "ftp.xml");
		}

		// Opens the saved connection of that id, or a new one when the id is null.
		public FTPManager_AddEditConnection(string connectionId)
		{
			this.ANONYMOUSLOGIN = "anonymous";
			this.ANONYMOUSPASSWORD = "anonymous@";
			this.PROXYWHENSECURE = new FtpProxyType[] { FtpProxyType.None, FtpProxyType.Socks4, FtpProxyType.Socks4a, FtpProxyType.Socks5, FtpProxyType.HttpConnect };
			this.ConnectionId = connectionId ?? Guid.NewGuid().ToString("N");
			this.Port = 21;
			this.Passive = true;
			this.LogLevel = LogLevel.Info;
			XElement stored = Connections().FirstOrDefault(c => (string)c.Attribute("id") == this.ConnectionId);
			if (stored != null)
			{
				this.ConnectionWasDefined = true;
				foreach (PropertyInfo setting in Settings)
				{
					string value = (string)stored.Attribute(setting.Name);
					setting.SetValue(this, setting.PropertyType.IsEnum ? Enum.Parse(setting.PropertyType, value) : Convert.ChangeType(value, setting.PropertyType));
				}
				this.Bftpname = this.FtpName;
				this.Bftpserver = this.Host;
				this.Bftpport = this.Port.ToString();
				this.Bftpuser = this.Login;
				this.Bftppassword = this.Password;
				this.Bftppassivemode = this.Passive.ToString();
				this.Bftpshowhiddenfiles = (string)stored.Attribute("ShowHiddenFiles");
			}
			this.InitializeComponent();
		}

		private static IEnumerable<PropertyInfo> Settings
		{
			get { return typeof(FTPManager_AddEditConnection).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(p => p.CanWrite); }
		}

		internal static IEnumerable<XElement> Connections()
		{
			return File.Exists(ConfigFile) ? XElement.Load(ConfigFile).Elements() : Enumerable.Empty<XElement>();
		}

		public bool OK
		{
			get
			{
				return this._ok;
			}
		}

		public string FtpName
		{
			get;
			set;
		}

		public string Host
		{
			get;
			set;
		}

		public int Port
		{
			get;
			set;
		}

		public string Proxy
		{
			get;
			set;
		}

		public string ProxyLogin
		{
			get;
			set;
		}

		public string ProxyPassword
		{
			get;
			set;
		}

		public bool ProxyEnabled
		{
			get;
			set;
		}

		public int ProxyPort
		{
			get;
			set;
		}

		public string Login
		{
			get;
			set;
		}

		public string Password
		{
			get;
			set;
		}

		public bool Passive
		{
			get;
			set;
		}

		public bool UseLargeBuffers
		{
			get;
			set;
		}

		public FtpProxyType ProxyType
		{
			get;
			set;
		}

		public SslMode SecurityType
		{
			get;
			set;
		}

		public string CertificatePath
		{
			get;
			set;
		}

		public TlsCipherSuite AllowedSuite
		{
			get;
			set;
		}

		public TlsVersion Protocol
		{
			get;
			set;
		}

		public bool ClearCommandChannel
		{
			get;
			set;
		}

		public LogLevel LogLevel
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox { Text = "Connection", Bounds = new Rectangle(12, 12, 436, 200) };
			this.label1 = Form1.Label("Name:", 10, 22);
			this.textBox1 = new TextBox { Bounds = new Rectangle(110, 19, 310, 20) };
			this.label2 = Form1.Label("Host:", 10, 49);
			this.textBox2 = new TextBox { Bounds = new Rectangle(110, 46, 310, 20) };
			this.label3 = Form1.Label("Port:", 10, 76);
			this.textBox3 = new TextBox { Bounds = new Rectangle(110, 73, 60, 20) };
			this.label4 = Form1.Label("Login:", 10, 103);
			this.textBox4 = new TextBox { Bounds = new Rectangle(110, 100, 150, 20) };
			this.label5 = Form1.Label("Password:", 10, 130);
			this.textBox5 = new TextBox { Bounds = new Rectangle(110, 127, 150, 20), UseSystemPasswordChar = true };
			this.label15 = Form1.Label("Options:", 10, 157);
			this.checkBox1 = new CheckBox { Text = "Passive mode", Bounds = new Rectangle(110, 154, 150, 20) };
			this.checkBox2 = new CheckBox { Text = "Show hidden files", Bounds = new Rectangle(270, 154, 150, 20) };
			this.checkBox3 = new CheckBox { Text = "Anonymous login", Bounds = new Rectangle(110, 174, 150, 20) };
			this.checkBox4 = new CheckBox { Text = "Use large buffers", Bounds = new Rectangle(270, 174, 150, 20) };
			this.groupBox2 = new GroupBox { Text = "Proxy", Bounds = new Rectangle(12, 218, 436, 155) };
			this.label16 = Form1.Label("Proxy:", 10, 22);
			this.checkBox5 = new CheckBox { Text = "Enabled", Bounds = new Rectangle(110, 19, 150, 20) };
			this.label6 = Form1.Label("Type:", 10, 49);
			this.comboBox1 = new ComboBox { Bounds = new Rectangle(110, 46, 150, 21), DropDownStyle = ComboBoxStyle.DropDownList };
			this.label7 = Form1.Label("Host:", 10, 76);
			this.textBox6 = new TextBox { Bounds = new Rectangle(110, 73, 200, 20) };
			this.label8 = Form1.Label("Port:", 320, 76);
			this.textBox7 = new TextBox { Bounds = new Rectangle(365, 73, 55, 20) };
			this.label9 = Form1.Label("Login:", 10, 103);
			this.textBox8 = new TextBox { Bounds = new Rectangle(110, 100, 150, 20) };
			this.label10 = Form1.Label("Password:", 10, 130);
			this.textBox9 = new TextBox { Bounds = new Rectangle(110, 127, 150, 20), UseSystemPasswordChar = true };
			this.groupBox3 = new GroupBox { Text = "Security", Bounds = new Rectangle(12, 379, 436, 180) };
			this.label11 = Form1.Label("Mode:", 10, 22);
			this.comboBox2 = new ComboBox { Bounds = new Rectangle(110, 19, 150, 21), DropDownStyle = ComboBoxStyle.DropDownList };
			this.label12 = Form1.Label("TLS version:", 10, 49);
			this.comboBox3 = new ComboBox { Bounds = new Rectangle(110, 46, 150, 21), DropDownStyle = ComboBoxStyle.DropDownList };
			this.label13 = Form1.Label("Cipher suites:", 10, 76);
			this.comboBox4 = new ComboBox { Bounds = new Rectangle(110, 73, 150, 21), DropDownStyle = ComboBoxStyle.DropDownList };
			this.label17 = Form1.Label("Command channel:", 10, 103);
			this.checkBox6 = new CheckBox { Text = "Clear after login", Bounds = new Rectangle(110, 100, 200, 20) };
			this.label14 = Form1.Label("Certificate:", 10, 130);
			this.textBox10 = new TextBox { Bounds = new Rectangle(110, 127, 230, 20) };
			this.button3 = new Button { Text = "Browse...", Bounds = new Rectangle(345, 126, 75, 23) };
			this.label18 = Form1.Label("The client's certificate and key, a .pfx file.", 110, 152);
			this.openFileDialog1 = new OpenFileDialog { Filter = "Certificates (*.pfx;*.p12)|*.pfx;*.p12|All files (*.*)|*.*" };
			this.toolStripStatusLabel1 = new ToolStripStatusLabel("Connection " + this.ConnectionId);
			this.toolStripStatusLabel2 = new ToolStripStatusLabel(ConfigFile);
			this.statusStrip1 = new StatusStrip();
			this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.toolStripStatusLabel2 });
			this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2, this.textBox2, this.label3, this.textBox3, this.label4, this.textBox4, this.label5, this.textBox5, this.label15, this.checkBox1, this.checkBox2, this.checkBox3, this.checkBox4 });
			this.groupBox2.Controls.AddRange(new Control[] { this.label16, this.checkBox5, this.label6, this.comboBox1, this.label7, this.textBox6, this.label8, this.textBox7, this.label9, this.textBox8, this.label10, this.textBox9 });
			this.groupBox3.Controls.AddRange(new Control[] { this.label11, this.comboBox2, this.label12, this.comboBox3, this.label13, this.comboBox4, this.label17, this.checkBox6, this.label14, this.textBox10, this.button3, this.label18 });
			this.comboBox2.Items.AddRange(Enum.GetValues(typeof(SslMode)).Cast<object>().ToArray());
			this.comboBox3.Items.AddRange(Enum.GetValues(typeof(TlsVersion)).Cast<object>().ToArray());
			this.comboBox4.Items.AddRange(Enum.GetValues(typeof(TlsCipherSuite)).Cast<object>().ToArray());
			this.comboBox2.SelectedIndexChanged += (s, e) => this.OfferProxyTypes();
			this.checkBox3.CheckedChanged += (s, e) =>
			{
				if (this.checkBox3.Checked)
				{
					this.textBox4.Text = this.ANONYMOUSLOGIN;
					this.textBox5.Text = this.ANONYMOUSPASSWORD;
				}
			};
			this.button3.Click += (s, e) =>
			{
				if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
				{
					this.textBox10.Text = this.openFileDialog1.FileName;
				}
			};
			Form1.SetUpDialog(this, "FTP connection", 460, 600, out this.button1, out this.button2, this.groupBox1, this.groupBox2, this.groupBox3, this.statusStrip1);
			base.ClientSize = new Size(460, 622);
			this.button1.Click += (s, e) => this.SaveConnection();
			this.ShowConnection();
		}

		// While a secure mode is chosen, only the proxy types of PROXYWHENSECURE are offered.
		private void OfferProxyTypes()
		{
			object chosen = this.comboBox1.SelectedItem ?? this.ProxyType;
			this.comboBox1.Items.Clear();
			this.comboBox1.Items.AddRange((SslMode)this.comboBox2.SelectedItem == SslMode.None ? Enum.GetValues(typeof(FtpProxyType)).Cast<object>().ToArray() : this.PROXYWHENSECURE.Cast<object>().ToArray());
			this.comboBox1.SelectedItem = chosen;
			if (this.comboBox1.SelectedIndex < 0)
			{
				this.comboBox1.SelectedIndex = 0;
			}
		}

		private void ShowConnection()
		{
			this.textBox1.Text = this.FtpName;
			this.textBox2.Text = this.Host;
			this.textBox3.Text = this.Port.ToString();
			this.textBox4.Text = this.Login;
			this.textBox5.Text = this.Password;
			this.checkBox1.Checked = this.Passive;
			this.checkBox2.Checked = this.Bftpshowhiddenfiles == bool.TrueString;
			this.checkBox4.Checked = this.UseLargeBuffers;
			this.checkBox5.Checked = this.ProxyEnabled;
			this.textBox6.Text = this.Proxy;
			this.textBox7.Text = this.ProxyPort.ToString();
			this.textBox8.Text = this.ProxyLogin;
			this.textBox9.Text = this.ProxyPassword;
			this.comboBox2.SelectedItem = this.SecurityType;
			this.comboBox1.SelectedItem = this.ProxyType;
			this.comboBox3.SelectedItem = this.Protocol;
			this.comboBox4.SelectedItem = this.AllowedSuite;
			this.checkBox6.Checked = this.ClearCommandChannel;
			this.textBox10.Text = this.CertificatePath;
		}

		// Takes the connection from the controls and saves it in ConfigFile under ConnectionId.
		private void SaveConnection()
		{
			int port;
			this.FtpName = this.textBox1.Text;
			this.Host = this.textBox2.Text;
			this.Port = int.TryParse(this.textBox3.Text, out port) ? port : 21;
			this.Login = this.textBox4.Text;
			this.Password = this.textBox5.Text;
			this.Passive = this.checkBox1.Checked;
			this.UseLargeBuffers = this.checkBox4.Checked;
			this.ProxyEnabled = this.checkBox5.Checked;
			this.Proxy = this.textBox6.Text;
			this.ProxyPort = int.TryParse(this.textBox7.Text, out port) ? port : 0;
			this.ProxyLogin = this.textBox8.Text;
			this.ProxyPassword = this.textBox9.Text;
			this.ProxyType = (FtpProxyType)this.comboBox1.SelectedItem;
			this.SecurityType = (SslMode)this.comboBox2.SelectedItem;
			this.Protocol = (TlsVersion)this.comboBox3.SelectedItem;
			this.AllowedSuite = (TlsCipherSuite)this.comboBox4.SelectedItem;
			this.ClearCommandChannel = this.checkBox6.Checked;
			this.CertificatePath = this.textBox10.Text;
			XElement root = File.Exists(ConfigFile) ? XElement.Load(ConfigFile) : new XElement("connections");
			root.Elements().Where(c => (string)c.Attribute("id") == this.ConnectionId).Remove();
			root.Add(new XElement("connection", new XAttribute("id", this.ConnectionId), new XAttribute("ShowHiddenFiles", this.checkBox2.Checked), Settings.Select(p => new XAttribute(p.Name, p.GetValue(this) ?? ""))));
			root.Save(ConfigFile);
			this._ok = true;
		}
	}
}
