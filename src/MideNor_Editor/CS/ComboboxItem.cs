namespace TabbedEditor
{
	using GongSolutions.Shell.Interop;

	public class ComboboxItem
	{
		public string Text
		{
			get;
			set;
		}

		public object Value
		{
			get;
			set;
		}
	}
}
