/*
 * Rebex log writer that appends each message to a RichTextBox in a colour chosen by log level,
 * with 2xx server replies highlighted. WriteMessage picks the colour and WriteLine does the UI
 * work, re-invoking itself on the control's thread when called from another thread.
 */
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

		public FTPManager_RichTextBoxLogWriter(RichTextBox rtb, LogLevel level)
		{
			this.rtb = rtb;
			this.Level = level;
		}

		/// <summary>
		/// Synchronized locks the instance, so messages from concurrent threads are coloured and
		/// appended one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		protected override void WriteMessage(LogLevel level, string message)
		{
			// A positive reply (2xx) is a success, the rest takes its level's colour.
			Color color = level == LogLevel.Error ? ErrorColor : level == LogLevel.Warning ? WarningColor : level == LogLevel.Debug ? DebugColor : level == LogLevel.Verbose ? MessageColor : message.StartsWith("Response: 2") ? SuccessColor : InfoColor;
			this.WriteLine(message, color);
		}

		private void WriteLine(string value, Color color)
		{
			if (this.rtb.InvokeRequired)
			{
				this.rtb.Invoke(new LogAction(this.WriteLine), value, color);
				return;
			}
			// Moving an empty selection to the end and setting its colour before assigning
			// SelectedText gives only the new line that colour.
			this.rtb.Select(this.rtb.TextLength, 0);
			this.rtb.SelectionColor = color;
			this.rtb.SelectedText = value + "\n";
			this.lineCount++;
		}
	}
}
