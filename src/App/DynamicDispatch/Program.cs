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
			// Mono's named mutexes are not shared between processes: a file lock stands in there.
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
		}
	}
}
