namespace TabbedEditor
{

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
