namespace App.DynamicDispatch
{
	using System.IO;
	using System.Threading;
	using System.Windows.Forms;

	internal static class Program
	{
		private static Mutex instanceMutex;

		[System.STAThread]
		private static void Main()
		{
			bool createdNew;
			instanceMutex = new Mutex(true, "MideNor_Editor", out createdNew);
			// Mono does not share named mutexes between processes: a lock on a file stands in for it there.
			FileStream instanceLock = new FileStream(Path.Combine(Path.GetTempPath(), "MideNor_Editor.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
			try
			{
				instanceLock.Lock(0, 1);
			}
			catch (IOException)
			{
				createdNew = false;
			}
			if (!createdNew)
			{
				return;
			}
			Application.EnableVisualStyles();
			Application.Run(new TabbedEditor.Form1());
			instanceLock.Dispose();
			instanceMutex.ReleaseMutex();
		}
	}
}
