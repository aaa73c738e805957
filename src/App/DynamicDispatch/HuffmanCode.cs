namespace App.DynamicDispatch
{
	// A code of Inflater's format: its length and its bits.
	internal struct HuffmanCode
	{
		internal int length;

		internal int bits;
	}
}
