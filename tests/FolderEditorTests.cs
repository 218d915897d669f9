using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using Battle_Network_Folder_Editor;

namespace Tests
{
    [TestFixture, RequiresSTA]
    public class FolderEditorTests
    {
        Form1 form;
        ComboBox[] chips, codes;

        /// <summary>Folder > New on a copy of the sample ROM, as the program starts.</summary>
        [SetUp]
        public void OpenRom()
        {
            form = new Form1();
            string rom = Ui.Temp("chips.gba");
            File.Copy(Samples.Write("chips.gba"), rom);
            Ui.Click(form, "newToolStripMenuItem", Ui.Press("OK"), Ui.File(rom));
            chips = Ui.Get<ComboBox[]>(form, "comboboxchips");
            codes = Ui.Get<ComboBox[]>(form, "comboboxcodes");
        }

        [TearDown]
        public void Close()
        {
            form.Dispose();
        }

        void Fill(Func<int, int> chip, Func<int, int> code)
        {
            for (int i = 0; i < 30; i++)
            {
                chips[i].SelectedIndex = chip(i);
                codes[i].SelectedIndex = code(i);
            }
        }

        string Rows()
        {
            return string.Join(" ", Enumerable.Range(0, 30).Select(i => chips[i].SelectedIndex + "/" + codes[i].SelectedIndex));
        }

        [Test]
        public void NewListsTheRomsChipNamesAndCodes()
        {
            Assert.AreEqual(256 + Samples.SecondNames, chips[0].Items.Count);
            Assert.AreEqual("Chip█3", chips[29].Items[3]);
            Assert.AreEqual("Next0", chips[29].Items[256]);
            Assert.AreEqual("*", codes[0].Items[26]);

            // An unknown game code gives 500 empty names.
            var other = new Form1();
            string rom = Ui.Temp("unknown.gba");
            byte[] data = Samples.Rom();
            System.Text.Encoding.ASCII.GetBytes("XXXX").CopyTo(data, 0xAC);
            File.WriteAllBytes(rom, data);
            Ui.Click(other, "newToolStripMenuItem", Ui.Press("OK"), Ui.File(rom));
            Assert.AreEqual(500, Ui.Get<ComboBox[]>(other, "comboboxchips")[0].Items.Count);
            other.Dispose();
        }

        [Test]
        public void SavedFolderOpensBackWithChipsPast255()
        {
            Fill(i => i * 14, i => i % 27);
            string saved = Rows();
            // A blank row is written as chip 0 with code A.
            chips[0].SelectedIndex = codes[0].SelectedIndex = -1;
            string dump = Ui.Temp("folder.DMP");
            Ui.Click(form, "saveToolStripMenuItem", Ui.File(dump));
            Assert.AreEqual(60, new FileInfo(dump).Length);
            Assert.AreEqual(0, BitConverter.ToUInt16(File.ReadAllBytes(dump), 0));
            // Chip 406 with code C: 0x96, and above it the code doubled plus one for 256.
            Assert.AreEqual(0x0596, BitConverter.ToUInt16(File.ReadAllBytes(dump), 29 * 2));

            // With the ROM dialog cancelled, no folder is asked for.
            var other = new Form1();
            Ui.Click(other, "openFolderToolStripMenuItem", Ui.Press("OK"), Ui.File(null));
            Ui.Click(other, "openFolderToolStripMenuItem", Ui.Press("OK"), Ui.File(Samples.Write("chips.gba")), Ui.File(dump));
            form.Dispose();
            form = other;
            chips = Ui.Get<ComboBox[]>(form, "comboboxchips");
            codes = Ui.Get<ComboBox[]>(form, "comboboxcodes");
            Assert.AreEqual(saved, Rows());
        }

        [Test]
        public void EachFolderIsReadFromTheSave()
        {
            string save = Samples.Write("folder.sav");
            string[] items = { "folder1ToolStripMenuItem", "folder2ToolStripMenuItem", "extraFolderToolStripMenuItem" };
            int[] first = { 10, 300, 40 };
            for (int f = 0; f < 3; f++)
            {
                Ui.Click(form, items[f], Ui.File(save));
                Assert.AreEqual(first[f] + 29, chips[29].SelectedIndex);
                Assert.AreEqual((first[f] + 29) % 26, codes[29].SelectedIndex);
            }
        }

        [Test]
        public void FolderWrittenToTheSaveComesBackWithItsChecksum()
        {
            string save = Ui.Temp("write.sav");
            File.WriteAllBytes(save, Samples.Save(Samples.Key));
            Fill(i => 250 + i, i => 26 - i % 27);
            Ui.Click(form, "folder2ToolStripMenuItem1", Ui.File(save));
            string written = Rows();

            byte[] file = File.ReadAllBytes(save);
            // Only folder 2 and the checksum change: file offsets 0x100 past their places in the data.
            byte[] before = Samples.Save(Samples.Key);
            Assert.IsTrue(Enumerable.Range(0, file.Length).Where(i => file[i] != before[i]).All(i => i >= 0x1D6C && i < 0x1D70 || i >= 0x22B4 && i < 0x22F0));

            byte[] data = file.Skip(0x100).Select((b, i) => i >= 0x106C && i < 0x1070 ? b : (byte)(b ^ Samples.Key)).ToArray();
            int sum = BitConverter.ToInt32(data, 0x1C6C);
            data[0x1C6C] = data[0x1C6D] = data[0x1C6E] = data[0x1C6F] = 0;
            Assert.AreEqual(data.Sum(b => b) + 24, sum);

            Fill(i => 0, i => 0);
            Ui.Click(form, "folder2ToolStripMenuItem", Ui.File(save));
            Assert.AreEqual(written, Rows());
            // The other folders are left as they were.
            Ui.Click(form, "folder1ToolStripMenuItem", Ui.File(save));
            Assert.AreEqual(39, chips[29].SelectedIndex);
        }

        [Test]
        public void ChipListHasANameAndCodeLinePerRow()
        {
            Fill(i => i, i => 26 - i % 27);
            chips[5].SelectedIndex = codes[5].SelectedIndex = -1;
            string list = Ui.Temp("list.TXT");
            Ui.Click(form, "generatechiplistFolderToolStripMenuItem", Ui.File(list));
            string[] lines = File.ReadAllLines(list);
            Assert.AreEqual(30, lines.Length);
            Assert.AreEqual("Chip4 - W", lines[4]);
            Assert.AreEqual(" - ", lines[5]);
        }

        [Test]
        public void CheatPutsThirtyAddressValueLinesOnTheClipboard()
        {
            Fill(i => 300, i => 1);
            Ui.Click(form, "extraFolderToolStripMenuItem2", Ui.Press("Yes"));
            string[] lines = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.AreEqual(30, lines.Length);
            Assert.AreEqual("820021F0 032C", lines[0]);
            Assert.AreEqual("8200222A 032C", lines[29]);
        }

        [Test]
        public void StartOfGameFolderChangesOnlyItsSixtyBytes()
        {
            string rom = Ui.Get<string>(form, "openedfile");
            byte[] before = File.ReadAllBytes(rom);
            Fill(i => 20 + i, i => 3);
            Ui.Click(form, "startOfGameFolderToolStripMenuItem", Ui.Press("OK"));
            byte[] after = File.ReadAllBytes(rom);
            Assert.AreEqual(before.Length, after.Length);
            var changed = Enumerable.Range(0, after.Length).Where(i => before[i] != after[i]).ToArray();
            Assert.AreEqual(0x213AC, changed.First());
            Assert.LessOrEqual(changed.Last(), 0x213AC + 59);
            Assert.AreEqual(20 + (6 << 8), BitConverter.ToUInt16(after, 0x213AC));
        }

        [Test]
        public void EditMenuBlanksChecksAndRandomizesRows()
        {
            Fill(i => 12, i => 0);
            Assert.AreEqual(Color.Red, codes[0].BackColor);
            codes[0].SelectedIndex = 19;
            Assert.AreNotEqual(Color.Red, codes[0].BackColor);

            Ui.Click(form, "allBlankToolStripMenuItem", Ui.Press("Yes"));
            Assert.IsTrue(chips.Concat(codes).All(c => c.SelectedIndex == -1));

            var valid = Ui.Get<System.Collections.Generic.List<System.Collections.Generic.List<int>>>(form, "codes");
            Ui.Click(form, "allRandomToolStripMenuItem", Ui.Press("Yes"));
            Assert.IsTrue(Enumerable.Range(0, 30).All(i => chips[i].SelectedIndex > 0 && valid[chips[i].SelectedIndex].Contains(codes[i].SelectedIndex)));

            Ui.Click(form, "sameCodeToolStripMenuItem", dialog =>
            {
                ((CodeSelectDialog)dialog).comboBox1.SelectedIndex = 7;
                ((CodeSelectDialog)dialog).checkBox1.Checked = true;
                Ui.Press("OK")(dialog);
            });
            Assert.IsTrue(codes.All(c => c.SelectedIndex == 7 || c.SelectedIndex == 26));
            Assert.IsTrue(Enumerable.Range(0, 30).All(i => valid[chips[i].SelectedIndex].Contains(codes[i].SelectedIndex)));
            string rows = Rows();
            Ui.Click(form, "sameCodeToolStripMenuItem", Ui.Press("Cancel"));
            Assert.AreEqual(rows, Rows());
        }

        [Test]
        public void FocusedCodeBoxShowsItsChipsValidCodes()
        {
            chips[2].SelectedIndex = 5;
            Ui.Call(form, "cb2_GotFocus", codes[2], EventArgs.Empty);
            Assert.AreEqual("Valid Codes: F M * █ ", Ui.Get<ToolStripTextBox>(form, "toolStripTextBox1").Text);
        }

        [Test]
        public void ExitClosesTheProgram()
        {
            Ui.Click(form, "exitToolStripMenuItem");
            Assert.IsFalse(form.Visible);
            Application.DoEvents(); // takes the quit that Exit posts
        }
    }
}
