/*
 * Decompresses a stream of stored and Huffman-coded blocks on demand. Decompress pulls 4096-byte
 * chunks from an InflateState until it returns 0. InflateState reads a block header whenever no
 * block is active, and it keeps any unfinished back-reference between calls so output can stop at
 * any byte. BitReader supplies bits least significant first. SlidingWindow keeps recent output,
 * which every produced byte also enters, as the source for length/distance copies.
 */
using System;
using System.IO;
using System.Resources;

namespace App.DynamicDispatch
{
	internal sealed class Inflater
	{
		public static void Decompress(Stream input, Stream output)
		{
			byte[] buffer = new byte[4096];
			Inflater.InflateState state = new Inflater.InflateState(input);
			while (true)
			{
				int read = state.Read(buffer, 0, buffer.Length);
				if (read <= 0)
				{
					return;
				}
				output.Write(buffer, 0, read);
			}
		}

		public sealed class InflateState
		{
			private Inflater.BitReader bits;

			/// <summary>
			/// History for back-references; every output byte is written here.
			/// </summary>
			private Inflater.SlidingWindow window = new Inflater.SlidingWindow(32769);

			private HuffmanTables tables;

			/// <summary>
			/// -1 means no block is active, so Read must parse a header first.
			/// </summary>
			private int blockType = -1;

			/// <summary>
			/// Together with copyRemaining, this holds a back-reference cut off by a full buffer;
			/// it is finished first on the next call.
			/// </summary>
			private int copyDistance = -1;

			private bool lastBlock;

			private int storedRemaining;

			private long blockStart;

			private long blockEnd;

			private bool finished;

			private int copyRemaining;

			/// <summary>
			/// True after symbol 256, and from the start for stored blocks; it makes ReadBlockData
			/// return 0 so Read moves on.
			/// </summary>
			private bool endOfBlock;

			public InflateState(Stream input)
			{
				this.bits = new Inflater.BitReader(input);
			}

			/// <summary>
			/// Loops block by block until count bytes are written; a 0 from ReadBlockData marks the
			/// block's end and resets blockType. Example: with 100 bytes left in the final block
			/// and count 4096, it returns 100, and the next call returns 0.
			/// </summary>
			public int Read(byte[] buffer, int offset, int count)
			{
				if (count == 0 || this.finished)
				{
					return 0;
				}
				int total = 0;
				while (total < count)
				{
					while (this.blockType < 0 && !this.finished)
					{
						this.finished = !this.ReadBlockHeader();
					}
					if (this.finished)
					{
						break;
					}
					int read = this.ReadBlockData(buffer, offset + total, count - total);
					if (read > 0)
					{
						total += read;
					}
					else
					{
						this.blockType = -1;
					}
				}
				return total;
			}

			/// <summary>
			/// Returns false once the final block has been handled. Otherwise it reads the 1-bit
			/// last flag and the 3-bit type: type 5 is stored, type 6 uses the fixed tables, and
			/// type 4 reads its own tables.
			/// </summary>
			private bool ReadBlockHeader()
			{
				if (this.lastBlock)
				{
					return false;
				}
				this.blockStart = this.bits.Position;
				this.lastBlock = this.bits.ReadBits(1) > 0;
				this.blockType = this.bits.ReadBits(3);
				if (this.blockType == 5)
				{
					// Stored bytes are read straight from the stream, so the partial byte is
					// dropped first; the 16-bit field XORed with a constant is the byte count.
					this.bits.AlignToByte();
					this.storedRemaining = this.bits.ReadBits(16) ^ 64143;
					this.tables = null;
					this.endOfBlock = true;
				}
				else if (this.blockType == 6)
				{
					this.storedRemaining = 0;
					this.tables = InflaterTables.FixedTables;
					this.endOfBlock = false;
				}
				else if (this.blockType == 4)
				{
					HuffmanCode[] literalCodes;
					HuffmanCode[] distanceCodes;
					this.ReadDynamicTables(this.bits, out literalCodes, out distanceCodes);
					this.storedRemaining = 0;
					this.tables = InflaterTables.BuildTables(literalCodes, distanceCodes);
					this.endOfBlock = false;
				}
				this.blockEnd = this.bits.Position;
				return true;
			}

			/// <summary>
			/// Returns how many bytes it wrote, at most count; a 0 tells Read the block is done.
			/// </summary>
			private int ReadBlockData(byte[] buffer, int offset, int count)
			{
				int start = offset;
				if (this.blockType == 5)
				{
					if (this.storedRemaining > 0)
					{
						int n = Math.Min(count, this.storedRemaining);
						this.bits.ReadBytes(buffer, offset, n);
						this.window.Write(buffer, offset, n);
						this.storedRemaining -= n;
						count -= n;
						offset += n;
					}
				}
				else if (!this.endOfBlock)
				{
					if (this.copyRemaining > 0)
					{
						this.CopyPending(buffer, ref offset, ref count);
					}
					// Stops when the buffer is full or at symbol 256. Symbols 0-255 are literals,
					// and 257-285 start a copy whose tail may stay pending in copyRemaining.
					while (count > 0)
					{
						int symbol = Inflater.InflateState.DecodeSymbol(this.bits, this.tables.literalTree);
						this.endOfBlock = symbol == 256;
						if (this.endOfBlock)
						{
							break;
						}
						if (symbol < 256)
						{
							buffer[offset++] = (byte)symbol;
							this.window.WriteByte((byte)symbol);
							count--;
						}
						else if (symbol <= 285)
						{
							int length = Inflater.InflateState.DecodeLength(this.bits, symbol);
							this.copyDistance = Inflater.InflateState.DecodeDistance(this.bits, this.tables.distanceTree);
							this.copyRemaining = length;
							this.CopyPending(buffer, ref offset, ref count);
						}
					}
				}
				this.blockEnd = this.bits.Position;
				return offset - start;
			}

			/// <summary>
			/// Emits min(copyRemaining, count) bytes. It fetches at most distance bytes once and
			/// repeats them, which reproduces copies that overlap their own output: distance 1 with
			/// length 5 writes one byte five times. Each piece enters the window, so an interrupted
			/// copy resumes at the same distance.
			/// </summary>
			private void CopyPending(byte[] buffer, ref int offset, ref int count)
			{
				int remaining = Math.Min(this.copyRemaining, count);
				byte[] chunk = this.window.CopyFromHistory(this.copyDistance, Math.Min(remaining, this.copyDistance));
				count -= remaining;
				this.copyRemaining -= remaining;
				while (remaining > chunk.Length)
				{
					Array.Copy(chunk, 0, buffer, offset, chunk.Length);
					offset += chunk.Length;
					remaining -= chunk.Length;
					this.window.Write(chunk, 0, chunk.Length);
				}
				Array.Copy(chunk, 0, buffer, offset, remaining);
				offset += remaining;
				this.window.Write(chunk, 0, remaining);
			}

			/// <summary>
			/// Decodes and discards count bytes; a false result means the data ended first.
			/// </summary>
			public bool Skip(int count)
			{
				byte[] buffer = new byte[1024];
				while (count > 0)
				{
					int read = this.Read(buffer, 0, Math.Min(buffer.Length, count));
					if (read <= 0)
					{
						break;
					}
					count -= read;
				}
				return count <= 0;
			}

			public void Drain()
			{
				byte[] buffer = new byte[1024];
				do
				{
				}
				while (this.Read(buffer, 0, buffer.Length) > 0);
			}

			/// <summary>
			/// Follows the right child on bit 1 and the left child on bit 0 until a leaf is
			/// reached.
			/// </summary>
			private static int DecodeSymbol(Inflater.BitReader reader, HuffmanNode node)
			{
				while (node != null && !node.isLeaf)
				{
					int bit = reader.ReadBits(1);
					node = bit > 0 ? node.right : node.left;
				}
				return node.symbol;
			}

			private static int DecodeLength(Inflater.BitReader reader, int symbol)
			{
				int baseLength;
				int extraBits;
				InflaterTables.GetLengthBase(symbol, out baseLength, out extraBits);
				if (extraBits > 0)
				{
					return baseLength + reader.ReadBits(extraBits);
				}
				return baseLength;
			}

			private static int DecodeDistance(Inflater.BitReader reader, HuffmanNode tree)
			{
				int symbol = Inflater.InflateState.DecodeSymbol(reader, tree);
				int baseDistance = InflaterTables.DistanceBase[symbol];
				int extraBits = InflaterTables.DistanceExtraBits[symbol];
				if (extraBits <= 0)
				{
					return baseDistance;
				}
				return baseDistance + reader.ReadBits(extraBits);
			}

			/// <summary>
			/// Counts: literals 257-288, distances 1-32 and code-length codes 4-19, hence 19 slots.
			/// Code-length lengths arrive in CodeLengthOrder, and slots not sent stay 0.
			/// </summary>
			private void ReadDynamicTables(Inflater.BitReader reader, out HuffmanCode[] literalCodes, out HuffmanCode[] distanceCodes)
			{
				int literalCount = reader.ReadBits(5) + 257;
				int distanceCount = reader.ReadBits(5) + 1;
				int codeLengthCount = reader.ReadBits(4) + 4;
				int[] order = InflaterTables.CodeLengthOrder;
				int[] codeLengths = new int[19];
				for (int i = 0; i < codeLengthCount; i++)
				{
					codeLengths[order[i]] = reader.ReadBits(3);
				}
				HuffmanNode codeLengthTree = InflaterTables.BuildTree(InflaterTables.CodesFromLengths(codeLengths));
				// Literal and distance lengths form one sequence, so a run may cross from one part
				// into the other.
				int[] lengths = Inflater.InflateState.ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);
				literalCodes = new HuffmanCode[literalCount];
				for (int i = 0; i < literalCount; i++)
				{
					literalCodes[i].length = lengths[i];
				}
				InflaterTables.AssignCodes(literalCodes);
				distanceCodes = new HuffmanCode[distanceCount];
				for (int i = 0; i < distanceCount; i++)
				{
					distanceCodes[i].length = lengths[i + literalCount];
				}
				InflaterTables.AssignCodes(distanceCodes);
			}

			/// <summary>
			/// Code 16 repeats the previous length 3-6 times, 17 gives 3-10 zeros and 18 gives
			/// 11-138 zeros; zeros come from skipping over the zero-filled array.
			/// </summary>
			private static int[] ReadCodeLengths(Inflater.BitReader reader, HuffmanNode tree, int count)
			{
				int[] lengths = new int[count];
				int i = 0;
				while (i < count)
				{
					int symbol = Inflater.InflateState.DecodeSymbol(reader, tree);
					if (symbol < 16)
					{
						lengths[i] = symbol;
					}
					else if (symbol == 16)
					{
						int repeat = reader.ReadBits(2) + 3;
						for (int j = 0; j < repeat; j++)
						{
							lengths[i + j] = lengths[i - 1];
						}
						i += repeat - 1;
					}
					else if (symbol == 17)
					{
						int zeros = reader.ReadBits(3) + 3;
						// Each run advances i by its length minus one because of the shared i++:
						// extra bits 2 give 5 zeros and move i by 5.
						i += zeros - 1;
					}
					else if (symbol == 18)
					{
						int zeros = reader.ReadBits(7) + 11;
						i += zeros - 1;
					}
					i++;
				}
				return lengths;
			}
		}

		/// <summary>
		/// bitsAvailable counts the bits held in bitBuffer and bitsConsumed those already used;
		/// Position counts every bit taken, including skipped and stored ones.
		/// </summary>
		private sealed class BitReader
		{
			private uint bitBuffer;

			private int bitsConsumed;

			private int bitsAvailable;

			private Stream stream;

			internal long Position;

			internal BitReader(Stream stream)
			{
				this.stream = stream;
			}

			/// <summary>
			/// Adds whole bytes above the held bits until count bits are ready, then masks off the
			/// low count bits. Example: with 3 bits left, ReadBits(4) loads a byte, returns 3 old
			/// bits and 1 new one, then shifts out the 9 used bits and keeps 7. Shifting once 8 are
			/// used keeps fewer than 8 used bits between calls, so reads of up to 16 bits fit the
			/// 32-bit buffer.
			/// </summary>
			internal int ReadBits(int count)
			{
				this.Position += count;
				int needed = count - (this.bitsAvailable - this.bitsConsumed);
				while (needed > 0)
				{
					// checked turns ReadByte's -1 at end of stream into an OverflowException.
					this.bitBuffer |= checked((uint)this.stream.ReadByte()) << this.bitsAvailable;
					this.bitsAvailable += 8;
					needed -= 8;
				}
				int result = (int)(this.bitBuffer >> this.bitsConsumed) & ((1 << count) - 1);
				this.bitsConsumed += count;
				if (this.bitsAvailable == this.bitsConsumed)
				{
					this.bitsAvailable = (this.bitsConsumed = 0);
					this.bitBuffer = 0u;
					return result;
				}
				if (this.bitsConsumed >= 8)
				{
					this.bitBuffer >>= this.bitsConsumed;
					this.bitsAvailable -= this.bitsConsumed;
					this.bitsConsumed = 0;
				}
				return result;
			}

			/// <summary>
			/// Drops the fewer than 8 unread bits and counts them in Position.
			/// </summary>
			internal void AlignToByte()
			{
				if (this.bitsAvailable != this.bitsConsumed)
				{
					this.Position += this.bitsAvailable - this.bitsConsumed;
				}
				this.bitsAvailable = (this.bitsConsumed = 0);
				this.bitBuffer = 0u;
			}

			/// <summary>
			/// Expects the empty bit buffer that AlignToByte leaves; Position grows by 8 for each
			/// byte actually read.
			/// </summary>
			internal void ReadBytes(byte[] buffer, int offset, int count)
			{
				int read = this.stream.Read(buffer, offset, count);
				this.Position += read << 3;
			}
		}

		private sealed class SlidingWindow
		{
			private byte[] buffer;

			private int position;

			internal int size;

			internal long totalWritten;

			internal SlidingWindow(int size)
			{
				this.size = size;
				this.buffer = new byte[size];
			}

			internal void WriteByte(byte value)
			{
				this.buffer[this.position++] = value;
				if (this.position >= this.size)
				{
					this.position = 0;
				}
				this.totalWritten += 1L;
			}

			/// <summary>
			/// Wraps in two pieces: with size 10, position 8 and count 5, it writes indexes 8-9
			/// then 0-2, leaving position 3.
			/// </summary>
			internal void Write(byte[] data, int offset, int count)
			{
				this.totalWritten += count;
				if (count >= this.size)
				{
					Array.Copy(data, offset, this.buffer, 0, this.size);
					this.position = 0;
					return;
				}
				if (this.position + count > this.size)
				{
					int firstPart = this.size - this.position;
					int secondPart = this.position + count - this.size;
					Array.Copy(data, offset, this.buffer, this.position, firstPart);
					Array.Copy(data, offset + firstPart, this.buffer, 0, secondPart);
					this.position = secondPart;
					return;
				}
				Array.Copy(data, offset, this.buffer, this.position, count);
				this.position += count;
				if (this.position == this.size)
				{
					this.position = 0;
				}
			}

			/// <summary>
			/// Returns length bytes starting distance bytes before position; callers keep length
			/// within distance. With size 10, position 2, distance 5 and length 4, wrapped is 3, so
			/// indexes 7-9 and then index 0 are copied.
			/// </summary>
			internal byte[] CopyFromHistory(int distance, int length)
			{
				byte[] result = new byte[length];
				if (this.position < distance)
				{
					int wrapped = distance - this.position;
					if (wrapped >= length)
					{
						Array.Copy(this.buffer, this.size - wrapped, result, 0, length);
					}
					else
					{
						Array.Copy(this.buffer, this.size - wrapped, result, 0, wrapped);
						Array.Copy(this.buffer, 0, result, wrapped, length - wrapped);
					}
					return result;
				}
				Array.Copy(this.buffer, this.position - distance, result, 0, length);
				return result;
			}
		}
	}
}
