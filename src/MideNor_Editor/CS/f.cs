namespace App.DynamicDispatch
{
	using System.Threading;

	internal static class Program
	{
		private static Mutex instanceMutex;
	}
}
