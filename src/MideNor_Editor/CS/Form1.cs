namespace TabbedEditor
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SQLite;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Windows.Forms;
	using WeifenLuo.WinFormsUI.Docking;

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
			this.openFileDialog1 = new OpenFileDialog();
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
			html.DropDownItems.Add("IFrame...", null, (s, e) => this.InsertFromDialog(new This_IFrame(this), d => d.ReturnIFrame));
			html.DropDownItems.Add("Flash...", null, (s, e) => this.InsertFromDialog(new This_Flash(this), d => d.ReturnFlash));
			html.DropDownItems.Add("window.open...", null, (s, e) => this.InsertFromDialog(new This_WindowOpenJavaScript(this), d => d.ReturnWindowOpen));
			html.DropDownItems.Add("Go to...", null, (s, e) => this.InsertFromDialog(new This_GoToJavaScript(this), d => d.ReturnGoTo));
			ToolStripMenuItem css = new ToolStripMenuItem("&CSS");
			css.DropDownItems.Add("@import rule...", null, (s, e) => this.InsertFromDialog(new This_ImportRuleCss(this), d => d.ReturnImport));
			css.DropDownItems.Add("Link to style sheet...", null, (s, e) => this.InsertFromDialog(new This_LinkToStyleCss(this), d => d.ReturnLink));
			css.DropDownItems.Add("@media rule...", null, (s, e) => this.InsertFromDialog(new This_MediaRuleCss(this), d => d.ReturnMedia));
			css.DropDownItems.Add("Box content...", null, (s, e) => this.InsertFromDialog(new This_EditAddBoxContent(this), d => d.Before + this.ActiveDocument?.editor.SelectedText + d.After));
			css.DropDownItems.Add("ANSI characters", null, (s, e) => this.ShowAnsi());
			ToolStripMenuItem php = new ToolStripMenuItem("php&MyAdmin");
			php.DropDownItems.Add("Add connection...", null, (s, e) => new This_PhpMyAdminAdd(this).ShowDialog(this));
			php.DropDownOpening += (s, e) => Form1.FillMenu(php, Form1.Query("SELECT * FROM connections").Rows.Cast<DataRow>().Select(row => new ToolStripMenuItem((string)row["name"], null, (s2, e2) => this.EditPhpMyAdmin(row))));
			ToolStripMenuItem ftp = new ToolStripMenuItem("F&TP");
			ftp.DropDownItems.Add("New connection...", null, (s, e) => new FTPManager_AddEditConnection(null).ShowDialog(this));
			ftp.DropDownOpening += (s, e) => Form1.FillMenu(ftp, FTPManager_AddEditConnection.Connections().Select(c => new ToolStripMenuItem((string)c.Attribute("FtpName"), null, (s2, e2) => new FTPManager_AddEditConnection((string)c.Attribute("id")).ShowDialog(this))));
			this.menuStrip1.Items.AddRange(new ToolStripItem[] { file, html, css, php, ftp });
			base.Controls.Add(this.dockPanel1);
			base.Controls.Add(this.menuStrip1);
			base.MainMenuStrip = this.menuStrip1;
			this.Text = "MideNor Editor";
			base.ClientSize = new Size(900, 600);
		}

		// The program's folder in the user's application data.
		internal static string DataFolder
		{
			get { return Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MideNor Editor")).FullName; }
		}

		// Runs a statement on the phpMyAdmin connections, its values as @p0, @p1, ...
		internal static DataTable Query(string sql, params object[] values)
		{
			using (SQLiteConnection database = new SQLiteConnection("Data Source=" + Path.Combine(Form1.DataFolder, "phpmyadmin.db")))
			{
				database.Open();
				new SQLiteCommand("CREATE TABLE IF NOT EXISTS connections (id INTEGER PRIMARY KEY, name TEXT, host TEXT, user TEXT, password TEXT)", database).ExecuteNonQuery();
				SQLiteCommand command = new SQLiteCommand(sql, database);
				for (int i = 0; i < values.Length; i++)
				{
					command.Parameters.AddWithValue("@p" + i, values[i]);
				}
				DataTable table = new DataTable();
				table.Load(command.ExecuteReader());
				return table;
			}
		}

		// Keeps a menu's first item and lists the given ones after it.
		private static void FillMenu(ToolStripMenuItem menu, IEnumerable<ToolStripMenuItem> items)
		{
			while (menu.DropDownItems.Count > 1)
			{
				menu.DropDownItems.RemoveAt(1);
			}
			menu.DropDownItems.AddRange(items.ToArray());
		}

		private void EditPhpMyAdmin(DataRow connection)
		{
			using (This_PhpMyAdminEdit dialog = new This_PhpMyAdminEdit(this))
			{
				dialog.textBox1.Text = (string)connection["name"];
				dialog.textBox2.Text = (string)connection["host"];
				dialog.textBox3.Text = (string)connection["user"];
				dialog.textBox4.Text = (string)connection["password"];
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					this.UpdatePhpMyAdmin(connection["id"], dialog);
				}
			}
		}

		internal void UpdatePhpMyAdmin(object id, This_PhpMyAdminEdit dialog)
		{
			Form1.Query("UPDATE connections SET name = @p0, host = @p1, user = @p2, password = @p3 WHERE id = @p4", dialog.Name, dialog.Host, dialog.UserName, dialog.Password, id);
		}

		internal static T At<T>(T control, int x, int y, int width) where T : Control
		{
			control.Location = new Point(x, y);
			control.Width = width;
			return control;
		}

		internal static Label Label(string text, int x, int y)
		{
			return new Label { Text = text, Location = new Point(x, y), AutoSize = true };
		}

		// Lays out a dialog: title, size, OK and Cancel, and each control of its fields with no parent yet.
		internal static void SetUpDialog(Form dialog, string title, int width, int height, out Button ok, out Button cancel)
		{
			ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(width - 170, height - 33) };
			cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(width - 87, height - 33) };
			dialog.Text = title;
			dialog.ClientSize = new Size(width, height);
			dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
			dialog.MaximizeBox = dialog.MinimizeBox = false;
			dialog.StartPosition = FormStartPosition.CenterParent;
			dialog.AcceptButton = ok;
			dialog.CancelButton = cancel;
			dialog.Controls.AddRange(dialog.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(dialog)).OfType<Control>().Where(c => c.Parent == null && !(c is Form)).ToArray());
		}

		// A snippet's attributes (name, value, ...), each left out when empty or 0.
		internal static string Attributes(params object[] pairs)
		{
			string attributes = "";
			for (int i = 0; i < pairs.Length; i += 2)
			{
				string text = Convert.ToString(pairs[i + 1]);
				attributes += text == "" || text == "0" ? "" : " " + pairs[i] + "=\"" + text + "\"";
			}
			return attributes;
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
			}
		}

		// Puts the chosen file into the box, relative to the active document when asked.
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
