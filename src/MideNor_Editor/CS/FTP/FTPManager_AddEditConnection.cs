namespace TabbedEditor
{
	using Rebex;
	using Rebex.Net;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Security.Cryptography;
	using System.Text;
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
			this.PROXYWHENSECURE = new FtpProxyType[] { FtpProxyType.None, FtpProxyType.Socks4, FtpProxyType.Socks5, FtpProxyType.HttpConnect };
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
					setting.SetValue(this, Parse((string)Secret(setting, (string)stored.Attribute(setting.Name), false), setting.PropertyType));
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
			this.groupBox2 = new GroupBox { Text = "Proxy", Bounds = new Rectangle(12, 218, 436, 155) };
			this.groupBox3 = new GroupBox { Text = "Security", Bounds = new Rectangle(12, 379, 436, 160) };
			this.openFileDialog1 = new OpenFileDialog { Filter = "Certificates (*.pfx;*.p12)|*.pfx;*.p12" };
			this.groupBox1.Controls.AddRange(new Control[]
			{
				this.label1 = Form1.Label("Name:", 10, 22),
				this.textBox1 = Form1.At(new TextBox(), 110, 19, 310),
				this.label2 = Form1.Label("Host:", 10, 49),
				this.textBox2 = Form1.At(new TextBox(), 110, 46, 310),
				this.label3 = Form1.Label("Port:", 10, 76),
				this.textBox3 = Form1.At(new TextBox(), 110, 73, 60),
				this.label4 = Form1.Label("Login:", 10, 103),
				this.textBox4 = Form1.At(new TextBox(), 110, 100, 150),
				this.label5 = Form1.Label("Password:", 10, 130),
				this.textBox5 = Form1.At(new TextBox { UseSystemPasswordChar = true }, 110, 127, 150),
				this.label15 = Form1.Label("Options:", 10, 157),
				this.checkBox1 = Form1.At(new CheckBox { Text = "Passive mode" }, 110, 154, 150),
				this.checkBox2 = Form1.At(new CheckBox { Text = "Show hidden files" }, 270, 154, 150),
				this.checkBox3 = Form1.At(new CheckBox { Text = "Anonymous login" }, 110, 174, 150),
				this.checkBox4 = Form1.At(new CheckBox { Text = "Use large buffers" }, 270, 174, 150)
			});
			this.groupBox2.Controls.AddRange(new Control[]
			{
				this.label16 = Form1.Label("Proxy:", 10, 22),
				this.checkBox5 = Form1.At(new CheckBox { Text = "Enabled" }, 110, 19, 150),
				this.label6 = Form1.Label("Type:", 10, 49),
				this.comboBox1 = Form1.At(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 110, 46, 150),
				this.label7 = Form1.Label("Host:", 10, 76),
				this.textBox6 = Form1.At(new TextBox(), 110, 73, 200),
				this.label8 = Form1.Label("Port:", 320, 76),
				this.textBox7 = Form1.At(new TextBox(), 365, 73, 55),
				this.label9 = Form1.Label("Login:", 10, 103),
				this.textBox8 = Form1.At(new TextBox(), 110, 100, 150),
				this.label10 = Form1.Label("Password:", 10, 130),
				this.textBox9 = Form1.At(new TextBox { UseSystemPasswordChar = true }, 110, 127, 150)
			});
			this.groupBox3.Controls.AddRange(new Control[]
			{
				this.label11 = Form1.Label("Mode:", 10, 22),
				this.comboBox2 = Form1.At(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 110, 19, 150),
				this.label12 = Form1.Label("TLS version:", 10, 49),
				this.comboBox3 = Form1.At(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 110, 46, 150),
				this.label13 = Form1.Label("Cipher suites:", 10, 76),
				this.comboBox4 = Form1.At(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 110, 73, 150),
				this.label17 = Form1.Label("Channel:", 10, 103),
				this.checkBox6 = Form1.At(new CheckBox { Text = "Clear after login" }, 110, 100, 200),
				this.label14 = Form1.Label("Certificate:", 10, 130),
				this.textBox10 = Form1.At(new TextBox(), 110, 127, 230),
				this.button3 = Form1.At(new Button { Text = "Browse..." }, 345, 126, 75)
			});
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
			Form1.SetUpDialog(this, "FTP connection", 460, 600, out this.button1, out this.button2);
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

		// Each setting and its control, the secure mode before the proxy type.
		private object[] SettingControls()
		{
			return new object[] { "FtpName", this.textBox1, "Host", this.textBox2, "Port", this.textBox3, "Login", this.textBox4, "Password", this.textBox5, "Passive", this.checkBox1, "UseLargeBuffers", this.checkBox4, "ProxyEnabled", this.checkBox5, "SecurityType", this.comboBox2, "ProxyType", this.comboBox1, "Proxy", this.textBox6, "ProxyPort", this.textBox7, "ProxyLogin", this.textBox8, "ProxyPassword", this.textBox9, "Protocol", this.comboBox3, "AllowedSuite", this.comboBox4, "ClearCommandChannel", this.checkBox6, "CertificatePath", this.textBox10 };
		}

		private static object Parse(string value, Type type)
		{
			int number;
			return type.IsEnum ? Enum.Parse(type, value) : type == typeof(int) ? (int.TryParse(value, out number) ? number : 0) : Convert.ChangeType(value, type);
		}

		private void ShowConnection()
		{
			object[] pairs = this.SettingControls();
			for (int i = 0; i < pairs.Length; i += 2)
			{
				object value = this.GetType().GetProperty((string)pairs[i]).GetValue(this);
				if (pairs[i + 1] is CheckBox box)
				{
					box.Checked = (bool)value;
				}
				else if (pairs[i + 1] is ComboBox list)
				{
					list.SelectedItem = value;
				}
				else
				{
					((Control)pairs[i + 1]).Text = Convert.ToString(value);
				}
			}
			this.checkBox2.Checked = this.Bftpshowhiddenfiles == "true";
		}

		// Passwords are kept encrypted for the current user; one stored before in clear text is read as it is.
		private static object Secret(PropertyInfo setting, object value, bool save)
		{
			try
			{
				return !setting.Name.EndsWith("Password") ? value : save ? Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes((string)value), null, DataProtectionScope.CurrentUser)) : Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String((string)value), null, DataProtectionScope.CurrentUser));
			}
			catch when (!save)
			{
				return value;
			}
		}

		// Saves the connection of the controls in ConfigFile under ConnectionId.
		private void SaveConnection()
		{
			object[] pairs = this.SettingControls();
			for (int i = 0; i < pairs.Length; i += 2)
			{
				PropertyInfo setting = this.GetType().GetProperty((string)pairs[i]);
				object control = pairs[i + 1];
				setting.SetValue(this, control is CheckBox box ? box.Checked : control is ComboBox list ? list.SelectedItem : Parse(((Control)control).Text, setting.PropertyType));
			}
			XElement root = File.Exists(ConfigFile) ? XElement.Load(ConfigFile) : new XElement("connections");
			root.Elements().Where(c => (string)c.Attribute("id") == this.ConnectionId).Remove();
			root.Add(new XElement("connection", new XAttribute("id", this.ConnectionId), new XAttribute("ShowHiddenFiles", this.checkBox2.Checked), Settings.Select(p => new XAttribute(p.Name, Secret(p, p.GetValue(this) ?? "", true)))));
			root.Save(ConfigFile);
			this._ok = true;
		}
	}
}
