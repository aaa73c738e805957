/*
 * Pairs the literal/length and distance decoding trees used while reading one block.
 */
namespace App.DynamicDispatch
{
	internal sealed class HuffmanTables
	{
		internal HuffmanNode literalTree;

		internal HuffmanNode distanceTree;
	}
}
