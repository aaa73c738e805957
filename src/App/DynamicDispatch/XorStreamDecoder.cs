using System;
using System.IO;

namespace App.DynamicDispatch
{
    internal class XorStreamDecoder
    {
        public static MemoryStream DecodeStream(Stream stream)
        {
            BinaryReader br = new BinaryReader(stream);
            br.ReadBoolean();
            bool Compress = br.ReadBoolean();
            int Len = br.ReadUInt16();
            Byte[] buffer = new Byte[Len];
            br.Read(buffer, 0, Len);
            Byte[] key = new Byte[4];
            br.Read(key, 0, 4);
            for (int i = 0; i < Len; i++)
                buffer[i] ^= key[i % 4];
            new BinaryReader(new MemoryStream(buffer, false)).ReadString();
            MemoryStream result = new MemoryStream();
            if (Compress)
                Inflater.Decompress(br.BaseStream, result);
            else
                br.BaseStream.CopyTo(result);
            result.Position = 0;
            return result;
        }
    }
}
