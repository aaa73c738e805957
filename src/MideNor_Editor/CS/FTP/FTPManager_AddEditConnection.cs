namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using Rebex;
	using Rebex.Net;
	using System.ComponentModel;
	using System.Windows.Forms;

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
	}
}
