namespace TabbedEditor
{
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

	public class This_NewFile : Form
	{
		private IContainer components;

		private Button button1;

		private Button button2;

		private ComboBox comboBox1;

		// The file types: a name and its extension.
		internal static readonly ComboboxItem[] FileTypes = "C# .cs|CSS .css|HTML .html|Java .java|JavaScript .js|none .txt|Perl .pl|PHP .php|Python .py|Ruby .rb|SQL .sql|XML .xml".Split('|').Select(t => new ComboboxItem { Text = t.Split(' ')[0], Value = t.Split(' ')[1] }).ToArray();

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
			this.comboBox1 = Form1.At(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Text" }, 12, 12, 240);
			this.comboBox1.Items.AddRange(This_NewFile.FileTypes);
			this.comboBox1.SelectedIndex = 2;
			Form1.SetUpDialog(this, "New file", 264, 80, out this.button1, out this.button2);
			this.button1.Click += (s, e) => this.ReturnFileExtension = (string)((ComboboxItem)this.comboBox1.SelectedItem).Value;
		}
	}
}
