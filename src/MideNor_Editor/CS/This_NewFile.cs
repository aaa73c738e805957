namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class This_NewFile : Form
	{
		private IContainer components;

		private Button button1;

		private Button button2;

		private ComboBox comboBox1;

		internal static readonly ComboboxItem[] FileTypes = new ComboboxItem[]
		{
			new ComboboxItem { Text = "C#", Value = ".cs" }, new ComboboxItem { Text = "CSS", Value = ".css" },
			new ComboboxItem { Text = "HTML", Value = ".html" }, new ComboboxItem { Text = "Java", Value = ".java" },
			new ComboboxItem { Text = "JavaScript", Value = ".js" }, new ComboboxItem { Text = "none", Value = ".txt" },
			new ComboboxItem { Text = "Perl", Value = ".pl" }, new ComboboxItem { Text = "PHP", Value = ".php" },
			new ComboboxItem { Text = "Python", Value = ".py" }, new ComboboxItem { Text = "Ruby", Value = ".rb" },
			new ComboboxItem { Text = "SQL", Value = ".sql" }, new ComboboxItem { Text = "XML", Value = ".xml" }
		};

		public This_NewFile()
		{
			this.InitializeComponent();
		}

		public string ReturnFileExtension
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.comboBox1 = new ComboBox { Bounds = new Rectangle(12, 12, 240, 21), DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Text" };
			this.comboBox1.Items.AddRange(This_NewFile.FileTypes);
			this.comboBox1.SelectedIndex = 2;
			Form1.SetUpDialog(this, "New file", 264, 80, out this.button1, out this.button2, this.comboBox1);
			this.button1.Click += (s, e) => this.ReturnFileExtension = (string)((ComboboxItem)this.comboBox1.SelectedItem).Value;
		}
	}
}
