namespace TabbedEditor
{
	using System.ComponentModel;
	using System.Drawing;
	using System;
	using System.Linq;
	using System.Reflection;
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

		// The ten media types of CSS 2 in two columns of the box, as checkBox1 to checkBox10 of the dialog.
		internal static void CreateMediaTypes(Form dialog, GroupBox box)
		{
			string[] names = new string[] { "all", "aural", "braille", "embossed", "handheld", "print", "projection", "screen", "tty", "tv" };
			for (int i = 0; i < 10; i++)
			{
				CheckBox media = Form1.At(new CheckBox { Text = names[i] }, 15 + i / 5 * 140, 22 + i % 5 * 24, 130);
				dialog.GetType().GetField("checkBox" + (i + 1), BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, media);
				box.Controls.Add(media);
			}
		}

		internal static string MediaList(GroupBox box)
		{
			return string.Join(", ", box.Controls.Cast<CheckBox>().Where(c => c.Checked).Select(c => c.Text));
		}

		private void InitializeComponent()
		{
			this.groupBox1 = new GroupBox { Text = "Media types", Bounds = new Rectangle(12, 12, 300, 150) };
			This_MediaRuleCss.CreateMediaTypes(this, this.groupBox1);
			Form1.SetUpDialog(this, "@media rule", 324, 210, out this.button1, out this.button2);
			this.button1.Click += (s, e) => this.ReturnMedia = "@media " + This_MediaRuleCss.MediaList(this.groupBox1) + " {" + Environment.NewLine + "}";
		}
	}
}
