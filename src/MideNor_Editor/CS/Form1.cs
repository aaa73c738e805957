namespace TabbedEditor
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using WeifenLuo.WinFormsUI.Docking;

	// The main window: a menu and a DockPanel that holds the documents.
	public class Form1 : Form
	{
		private MenuStrip menuStrip1;

		private DockPanel dockPanel1;

		private OpenFileDialog openFileDialog1;

		private Box_ANSI boxAnsi;

		public Form1()
		{
			this.InitializeComponent();
			this.NewDocument(".html");
		}

		internal Out_Editor ActiveDocument
		{
			get { return this.dockPanel1.ActiveDocument as Out_Editor; }
		}

		private void InitializeComponent()
		{
			this.dockPanel1 = new DockPanel { Dock = DockStyle.Fill };
			this.menuStrip1 = new MenuStrip();
			this.openFileDialog1 = new OpenFileDialog { Filter = "All files (*.*)|*.*" };
			ToolStripMenuItem file = new ToolStripMenuItem("&File");
			file.DropDownItems.Add("&New...", null, (s, e) => this.NewFile());
			file.DropDownItems.Add("&Open...", null, (s, e) => this.Open());
			file.DropDownItems.Add("&Save", null, (s, e) => this.ActiveDocument?.Save());
			file.DropDownItems.Add("Save &As...", null, (s, e) => this.ActiveDocument?.SaveAs());
			file.DropDownItems.Add("&Close", null, (s, e) => this.ActiveDocument?.Close());
			file.DropDownItems.Add("E&xit", null, (s, e) => base.Close());
			ToolStripMenuItem html = new ToolStripMenuItem("&HTML");
			html.DropDownItems.Add("Table...", null, (s, e) => this.InsertFromDialog(new This_Table(this), d => d.ReturnTable));
			html.DropDownItems.Add("Meta...", null, (s, e) => this.InsertFromDialog(new This_Meta(this), d => d.ReturnMeta));
			html.DropDownItems.Add("Image...", null, (s, e) => this.InsertFromDialog(new This_Image(this), d => d.ReturnImage));
			html.DropDownItems.Add("Hyperlink...", null, (s, e) => this.InsertFromDialog(new This_Hyperlink(this), d => d.ReturnHyperlink));
			html.DropDownItems.Add("IFrame...", null, (s, e) => this.InsertFromDialog(new This_IFrame(this), d => d.RetunrIFrame));
			html.DropDownItems.Add("Flash...", null, (s, e) => this.InsertFromDialog(new This_Flash(this), d => d.ReturnFlash));
			html.DropDownItems.Add("window.open...", null, (s, e) => this.InsertFromDialog(new This_WindowOpenJavaScript(this), d => d.ReturnWindowOpen));
			html.DropDownItems.Add("Go to...", null, (s, e) => this.InsertFromDialog(new This_GoToJavaScript(this), d => d.ReturnGoTo));
			ToolStripMenuItem css = new ToolStripMenuItem("&CSS");
			css.DropDownItems.Add("@import rule...", null, (s, e) => this.InsertFromDialog(new This_ImportRuleCss(this), d => d.ReturnImport));
			css.DropDownItems.Add("Link to style sheet...", null, (s, e) => this.InsertFromDialog(new This_LinkToStyleCss(this), d => d.ReturnLink));
			css.DropDownItems.Add("@media rule...", null, (s, e) => this.InsertFromDialog(new This_MediaRuleCss(this), d => d.ReturnMedia));
			css.DropDownItems.Add("Box content...", null, (s, e) => this.InsertFromDialog(new This_EditAddBoxContent(this), d => d.Before + this.ActiveDocument?.editor.SelectedText + d.After));
			css.DropDownItems.Add("ANSI characters", null, (s, e) => this.ShowAnsi());
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { file, html, css });
			base.Controls.Add(this.dockPanel1);
			base.Controls.Add(this.menuStrip1);
			base.MainMenuStrip = this.menuStrip1;
			this.Text = "MideNor Editor";
			base.ClientSize = new Size(900, 600);
		}

		// Lays out a dialog: its title and size, its controls, and OK and Cancel at the bottom right.
		internal static void SetUpDialog(Form dialog, string title, int width, int height, out Button ok, out Button cancel, params Control[] controls)
		{
			ok = new Button();
			cancel = new Button();
			dialog.Text = title;
			dialog.ClientSize = new Size(width, height);
			dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
			dialog.MaximizeBox = dialog.MinimizeBox = false;
			dialog.StartPosition = FormStartPosition.CenterParent;
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.Location = new Point(width - 170, height - 33);
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(width - 87, height - 33);
			dialog.AcceptButton = ok;
			dialog.CancelButton = cancel;
			dialog.Controls.AddRange(controls);
			dialog.Controls.AddRange(new Control[] { ok, cancel });
		}

		// An attribute of a snippet, left out when its field is empty or 0.
		internal static string Attribute(string name, object value)
		{
			string text = Convert.ToString(value);
			return text == "" || text == "0" ? "" : " " + name + "=\"" + text + "\"";
		}

		internal void InsertFromDialog<T>(T dialog, Func<T, string> result) where T : Form
		{
			using (dialog)
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.InsertText(result(dialog));
				}
			}
		}

		internal void InsertText(string text)
		{
			Out_Editor document = this.ActiveDocument;
			if (document != null)
			{
				document.editor.SelectedText = text;
				document.editor.Focus();
			}
		}

		// Puts the file chosen in the dialog into the box, relative to the active document when asked.
		internal bool Browse(OpenFileDialog dialog, CheckBox relative, TextBox box)
		{
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				return false;
			}
			box.Text = relative.Checked ? this.RelativePath(dialog.FileName) : dialog.FileName;
			return true;
		}

		internal string RelativePath(string fileName)
		{
			Out_Editor document = this.ActiveDocument;
			if (document == null || document.FileName == null)
			{
				return fileName;
			}
			return Uri.UnescapeDataString(new Uri(document.FileName).MakeRelativeUri(new Uri(fileName)).ToString());
		}

		internal Out_Editor NewDocument(string extension)
		{
			Out_Editor document = new Out_Editor(this, "Untitled" + extension);
			document.Show(this.dockPanel1);
			return document;
		}

		internal Out_Editor OpenFile(string fileName)
		{
			Out_Editor document = new Out_Editor(this, fileName);
			document.LoadFile(fileName);
			document.Show(this.dockPanel1);
			return document;
		}

		private void NewFile()
		{
			using (This_NewFile dialog = new This_NewFile())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.NewDocument(dialog.ReturnFileExtension);
				}
			}
		}

		private void Open()
		{
			if (this.openFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				this.OpenFile(this.openFileDialog1.FileName);
			}
		}

		private void ShowAnsi()
		{
			if (this.boxAnsi == null || this.boxAnsi.IsDisposed)
			{
				this.boxAnsi = new Box_ANSI(this);
				this.boxAnsi.Show(this.dockPanel1, DockState.DockRight);
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			foreach (DockContent document in this.dockPanel1.Documents)
			{
				document.Close();
				if (!document.IsDisposed)
				{
					e.Cancel = true;
					return;
				}
			}
			base.OnFormClosing(e);
		}
	}
}
