using System;
using System.Drawing;
using System.IO;
using NUnit.Framework;

namespace Tests
{
    /// <summary>
    /// Files made for the tests: each is written to the samples folder beside the test assembly,
    /// where the README's manual runs use them too.
    /// </summary>
    public static class Samples
    {
        public static readonly string Folder = Path.Combine(Path.GetDirectoryName(typeof(Samples).Assembly.Location), "samples");

        /// <summary>Fifteen colours, each exact in 15 bits.</summary>
        public static readonly Color[] Face = new Color[15];

        static Samples()
        {
            for (int i = 0; i < 15; i++)
                Face[i] = Color.FromArgb(255, i * 16, 248 - i * 16, (i * 40) % 256 & 0xF8);
        }

        public static short ToBgr(Color c)
        {
            return (short)((c.B >> 3) << 10 | (c.G >> 3) << 5 | c.R >> 3);
        }

        public static string Write(string name)
        {
            Directory.CreateDirectory(Folder);
            string path = Path.Combine(Folder, name);
            switch (name)
            {
                case "strip.png": Strip().Save(path); break;
            }
            return path;
        }

        /// <summary>
        /// Five 40×48 frames: frame 0 a pattern of the fifteen colours; frame 1 changes cell
        /// (8, 16), frame 2 cells (0, 0) and (32, 40), frame 3 only row 6 of cell (16, 8);
        /// frame 4 is frame 0.
        /// </summary>
        static Bitmap Strip()
        {
            var bmp = new Bitmap(200, 48);
            for (int f = 0; f < 5; f++)
                for (int y = 0; y < 48; y++)
                    for (int x = 0; x < 40; x++)
                        bmp.SetPixel(f * 40 + x, y, Face[(x / 8 + y / 8 * 5 + x % 3) % 15]);
            Action<int, int, int, int> paint = (f, cx, cy, rows) =>
            {
                for (int y = cy + 8 - rows; y < cy + 8; y++)
                    for (int x = cx; x < cx + 8; x++)
                        bmp.SetPixel(f * 40 + x, y, Face[14 - (x / 8 + y / 8 * 5 + x % 3) % 15]);
            };
            paint(1, 8, 16, 8);
            paint(2, 0, 0, 8);
            paint(2, 32, 40, 8);
            paint(3, 16, 8, 2);
            return bmp;
        }
    }
}
