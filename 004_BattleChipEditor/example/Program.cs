namespace BattleChipExample
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using BattleChipEditor;

    /// <summary>
    /// Uses the library on a ROM file: prints a chip, raises its attack power, exports its image
    /// and, when a PNG is given, imports it back into the ROM.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.WriteLine("usage: BattleChipExample ROM TABLE(hex) CHIP WIDTH HEIGHT OUT.png [IN.png]");
                return;
            }

            Globals.ROM = File.ReadAllBytes(args[0]);
            uint offset = uint.Parse(args[1], NumberStyles.HexNumber) + (uint.Parse(args[2]) * 0x2C);
            int width = int.Parse(args[3]), height = int.Parse(args[4]);
            string id = Globals.GetROMID();
            Console.WriteLine("ROM id: " + id);

            BattleChip chip = new BattleChip(offset);
            // The name tables' pointers, as the folder editor finds them for each game code.
            bool six = id == "BR6P" || id == "BR6E";
            if (six || id == "BR5P" || id == "BR5E")
            {
                string[] names = six ? Globals.getchipnames(0x1263B8, 0x1263BC) : Globals.getchipnames(0x27D2C, 0x27D30);
                Console.WriteLine("Name: " + names[int.Parse(args[2])]);
            }

            Console.WriteLine("Codes: {0} {1} {2} {3}, MB {4}, attack {5}", chip.Code1, chip.Code2, chip.Code3, chip.Code4, chip.MB, chip.AttackPower);
            chip.AttackPower += 10;
            Array.Copy(chip.GetChipData(), 0, Globals.ROM, offset, 44);
            Console.WriteLine("Attack power now " + new BattleChip(offset).AttackPower);

            uint image = chip.ChipImageOffset - 0x8000000, palette = chip.ChipPaletteOffset - 0x8000000;
            int[] colours = new int[16];
            for (uint i = 0; i < 16; i++)
            {
                colours[i] = Globals.bgr2argb((short)Globals.GetUint16(palette + (i * 2)));
            }

            Globals.Read4BBP(width, height, Globals.getgraphics(image, width, height), colours).Save(args[5]);
            Console.WriteLine("Image exported to " + args[5]);

            if (args.Length > 6)
            {
                Bitmap import = new Bitmap(args[6]);
                var pal = Globals.getpalette(import);
                Globals.Convert4bpp(import, true, pal).CopyTo(Globals.ROM, image);
                for (int i = 0; i < pal.Count; i++)
                {
                    Globals.SetUint16(palette + (uint)(i * 2), (ushort)Globals.argb2bgr(pal[i]));
                }

                Console.WriteLine("Image imported from " + args[6]);
            }

            File.WriteAllBytes(args[0], Globals.ROM);
            Console.WriteLine("ROM saved");
        }
    }
}
