namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;
	using System;
	using System.ComponentModel;
	using System.Data.SQLite;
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

		private App.DynamicDispatch.EditorSettings2 editorSettings;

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

		public string LanguageLexer
		{
			get;
			set;
		}
	}
}
