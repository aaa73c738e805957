namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Drawing;
	using System;
	using System.Linq;
	using System.Windows.Forms;

	public class This_MediaRuleCss : Form
	{
		private Form1 mainForm;

		private IContainer components;

		private GroupBox groupBox1;

		private CheckBox checkBox1;

		private CheckBox checkBox2;

		private CheckBox checkBox3;

		private CheckBox checkBox4;

		private CheckBox checkBox5;

		private CheckBox checkBox6;

		private CheckBox checkBox7;

		private CheckBox checkBox8;

		private CheckBox checkBox9;

		private CheckBox checkBox10;

		private Button button1;

		private Button button2;

		public This_MediaRuleCss(Form1 mainForm)
		{
			this.mainForm = mainForm;
			this.InitializeComponent();
		}

		public string ReturnMedia
		{
			get;
			set;
		}

		// The ten media types of CSS 2, a check box each, in two columns of the group box.
		internal static CheckBox[] CreateMediaTypes(GroupBox box)
		{
			string[] names = new string[] { "all", "aural", "braille", "embossed", "handheld", "print", "projection", "screen", "tty", "tv" };
			CheckBox[] media = names.Select((name, i) => new CheckBox { Text = name, Bounds = new Rectangle(15 + i / 5 * 140, 22 + i % 5 * 24, 130, 20) }).ToArray();
			box.Controls.AddRange(media);
			return media;
		}

		internal static string MediaList(GroupBox box)
		{
			return string.Join(", ", box.Controls.Cast<CheckBox>().Where(c => c.Checked).Select(c => c.Text));
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox { Text = "Media types", Bounds = new Rectangle(12, 12, 300, 150) };
			CheckBox[] media = This_MediaRuleCss.CreateMediaTypes(this.groupBox1);
			this.checkBox1 = media[0];
			this.checkBox2 = media[1];
			this.checkBox3 = media[2];
			this.checkBox4 = media[3];
			this.checkBox5 = media[4];
			this.checkBox6 = media[5];
			this.checkBox7 = media[6];
			this.checkBox8 = media[7];
			this.checkBox9 = media[8];
			this.checkBox10 = media[9];
			Form1.SetUpDialog(this, "@media rule", 324, 210, out this.button1, out this.button2, this.groupBox1);
			this.button1.Click += (s, e) => this.ReturnMedia = "@media " + This_MediaRuleCss.MediaList(this.groupBox1) + " {" + Environment.NewLine + "}";
		}
	}
}
