// Stands in for the CabLib cabinet library, which can't be had here.
// It stores files uncompressed in a Microsoft cabinet (MSCF) file.

using System;
using System.Collections;
using System.IO;
using System.Text;

namespace CabLib
{
    public class Compress
    {
        private const int BlockSize = 32768;

        public void SwitchCompression(bool enable)
        {
            // Files are stored uncompressed either way.
        }

        public void CompressFileList(ArrayList files, string cabFile, bool overwrite, bool storeAttributes, int splitSize)
        {
            int count = files.Count;
            byte[][] names = new byte[count][];
            byte[][] contents = new byte[count][];
            DateTime[] times = new DateTime[count];
            int total = 0;
            int filesSize = 0;

            for (int n = 0; n < count; n++)
            {
                string[] item = (string[])files[n];
                contents[n] = File.ReadAllBytes(item[0]);
                times[n] = File.GetLastWriteTime(item[0]);
                names[n] = Encoding.ASCII.GetBytes(item[1] + "\0");
                total += contents[n].Length;
                filesSize += 16 + names[n].Length;
            }

            byte[] data = new byte[total];
            int pos = 0;
            for (int n = 0; n < count; n++)
            {
                Buffer.BlockCopy(contents[n], 0, data, pos, contents[n].Length);
                pos += contents[n].Length;
            }

            int blocks = (total + BlockSize - 1) / BlockSize;
            int headerSize = 36;
            int folderSize = 8;
            int dataStart = headerSize + folderSize + filesSize;
            int cabSize = dataStart + blocks * 8 + total;

            using (BinaryWriter w = new BinaryWriter(File.Create(cabFile)))
            {
                w.Write(Encoding.ASCII.GetBytes("MSCF"));
                w.Write((uint)0);
                w.Write((uint)cabSize);
                w.Write((uint)0);
                w.Write((uint)(headerSize + folderSize));
                w.Write((uint)0);
                w.Write((byte)3);
                w.Write((byte)1);
                w.Write((ushort)1);
                w.Write((ushort)count);
                w.Write((ushort)0);
                w.Write((ushort)0);
                w.Write((ushort)0);

                w.Write((uint)dataStart);
                w.Write((ushort)blocks);
                w.Write((ushort)0);

                int offset = 0;
                for (int n = 0; n < count; n++)
                {
                    DateTime t = times[n];
                    w.Write((uint)contents[n].Length);
                    w.Write((uint)offset);
                    w.Write((ushort)0);
                    w.Write((ushort)(((t.Year - 1980) << 9) | (t.Month << 5) | t.Day));
                    w.Write((ushort)((t.Hour << 11) | (t.Minute << 5) | (t.Second / 2)));
                    w.Write((ushort)0x20);
                    w.Write(names[n]);
                    offset += contents[n].Length;
                }

                for (int start = 0; start < total; start += BlockSize)
                {
                    int size = Math.Min(BlockSize, total - start);
                    w.Write((uint)0);
                    w.Write((ushort)size);
                    w.Write((ushort)size);
                    w.Write(data, start, size);
                }
            }
        }
    }
}
