namespace TabbedEditor
{
	using System;
	using System.ComponentModel;
	using System.Data.SQLite;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;
	using Syncfusion.Windows.Forms.Edit;
	using WeifenLuo.WinFormsUI.Docking;

	public class Out_Editor : DockContent
	{
		public Encoding EncodingFile;

		public string SuperFileName;

		public string FTP_ConnectionId;

		public string FTP_OryginalPath;

		public string FTP_ComputerPath;

		public string FTP_OryginalFileName;

		public string EncodingFileString;

		public DateTime lastModified;

		public DateTime lastWriteTime;

		public string FileName;

		internal bool isDirty;

		private bool secondaryFlag;

		private string secondaryText;

		public bool General_ClearFiles;

		public bool General_CreateNewFile;

		public bool General_OpenLastOpenedFiles;

		public bool NewFile_CHASH;

		public bool NewFile_CSS;

		public bool NewFile_HTML;

		public bool NewFile_JAVA;

		public bool NewFile_JAVASCRIPT;

		public bool NewFile_NONE;

		public bool NewFile_PERL;

		public bool NewFile_PHP;

		public bool NewFile_PYTHON;

		public bool NewFile_RUBY;

		public bool NewFile_SQL;

		public bool NewFile_XML;

		private Form1 mainForm;

		private App.DynamicDispatch.EditorSettings editorSettings;

		internal string pendingText;

		private IContainer components;

		private SaveFileDialog saveFileDialog1;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripMenuItem toolStripMenuItem5;

		private ToolStripMenuItem toolStripMenuItem6;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripMenuItem toolStripMenuItem7;

		private ToolStripMenuItem toolStripMenuItem8;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem toolStripMenuItem9;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripMenuItem toolStripMenuItem10;

		private ToolStripMenuItem toolStripMenuItem11;

		private ToolStripMenuItem toolStripMenuItem12;

		private ToolStripSeparator toolStripSeparator6;

		internal EditControl editor;

		private Button button1;

		private SaveFileDialog saveFileDialog2;

		internal EditControl previewEditor;

		public Out_Editor(Form1 mainForm, string fileName)
		{
			this.mainForm = mainForm;
			this.EncodingFile = new UTF8Encoding(false);
			this.InitializeComponent();
			this.SetFileName(fileName);
		}

		public string LanguageLexer
		{
			get;
			set;
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.editor = new EditControl { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 10f) };
			this.saveFileDialog1 = new SaveFileDialog();
			this.contextMenuStrip1 = new ContextMenuStrip(this.components);
			this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripMenuItem1 = new ToolStripMenuItem("Undo", null, (s, e) => this.editor.Undo()),
				this.toolStripSeparator1 = new ToolStripSeparator(),
				this.toolStripMenuItem2 = new ToolStripMenuItem("Cut", null, (s, e) => this.editor.Cut()),
				this.toolStripMenuItem3 = new ToolStripMenuItem("Copy", null, (s, e) => this.editor.Copy()),
				this.toolStripSeparator2 = new ToolStripSeparator(),
				this.toolStripMenuItem4 = new ToolStripMenuItem("Paste", null, (s, e) => this.editor.Paste()),
				this.toolStripMenuItem5 = new ToolStripMenuItem("Delete", null, (s, e) => this.editor.SelectedText = ""),
				this.toolStripMenuItem6 = new ToolStripMenuItem("Select All", null, (s, e) => this.editor.SelectAll()),
				this.toolStripSeparator3 = new ToolStripSeparator(),
				this.toolStripMenuItem7 = new ToolStripMenuItem("Save", null, (s, e) => this.Save()),
				this.toolStripMenuItem8 = new ToolStripMenuItem("Save As...", null, (s, e) => this.SaveAs()),
				this.toolStripSeparator4 = new ToolStripSeparator(),
				this.toolStripMenuItem9 = new ToolStripMenuItem("Close", null, (s, e) => base.Close()),
				this.toolStripSeparator5 = new ToolStripSeparator(),
				this.toolStripMenuItem10 = new ToolStripMenuItem("Table...", null, (s, e) => this.mainForm.InsertFromDialog(new This_Table(this.mainForm), d => d.ReturnTable)),
				this.toolStripMenuItem11 = new ToolStripMenuItem("Hyperlink...", null, (s, e) => this.mainForm.InsertFromDialog(new This_Hyperlink(this.mainForm), d => d.ReturnHyperlink)),
				this.toolStripMenuItem12 = new ToolStripMenuItem("Image...", null, (s, e) => this.mainForm.InsertFromDialog(new This_Image(this.mainForm), d => d.ReturnImage)),
				this.toolStripSeparator6 = new ToolStripSeparator()
			});
			this.editor.ContextMenuStrip = this.contextMenuStrip1;
			this.editor.TextChanged += (s, e) => this.SetDirty(true);
			base.Controls.Add(this.editor);
		}

		private void SetFileName(string fileName)
		{
			this.SuperFileName = Path.GetFileName(fileName);
			ComboboxItem type = This_NewFile.FileTypes.FirstOrDefault(t => (string)t.Value == Path.GetExtension(fileName).ToLowerInvariant());
			this.LanguageLexer = type == null ? "none" : type.Text;
			this.SetDirty(this.isDirty);
		}

		private void SetDirty(bool dirty)
		{
			this.isDirty = dirty;
			this.Text = this.SuperFileName + (dirty ? " *" : "");
		}

		// Reads the file in its encoding: a byte-order mark decides, else UTF-8.
		internal void LoadFile(string fileName)
		{
			using (StreamReader reader = new StreamReader(fileName, new UTF8Encoding(false), true))
			{
				this.editor.Text = reader.ReadToEnd();
				this.EncodingFile = reader.CurrentEncoding;
			}
			this.FileName = fileName;
			this.SetDirty(false);
		}

		internal bool Save()
		{
			if (this.FileName == null)
			{
				return this.SaveAs();
			}
			File.WriteAllText(this.FileName, this.editor.Text, this.EncodingFile);
			this.SetDirty(false);
			return true;
		}

		internal bool SaveAs()
		{
			this.saveFileDialog1.FileName = this.SuperFileName;
			if (this.saveFileDialog1.ShowDialog(this.mainForm) != DialogResult.OK)
			{
				return false;
			}
			this.FileName = this.saveFileDialog1.FileName;
			this.SetFileName(this.FileName);
			return this.Save();
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (this.isDirty)
			{
				DialogResult answer = MessageBox.Show(this.mainForm, "Save the changes to " + this.SuperFileName + "?", "MideNor Editor", MessageBoxButtons.YesNoCancel);
				e.Cancel = answer == DialogResult.Cancel || (answer == DialogResult.Yes && !this.Save());
			}
			base.OnFormClosing(e);
		}
	}
}
