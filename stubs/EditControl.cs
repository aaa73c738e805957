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

// Stand-ins for ComponentOne (C1.Win.C1Command) and GongShell: the files name them only in `using` lines.
namespace C1.Win.C1Command
{
}

namespace GongSolutions.Shell
{
}

namespace GongSolutions.Shell.Interop
{
}
