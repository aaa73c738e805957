using System.Windows.Forms;
using System.ComponentModel;

using C1.Win.C1Command;
using WeifenLuo.WinFormsUI.Docking;

namespace TabbedEditor
{
	public class Box_ANSI : DockContent
	{
		private Form1 parentform;
		private string thisEnc_val;
		private int iSlot;
		private System.ComponentModel.IContainer components = null;
		private ListView ListView1;
		private ColumnHeader hd;
		private ColumnHeader desc;
		private ColumnHeader val;
		private ColumnHeader unic;
		private ContextMenuStrip ContextMenuStrip1;
		private ToolStripMenuItem ToolStripMenuItem1;
		private ToolStripSeparator ToolStripMenuItem2;
		private ToolStripMenuItem ToolStripMenuItem6;
		private ToolStripMenuItem ToolStripMenuItem7;
		private ToolStripMenuItem ToolStripMenuItem8;
	}
}
