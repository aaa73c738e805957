namespace App.DynamicDispatch
{
	// A code of Inflater's format: its length and its bits.
	internal struct cc
	{
		internal int gst;

		internal int bits;
	}
}
