// Stands in for the outside image converter cfc.exe, which can't be had here.
// Usage: cfc OPTION in out, with OPTION one of -pq, -c, -p, -pc.

using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;

namespace cfc
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: cfc -pq|-c|-p|-pc in out");
                return 1;
            }

            try
            {
                byte[] output;
                switch (args[0])
                {
                    case "-pq":
                        output = ToPixels(args[1]);
                        break;
                    case "-c":
                        output = Deflate(File.ReadAllBytes(args[1]));
                        break;
                    case "-p":
                        output = Pad(File.ReadAllBytes(args[1]));
                        break;
                    case "-pc":
                        output = Deflate(ToPixels(args[1]));
                        break;
                    default:
                        Console.Error.WriteLine("cfc: unknown option " + args[0]);
                        return 1;
                }
                File.WriteAllBytes(args[2], output);
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("cfc: " + ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// The bytes written here are only width, height and raw ARGB pixels, not the CFC image
        /// layout the real cfc.exe produces.
        /// </summary>
        static byte[] ToPixels(string path)
        {
            using (Bitmap bmp = new Bitmap(path))
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryWriter w = new BinaryWriter(ms);
                w.Write(bmp.Width);
                w.Write(bmp.Height);
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        w.Write(bmp.GetPixel(x, y).ToArgb());
                    }
                }
                w.Flush();
                return ms.ToArray();
            }
        }

        static byte[] Deflate(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (DeflateStream ds = new DeflateStream(ms, CompressionMode.Compress))
                {
                    ds.Write(data, 0, data.Length);
                }
                return ms.ToArray();
            }
        }

        static byte[] Pad(byte[] data)
        {
            byte[] padded = new byte[(data.Length + 4095) / 4096 * 4096];
            Buffer.BlockCopy(data, 0, padded, 0, data.Length);
            return padded;
        }
    }
}
