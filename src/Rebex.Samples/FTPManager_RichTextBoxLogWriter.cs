using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Rebex.IO.Logging;

namespace Rebex.Samples
{
	public class FTPManager_RichTextBoxLogWriter : LogWriterBase
	{
		internal static readonly Color InfoColor = Color.DarkGreen;
		internal static readonly Color WarningColor = Color.OrangeRed;
		internal static readonly Color ErrorColor = Color.Red;
		internal static readonly Color DebugColor = Color.Black;
		internal static readonly Color SuccessColor = Color.DarkCyan;
		internal static readonly Color MessageColor = Color.Gray;

		private RichTextBox rtb;
		private int lineCount = 0;

		private delegate void LogAction(string value, Color color);
	}
}
