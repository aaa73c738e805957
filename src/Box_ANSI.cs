/*
 * Dockable panel listing the characters 160 to 255, each with its named HTML entity, decimal and
 * hexadecimal references. Selecting a row and choosing a context-menu entry, or double-clicking,
 * sends one of these forms to the parent form's InsertText; a double-click sends the entity.
 */
using System.Windows.Forms;
using System.ComponentModel;

using WeifenLuo.WinFormsUI.Docking;

namespace TabbedEditor
{
	public class Box_ANSI : DockContent
	{
		private Form1 parentform;
		private string thisEnc_val;
		private int iSlot;
		private IContainer components;
		private ListView ListView1;
		private ColumnHeader characterColumn;
		private ColumnHeader entityColumn;
		private ColumnHeader decimalColumn;
		private ColumnHeader hexColumn;
		private ContextMenuStrip ContextMenuStrip1;
		private ToolStripMenuItem ToolStripMenuItem1;
		private ToolStripSeparator ToolStripSeparator1;
		private ToolStripMenuItem ToolStripMenuItem6;
		private ToolStripMenuItem ToolStripMenuItem7;
		private ToolStripMenuItem ToolStripMenuItem8;

		// The HTML 4 entity names of the characters 160 to 255.
		private static readonly string[] Entities = ("nbsp iexcl cent pound curren yen brvbar sect uml copy ordf laquo not shy reg macr deg plusmn sup2 sup3 acute micro para middot cedil sup1 ordm raquo frac14 frac12 frac34 iquest "
			+ "Agrave Aacute Acirc Atilde Auml Aring AElig Ccedil Egrave Eacute Ecirc Euml Igrave Iacute Icirc Iuml ETH Ntilde Ograve Oacute Ocirc Otilde Ouml times Oslash Ugrave Uacute Ucirc Uuml Yacute THORN szlig "
			+ "agrave aacute acirc atilde auml aring aelig ccedil egrave eacute ecirc euml igrave iacute icirc iuml eth ntilde ograve oacute ocirc otilde ouml divide oslash ugrave uacute ucirc uuml yacute thorn yuml").Split(' ');

		public Box_ANSI(Form1 parentform)
		{
			this.parentform = parentform;
			this.InitializeComponent();
		}

		/// <summary>
		/// Row example: code 233 shows "&amp;#233;" and "&amp;#xE9;". The entity comes from
		/// Entities[code - 160], so that array's order must match the codes.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.ListView1 = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false };
			this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
			this.ContextMenuStrip1.Items.AddRange(new ToolStripItem[]
			{
				this.ToolStripMenuItem1 = new ToolStripMenuItem("Insert HTML entity", null, (s, e) => this.InsertColumn(1)),
				this.ToolStripSeparator1 = new ToolStripSeparator(),
				this.ToolStripMenuItem6 = new ToolStripMenuItem("Insert character", null, (s, e) => this.InsertColumn(0)),
				this.ToolStripMenuItem7 = new ToolStripMenuItem("Insert decimal code", null, (s, e) => this.InsertColumn(2)),
				this.ToolStripMenuItem8 = new ToolStripMenuItem("Insert hexadecimal code", null, (s, e) => this.InsertColumn(3))
			});
			this.ListView1.Columns.AddRange(new ColumnHeader[]
			{
				this.characterColumn = new ColumnHeader { Text = "Character", Width = 60 },
				this.entityColumn = new ColumnHeader { Text = "HTML", Width = 70 },
				this.decimalColumn = new ColumnHeader { Text = "Decimal", Width = 60 },
				this.hexColumn = new ColumnHeader { Text = "Hex", Width = 60 }
			});
			for (int code = 160; code < 256; code++)
			{
				this.ListView1.Items.Add(new ListViewItem(new string[] { ((char)code).ToString(), "&" + Entities[code - 160] + ";", "&#" + code + ";", "&#x" + code.ToString("X") + ";" }));
			}
			this.ListView1.ContextMenuStrip = this.ContextMenuStrip1;
			this.ListView1.DoubleClick += (s, e) => this.InsertColumn(1);
			this.Controls.Add(this.ListView1);
			this.Text = "ANSI characters";
		}

		/// <summary>
		/// column is the sub-item index: 0 character, 1 entity, 2 decimal, 3 hex; with no row
		/// selected nothing is inserted.
		/// </summary>
		private void InsertColumn(int column)
		{
			if (this.ListView1.SelectedItems.Count > 0)
			{
				this.parentform.InsertText(this.ListView1.SelectedItems[0].SubItems[column].Text);
			}
		}
	}
}
