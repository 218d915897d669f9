using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using NUnit.Framework;
using BattleChipEditor;

namespace Tests
{
    [TestFixture]
    public class BattleChipTests
    {
        [SetUp]
        public void LoadRom()
        {
            Globals.ROM = Samples.Rom();
        }

        [Test]
        public void ChipRecordIsReadFromTheRomAndWrittenBack()
        {
            uint offset = (uint)(Samples.Table + 12 * 0x2C);
            byte[] before = Globals.ROM.Skip((int)offset).Take(44).ToArray();
            var chip = new BattleChip(offset);
            Assert.AreEqual("BR5E", Globals.GetROMID());
            Assert.AreEqual(new[] { 12, 19, 255 }, new int[] { chip.Code1, chip.Code2, chip.Code3 });
            Assert.AreEqual(120, chip.AttackPower);
            Assert.AreEqual(0x8000000 + Samples.Palette, chip.ChipPaletteOffset);
            CollectionAssert.AreEqual(before, chip.GetChipData());

            chip.AttackPower = 500;
            var again = new BattleChip(chip.GetChipData());
            Assert.AreEqual(500, again.AttackPower);
            Assert.AreEqual(chip.ChipImageOffset, again.ChipImageOffset);
        }

        [Test]
        public void ChipNamesJoinBothTablesAfterTheFirst256()
        {
            string[] names = Globals.getchipnames(0x27D2C, 0x27D30);
            Assert.AreEqual(256 + Samples.SecondNames, names.Length);
            Assert.AreEqual("Chip255", names[255]);
            Assert.AreEqual("Next0", names[256]);
            Assert.AreEqual("Chip█3", names[3]);
            Assert.AreEqual("BoomrArm", names[256 + 5]);
        }

        [Test]
        public void TilesEncodedTo4bppDecodeToTheSameImage()
        {
            Bitmap image = Globals.Read4BBP(16, 16, Globals.getgraphics((uint)Samples.Image, 16, 16), Palette());
            List<int> palette = Globals.getpalette(image);
            byte[] tiles = Globals.Convert4bpp(image, true, palette);
            Bitmap back = Globals.Read4BBP(16, 16, tiles, palette.ToArray());
            for (int y = 0; y < 16; y++)
                for (int x = 0; x < 16; x++)
                    Assert.AreEqual(image.GetPixel(x, y), back.GetPixel(x, y));
            // The palette goes back to the ROM's 15-bit colours unchanged.
            ushort colour = Globals.GetUint16((uint)Samples.Palette + 2);
            Assert.AreEqual(colour, (ushort)Globals.argb2bgr(Globals.bgr2argb((short)colour)));
        }

        [Test]
        public void ColourNotInThePaletteTakesTheNearestEntry()
        {
            var image = new Bitmap(8, 8);
            image.SetPixel(1, 0, Color.FromArgb(unchecked((int)0xFFF00000)));
            var palette = new List<int> { Color.Lime.ToArgb(), unchecked((int)0xFF000000), unchecked((int)0xFFF80000) };
            byte[] tiles = Globals.Convert4bpp(image, true, palette);
            Assert.AreEqual(2, tiles[0] >> 4);
        }

        static int[] Palette()
        {
            return Enumerable.Range(0, 16).Select(i => Globals.bgr2argb((short)Globals.GetUint16((uint)(Samples.Palette + i * 2)))).ToArray();
        }
    }
}
