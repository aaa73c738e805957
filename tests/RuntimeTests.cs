using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using App.DynamicDispatch;
using Xunit;

public class RuntimeTests
{
	// Packs bits, in the order they are read, into bytes (least significant bit first).
	private static byte[] Bits(string bits)
	{
		bits = bits.Replace(" ", "");
		byte[] bytes = new byte[(bits.Length + 7) / 8];
		for (int i = 0; i < bits.Length; i++)
		{
			bytes[i / 8] |= (byte)(bits[i] == '1' ? 1 << (i % 8) : 0);
		}
		return bytes;
	}

	private static string Inflate(byte[] data)
	{
		MemoryStream output = new MemoryStream();
		Inflater.Decompress(new MemoryStream(data), output);
		return Encoding.ASCII.GetString(output.ToArray());
	}

	private static readonly byte[] StoredAbc = { 0x0B, 0x8C, 0xFA, (byte)'a', (byte)'b', (byte)'c' };

	[Fact]
	public void StoredBlockDecompresses() => Assert.Equal("abc", Inflate(StoredAbc));

	[Fact]
	public void FixedCodeBlockWithACopyDecompresses() => Assert.Equal("abcabcabc", Inflate(Bits("1 011 10010001 10010010 10010011 0000100 00010 0000000")));

	[Fact]
	public void DynamicCodeBlockDecompresses()
	{
		string header = "1 001 00000 00000 0111 000 000 100" + string.Concat(Enumerable.Repeat(" 000", 14)) + " 100";
		string lengths = " 1 0110101 0 1 1111111 1 1001000 0 0";
		Assert.Equal("aa", Inflate(Bits(header + lengths + " 0 0 1")));
	}

	private static Stream Payload(bool compressed, byte[] data)
	{
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream);
		writer.Write(true);
		writer.Write(compressed);
		writer.Write((ushort)2);
		writer.Write(new byte[] { 1 ^ 5, (byte)'x' ^ 5, 5, 5, 5, 5 });
		writer.Write(data);
		stream.Position = 0;
		return stream;
	}

	[Fact]
	public void DecodesPlainAndCompressedPayloads()
	{
		Assert.Equal("abc", Encoding.ASCII.GetString(XorStreamDecoder.DecodeStream(Payload(false, Encoding.ASCII.GetBytes("abc"))).ToArray()));
		Assert.Equal("abc", Encoding.ASCII.GetString(XorStreamDecoder.DecodeStream(Payload(true, StoredAbc)).ToArray()));
	}

	private static int IndexOf(MethodInfo method) => method.MetadataToken - 0x06000000;

	[Fact]
	public void DecryptsAndInvokesStaticAndInstanceMethodsByIndexKeepingTheInvoker()
	{
		int decrypt = IndexOf(typeof(StringCrypt).GetMethod("Decrypt"));
		Assert.NotEqual("abc", StringCrypt.Decrypt("abc", 63040));
		Assert.Equal("abc", MethodCache.Invoke(decrypt, null, StringCrypt.Decrypt("abc", 63040), 63040));
		IntList list = new IntList();
		int add = IndexOf(typeof(IntList).GetMethod("Add"));
		Assert.Equal(0, MethodCache.Invoke(add, list, 5));
		Assert.Equal(1, MethodCache.Invoke(add, list, 6));
		Assert.Equal(new[] { 5, 6 }, list.ToArray());
		var invokers = (Dictionary<int, IMethodInvoker>)typeof(MethodCache).GetField("invokers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(MethodCache.Instance);
		Assert.True(invokers.ContainsKey(decrypt) && invokers.ContainsKey(add));
	}

	[Fact]
	public void IndexWithNoMethodThrows() => Assert.Throws<InvalidOperationException>(() => MethodCache.Invoke(0xFFFFFF, null));
}
