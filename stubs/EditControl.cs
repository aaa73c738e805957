// Stand-in for Syncfusion's EditControl (Syncfusion.Windows.Forms.Edit), which no served package holds:
// a multi-line text box.
namespace Syncfusion.Windows.Forms.Edit
{
	using System.Windows.Forms;

	public class EditControl : TextBox
	{
		public EditControl()
		{
			base.Multiline = true;
			base.AcceptsTab = true;
			base.AcceptsReturn = true;
			base.WordWrap = false;
			base.ScrollBars = ScrollBars.Both;
			base.ContextMenu = null;
		}
	}
}
