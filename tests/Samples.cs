using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using NUnit.Framework;

namespace Tests
{
    /// <summary>Writes every sample file before the tests run.</summary>
    [SetUpFixture]
    public class WriteSamples
    {
        [SetUp]
        public void All()
        {
            foreach (string name in new[] { "strip.png", "chips.gba", "folder.sav", "colors.gba", "face.PAL", "face.ACT", "face.DMP" })
                Samples.Write(name);
        }
    }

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
                case "chips.gba": File.WriteAllBytes(path, Rom()); break;
                case "folder.sav": File.WriteAllBytes(path, Save(Key)); break;
                case "colors.gba": File.WriteAllBytes(path, Colors()); break;
                case "face.PAL": File.WriteAllBytes(path, Encoding.ASCII.GetBytes("RIFF\x10\x04\0\0PAL data\x04\x04\0\0\0\x03\0\x01").Concat(Sixteen.SelectMany(c => new[] { c.R, c.G, c.B, (byte)0 })).ToArray()); break;
                case "face.ACT": File.WriteAllBytes(path, Sixteen.SelectMany(c => new[] { c.R, c.G, c.B }).ToArray()); break;
                case "face.DMP": File.WriteAllBytes(path, Sixteen.SelectMany(c => BitConverter.GetBytes(ToBgr(c))).ToArray()); break;
            }
            return path;
        }

        /// <summary>Black, then the fifteen colours: the palette of the sample ROMs and palette files.</summary>
        public static Color[] Sixteen { get { return new[] { Color.FromArgb(255, 0, 0, 0) }.Concat(Face).ToArray(); } }

        public const int Colours = 0x100, OddColours = 0x301, HighBitColours = 0x200, Tiles = 0x400;

        /// <summary>
        /// A 4 KiB file for the palette editor: the sixteen colours at 0x100 and at the odd offset
        /// 0x301, again at 0x200 with bit 15 set, 4bpp tiles in colours 1 to 15 from 0x400, and
        /// other bytes elsewhere.
        /// </summary>
        public static byte[] Colors()
        {
            byte[] file = new byte[0x1000];
            for (int i = 0; i < file.Length; i++)
                file[i] = (byte)(i * 37 + 11);
            for (int i = 0; i < 16; i++)
            {
                short c = ToBgr(Sixteen[i]);
                BitConverter.GetBytes(c).CopyTo(file, Colours + i * 2);
                BitConverter.GetBytes(c).CopyTo(file, OddColours + i * 2);
                BitConverter.GetBytes((short)(c | 0x8000)).CopyTo(file, HighBitColours + i * 2);
            }
            for (int i = 0; i < 0x400; i++)
                file[Tiles + i] = (byte)(1 + i % 15 | (1 + i / 32 % 15) << 4);
            return file;
        }

        public const int Table = 0x21DA8, Chips = 411, FirstNames = 260, SecondNames = 160, Image = 0x2C000, Palette = 0x2D000;
        public const byte Key = 0x5A;

        /// <summary>
        /// A game code BR5E ROM: the chip table at 0x21DA8 (chip n has codes n % 26, (n + 7) % 26,
        /// * for every fifth chip, attack n * 10, and one 16×16 image in colours 1 to 15 of its palette); name table
        /// pointers at 0x27D2C and 0x27D30 to 260 names "Chip0"… (name 3 holds the unknown byte 0xC0)
        /// and 160 names "Next0"… (name 5 is BoomrArmSyncTrgr).
        /// </summary>
        public static byte[] Rom()
        {
            byte[] rom = new byte[0x30000];
            Encoding.ASCII.GetBytes("BR5E").CopyTo(rom, 0xAC);
            for (int n = 0; n < Chips; n++)
            {
                int at = Table + n * 0x2C;
                rom[at] = (byte)(n % 26);
                rom[at + 1] = (byte)((n + 7) % 26);
                rom[at + 2] = (byte)(n % 5 == 0 ? 26 : 255);
                rom[at + 3] = 255;
                rom[at + 8] = (byte)(n % 50);
                BitConverter.GetBytes((ushort)(n * 10)).CopyTo(rom, at + 26);
                BitConverter.GetBytes(0x8000000 + Image).CopyTo(rom, at + 36);
                BitConverter.GetBytes(0x8000000 + Palette).CopyTo(rom, at + 40);
            }
            NameTable(rom, 0x27D2C, 0x28000, FirstNames, n => n == 3 ? "Chip?3" : "Chip" + n);
            NameTable(rom, 0x27D30, 0x2A000, SecondNames, n => n == 5 ? "BoomrArmSyncTrgr" : "Next" + n);
            for (int i = 0; i < 128; i++)
                rom[Image + i] = (byte)(1 + i % 15 | (15 - i % 15) << 4);
            for (int i = 0; i < 16; i++)
                BitConverter.GetBytes(ToBgr(i == 0 ? Color.Black : Face[i - 1])).CopyTo(rom, Palette + i * 2);
            return rom;
        }

        static void NameTable(byte[] rom, int pointer, int at, int count, Func<int, string> name)
        {
            BitConverter.GetBytes(0x8000000 + at).CopyTo(rom, pointer);
            int text = count * 2;
            for (int n = 0; n < count; n++)
            {
                BitConverter.GetBytes((ushort)text).CopyTo(rom, at + n * 2);
                foreach (char c in name(n))
                    rom[at + text++] = (byte)(char.IsLower(c) ? c - 59 : char.IsUpper(c) ? c - 54 : char.IsDigit(c) ? c - 47 : 0xC0);
                rom[at + text++] = 0xE6;
            }
        }

        /// <summary>
        /// A save of 0x100 + 26384 bytes: the data after the header XORed with key, but for its
        /// key at 0x106C, which stays plain; folder 1, 2 and the extra folder at 0x2178, 0x21B4
        /// and 0x21F0 hold chips 10 + i, 300 + i and 40 + i with their first codes.
        /// </summary>
        public static byte[] Save(byte key)
        {
            byte[] data = new byte[26384];
            for (int i = 0; i < 26384; i++)
                data[i] = (byte)(i * 7);
            for (int i = 0; i < 30; i++)
            {
                int[] chips = { 10 + i, 300 + i, 40 + i };
                for (int f = 0; f < 3; f++)
                    BitConverter.GetBytes((ushort)(chips[f] + ((chips[f] % 26 * 2) << 8))).CopyTo(data, 0x2178 + f * 0x3C + i * 2);
            }
            for (int i = 0x106C; i < 0x1070; i++)
                data[i] = key;
            byte[] file = new byte[0x100 + data.Length];
            for (int i = 0; i < data.Length; i++)
                file[0x100 + i] = (byte)(i >= 0x106C && i < 0x1070 ? data[i] : data[i] ^ key);
            return file;
        }

        /// <summary>
        /// Five 40×48 frames in four colours, fewer than a palette's sixteen: frame 0 a pattern;
        /// frame 1 changes cell (8, 16), frame 2 cells (0, 0) and (32, 40), frame 3 only rows 6
        /// and 7 of cell (16, 8); frame 4 is frame 0.
        /// </summary>
        static Bitmap Strip()
        {
            var bmp = new Bitmap(200, 48);
            for (int f = 0; f < 5; f++)
                for (int y = 0; y < 48; y++)
                    for (int x = 0; x < 40; x++)
                        bmp.SetPixel(f * 40 + x, y, Face[(x / 8 + y / 8 * 5 + x % 3) % 4]);
            Action<int, int, int, int> paint = (f, cx, cy, rows) =>
            {
                for (int y = cy + 8 - rows; y < cy + 8; y++)
                    for (int x = cx; x < cx + 8; x++)
                        bmp.SetPixel(f * 40 + x, y, Face[3 - (x / 8 + y / 8 * 5 + x % 3) % 4]);
            };
            paint(1, 8, 16, 8);
            paint(2, 0, 0, 8);
            paint(2, 32, 40, 8);
            paint(3, 16, 8, 2);
            return bmp;
        }
    }
}
