using System.Linq;

namespace App.DynamicDispatch
{
	// The tables and Huffman helpers of Inflater's deflate-style format.
	internal static class InflaterTables
	{
		internal static readonly int[] CodeLengthOrder = new int[] { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

		internal static readonly int[] DistanceBase = new int[] { 1, 2, 3, 4, 5, 7, 9, 13, 17, 25, 33, 49, 65, 97, 129, 193, 257, 385, 513, 769, 1025, 1537, 2049, 3073, 4097, 6145, 8193, 12289, 16385, 24577 };

		internal static readonly int[] DistanceExtraBits = new int[] { 0, 0, 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7, 8, 8, 9, 9, 10, 10, 11, 11, 12, 12, 13, 13 };

		internal static readonly HuffmanTables FixedTables = InflaterTables.BuildTables(InflaterTables.CodesFromLengths(Enumerable.Range(0, 288).Select(i => i < 144 ? 8 : i < 256 ? 9 : i < 280 ? 7 : 8).ToArray()), InflaterTables.CodesFromLengths(Enumerable.Repeat(5, 30).ToArray()));

		internal static void GetLengthBase(int symbol, out int baseLength, out int extraBits)
		{
			int n = symbol - 257;
			if (n < 8)
			{
				baseLength = n + 3;
				extraBits = 0;
			}
			else if (n == 28)
			{
				baseLength = 258;
				extraBits = 0;
			}
			else
			{
				extraBits = (n - 4) / 4;
				baseLength = ((4 + (n & 3)) << extraBits) + 3;
			}
		}

		internal static HuffmanCode[] CodesFromLengths(int[] lengths)
		{
			HuffmanCode[] codes = new HuffmanCode[lengths.Length];
			for (int i = 0; i < lengths.Length; i++)
			{
				codes[i].length = lengths[i];
			}
			InflaterTables.AssignCodes(codes);
			return codes;
		}

		internal static void AssignCodes(HuffmanCode[] codes)
		{
			int[] count = new int[16];
			foreach (HuffmanCode code in codes)
			{
				count[code.length]++;
			}
			count[0] = 0;
			int[] next = new int[16];
			for (int bits = 1; bits < 16; bits++)
			{
				next[bits] = (next[bits - 1] + count[bits - 1]) << 1;
			}
			for (int i = 0; i < codes.Length; i++)
			{
				if (codes[i].length > 0)
				{
					codes[i].bits = next[codes[i].length]++;
				}
			}
		}

		internal static HuffmanNode BuildTree(HuffmanCode[] codes)
		{
			HuffmanNode root = new HuffmanNode();
			for (int i = 0; i < codes.Length; i++)
			{
				HuffmanNode node = root;
				for (int bit = codes[i].length - 1; bit >= 0; bit--)
				{
					bool one = ((codes[i].bits >> bit) & 1) == 1;
					HuffmanNode child = one ? node.right : node.left;
					if (child == null)
					{
						child = new HuffmanNode();
						if (one)
						{
							node.right = child;
						}
						else
						{
							node.left = child;
						}
					}
					node = child;
				}
				if (node != root)
				{
					node.isLeaf = true;
					node.symbol = (ushort)i;
				}
			}
			return root;
		}

		internal static HuffmanTables BuildTables(HuffmanCode[] literalCodes, HuffmanCode[] distanceCodes)
		{
			return new HuffmanTables { literalTree = InflaterTables.BuildTree(literalCodes), distanceTree = InflaterTables.BuildTree(distanceCodes) };
		}
	}
}
