using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using NUnit.Framework;
using AnimatedMugshotGenerator;

namespace Tests
{
    [TestFixture]
    public class MugshotTests
    {
        [Test]
        public void GenerateWritesOnePiecePerChangedCellOfEachFrame()
        {
            string strip = Samples.Write("strip.png"), dump = Ui.Temp("face.DMP");
            var form = new Form1();
            Ui.Click(form, "button1", Ui.File(strip), Ui.File(dump));

            byte[] file = File.ReadAllBytes(dump);
            // 28-byte header, 30 background tiles and 4 changed ones, the palette, four ints,
            // 68 bytes of set-up, then the frame table and 5 maps with 4 pieces in all.
            Assert.AreEqual(28 + 34 * 32 + 4 + 32 + 16 + 68 + 20 + 5 * 25 + 4 * 5, file.Length);
            int table = BitConverter.ToInt32(file, 16);
            var pieces = Enumerable.Range(0, 5).Select(f =>
            {
                int at = table + BitConverter.ToInt32(file, table + f * 4) + 20;
                var list = new System.Collections.Generic.List<string>();
                for (; file[at] != 0xFF; at += 5)
                    list.Add(string.Format("{0} {1} {2}", file[at] - 0x1E, (sbyte)file[at + 1], (sbyte)file[at + 2]));
                return string.Join(", ", list);
            }).ToArray();
            // Frame 3's cell differs only in its lower rows.
            CollectionAssert.AreEqual(new[] { "", "0 -12 -8", "1 -20 -24, 2 12 16", "3 -4 -16", "" }, pieces);

            // The header's palette end is followed by the trailer, and sixteen colours precede it
            // even though the strip has fewer; the first background pixel is frame 0's.
            int end = BitConverter.ToInt32(file, 12);
            CollectionAssert.AreEqual(new[] { 16, 22, 49, 76 }, Enumerable.Range(0, 4).Select(i => BitConverter.ToInt32(file, end + i * 4)));
            Assert.AreEqual(32, BitConverter.ToInt32(file, end - 36));
            short colour = BitConverter.ToInt16(file, end - 32 + (file[28] & 15) * 2);
            Assert.AreEqual(Samples.ToBgr(Samples.Face[0]), colour);
        }

        [Test]
        public void CancellingTheSaveDialogWritesNothing()
        {
            string before = string.Join(",", Directory.GetFiles(Path.GetDirectoryName(Ui.Temp("x"))));
            Ui.Click(new Form1(), "button1", Ui.File(Samples.Write("strip.png")), Ui.File(null));
            Assert.AreEqual(before, string.Join(",", Directory.GetFiles(Path.GetDirectoryName(Ui.Temp("x")))));
        }
    }
}
