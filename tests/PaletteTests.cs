/*
 * Drives the palette editor's main form through its own event handlers, reached by reflection
 * through the Ui helper, and answers each file dialog or prompt those handlers open. Before every
 * test, SetUp resets the application settings, copies the sample ROM to a temporary path and opens
 * it through the File menu; TearDown disposes every open form and resets the settings again. The
 * persisted settings are the state tests share, so anything a test saves is gone before the next
 * one starts. Tests check the form's Offset, its ROM bytes, the pixels it draws and the files it
 * writes.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;
using ΘPalette;

namespace Tests
{
    [TestFixture]
    public class PaletteTests
    {
        Form1 form;
        string file;

        static ApplicationSettingsBase Settings
        {
            // Properties.Settings.Default is found by reflection in Form1's assembly; as
            // ApplicationSettingsBase it gives Reset, Reload and lookup by setting name.
            get { return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("ΘPalette.Properties.Settings").GetProperty("Default").GetValue(null, null); }
        }

        /// <summary>File > Open on a copy of the sample file, with the default settings.</summary>
        [SetUp]
        public void Open()
        {
            Settings.Reset();
            // Ui.Temp deletes any earlier file at that path, so File.Copy, which is not allowed to
            // overwrite, succeeds on every run.
            file = Ui.Temp("colors.gba");
            File.Copy(Samples.Write("colors.gba"), file);
            form = new Form1();
            Ui.Click(form, "openToolStripMenuItem", Ui.File(file));
        }

        [TearDown]
        public void Close()
        {
            // ToArray takes a snapshot first, because disposing a form removes it from OpenForms
            // while the loop is still running.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                open.Dispose();
            Settings.Reset();
        }

        T Control<T>(string name) { return Ui.Get<T>(form, name); }

        /// <summary>
        /// Each cell is 16 pixels square, and the centre pixel is sampled: Cell(1, 8) reads pixel
        /// (24, 136). A cell is one 2-byte colour and a row is 32 bytes, so at offset 0 that cell
        /// holds the colour at 0x102, which is Sixteen[1].
        /// </summary>
        Color Cell(int x, int y) { return ((Bitmap)Control<PictureBox>("pictureBox1").Image).GetPixel(x * 16 + 8, y * 16 + 8); }

        static void AreSame(Color expected, Color actual) { Assert.AreEqual(expected.ToArgb(), actual.ToArgb()); }

        /// <summary>
        /// The private KeyDown handler is called directly. Keys.Next and Keys.Prior are Page Down
        /// and Page Up.
        /// </summary>
        void Key(Keys key) { Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(key)); }

        [Test]
        public void OpenShowsTheColoursAndEveryControlMovesTheOffset()
        {
            Assert.AreEqual(0, form.Offset);
            AreSame(Samples.Sixteen[1], Cell(1, 8));
            Control<NumericUpDown>("numericUpDown1").Value = 0x40;
            Assert.AreEqual(0x40, form.Offset);
            Control<VScrollBar>("vScrollBar1").Value = 0x60;
            Assert.AreEqual(0x60, form.Offset);
            // Column 3, row 2 is 6 + 64 bytes on.
            Ui.Call(form, "pictureBox1_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 3 * 16 + 4, 2 * 16 + 4, 0));
            // The click lands on column 3, row 2, so 0x60 + 6 + 64 = 0xA6.
            Assert.AreEqual(0x60 + 70, form.Offset);
            Key(Keys.Next);
            // With the default settings, Page Down moves one row (32 bytes) and Ctrl+Page Down
            // moves 16 rows (512 bytes). The two Page Up presses undo both steps.
            Assert.AreEqual(0x60 + 70 + 32, form.Offset);
            Key(Keys.Next | Keys.Control);
            Assert.AreEqual(0x60 + 70 + 32 + 512, form.Offset);
            Key(Keys.Prior | Keys.Control);
            Key(Keys.Prior);
            Assert.AreEqual(0x60 + 70, form.Offset);
            Assert.AreEqual(0x60 + 70, Control<NumericUpDown>("numericUpDown1").Value);
        }

        [Test]
        public void OffsetIsClampedAndRoundedToEven()
        {
            form.Offset = -5;
            Assert.AreEqual(0, form.Offset);
            form.Offset = 0x1000;
            // The highest offset allowed is the file length minus one row of 32 bytes, so a full
            // row still fits.
            Assert.AreEqual(0x1000 - 32, form.Offset);
            form.Offset = 0x101;
            // Odd offsets are off by default, and 0x101 becomes 0x102.
            Assert.AreEqual(0x102, form.Offset);
        }

        [Test]
        public void TypedSwatchAndSampledColoursAreWritten()
        {
            form.Offset = 0x100;
            var text = Control<TextBox>("textBox1");
            text.Text = "7C00";
            // With the default settings, typing alone leaves the ROM unchanged;
            // SettingsTakeEffectAndLast shows the other case.
            Assert.AreEqual(0, BitConverter.ToInt16(form.ROM, 0x100), "written before Enter");
            Ui.Call(form, "textBox1_KeyUp", text, new KeyEventArgs(Keys.Return));
            Assert.AreEqual(0x7C00, BitConverter.ToInt16(form.ROM, 0x100));
            // 0x7C00 puts 31 in the blue bits 10 to 14, and 31 << 3 gives a blue of 248. Cell (0,
            // 0) at offset 0x100 is the word just written.
            AreSame(Color.FromArgb(0, 0, 248), Cell(0, 0));
            text.Text = "001F";
            Ui.Call(form, "textBox1_Leave", text, EventArgs.Empty);
            Assert.AreEqual(0x001F, BitConverter.ToInt16(form.ROM, 0x100));
            // An empty or non-hex value is not written.
            text.Text = "";
            Ui.Call(form, "textBox1_KeyUp", text, new KeyEventArgs(Keys.Return));
            text.Text = "G";
            Ui.Call(form, "textBox1_Leave", text, EventArgs.Empty);
            Assert.AreEqual(0x001F, BitConverter.ToInt16(form.ROM, 0x100));

            // The dialog opened by double-clicking the swatch is answered with OK, and the text
            // box then reads 0000.
            Ui.Run(() => Ui.Call(form, "panel1_DoubleClick", null, EventArgs.Empty), Ui.Press("OK"));
            Assert.AreEqual("0000", text.Text);

            // Space takes the screen's colour under the mouse: here a shown cell.
            for (int i = 0; i < 20; i++) Application.DoEvents();
            // At offset 0x100, cell (2, 8) shows the word at 0x204. The ROM stores Sixteen[2]
            // there with bit 15 set, yet the expected text has that bit clear.
            Cursor.Position = Control<PictureBox>("pictureBox1").PointToScreen(new Point(2 * 16 + 8, 8 * 16 + 8));
            Key(Keys.Space);
            Assert.AreEqual(Samples.ToBgr(Samples.Sixteen[2]).ToString("X4"), text.Text);
        }

        [Test]
        public void SaveAndSaveAsWriteTheEditedBytes()
        {
            form.ROM[0x10] = 0xAB;
            Ui.Click(form, "saveToolStripMenuItem");
            // Save writes back to the opened file in place.
            CollectionAssert.AreEqual(form.ROM, File.ReadAllBytes(file));
            string other = Ui.Temp("other.gba");
            form.ROM[0x11] = 0xCD;
            Ui.Click(form, "saveAsToolStripMenuItem", Ui.File(other));
            CollectionAssert.AreEqual(form.ROM, File.ReadAllBytes(other));
            // Save As writes only the new path, so the first file still holds the first edit.
            Assert.AreEqual(0xAB, File.ReadAllBytes(file)[0x10]);
        }

        [Test]
        public void SearchListsEveryMatchAndJumpsToTheChosenOne()
        {
            // The search is given the 16-colour DMP, and one more dialog is answered with OK.
            Ui.Click(form, "searchPaletteToolStripMenuItem", Ui.File(Samples.Write("face.DMP")), Ui.Press("OK"));
            SearchResults results = Application.OpenForms.OfType<SearchResults>().Single();
            ListBox list = Ui.Get<ListBox>(results, "listBox1");
            // Bit 15 is not compared, and odd offsets are found too.
            CollectionAssert.AreEqual(new[] { "00000100", "00000200", "00000301" }, list.Items);
            list.SelectedIndex = 1;
            // Choosing a result moves the main form to that offset.
            Assert.AreEqual(0x200, form.Offset);

            string white = Ui.Temp("white.ACT");
            File.WriteAllBytes(white, new byte[] { 255, 255, 255 });
            // A single-colour ACT search answers two dialogs, and no second results window appears
            // beside the one still open.
            Ui.Click(form, "searchPaletteToolStripMenuItem", Ui.File(white), Ui.Press("OK"), Ui.Press("OK"));
            Assert.AreEqual(1, Application.OpenForms.OfType<SearchResults>().Count());
        }

        [Test]
        public void ImportWritesTheChosenColoursAtTheOffset()
        {
            form.Offset = 0x40;
            Ui.Click(form, "importPaletteToolStripMenuItem", Ui.File(Samples.Write("face.ACT")), dialog =>
            {
                Ui.Get<NumericUpDown>(dialog, "numericUpDown1").Value = 2;
                Ui.Get<NumericUpDown>(dialog, "numericUpDown2").Value = 3;
                Ui.Press("OK")(dialog);
            });
            // The dialog's two values, 2 and 3, select Sixteen[2] to Sixteen[4], which are written
            // to 0x40, 0x42 and 0x44. The fourth word, at 0x46, is left unchanged.
            var written = Enumerable.Range(0, 4).Select(i => BitConverter.ToInt16(form.ROM, 0x40 + i * 2)).ToArray();
            CollectionAssert.AreEqual(Samples.Sixteen.Skip(2).Take(3).Select(Samples.ToBgr), written.Take(3));
            Assert.AreNotEqual(Samples.ToBgr(Samples.Sixteen[5]), written[3]);
        }

        [Test]
        public void ThePaletteIsSavedAsImageAndAsPalFile()
        {
            form.Offset = 0x100;
            string png = Ui.Temp("grid.png");
            Ui.Click(form, "savePaletteImageToolStripMenuItem", Ui.File(png));
            using (var image = new Bitmap(png))
                AreSame(Samples.Sixteen[3], image.GetPixel(3 * 16 + 8, 8));

            form.Offset = 0;
            string pal = Ui.Temp("out.PAL");
            Ui.Click(form, "savePaletteFileToolStripMenuItem", Ui.File(pal), dialog =>
            {
                Ui.Get<NumericUpDown>(dialog, "numericUpDown1").Value = 0x100;
                Ui.Press("OK")(dialog);
            });
            byte[] bytes = File.ReadAllBytes(pal);
            // 0x418 = 1048 bytes: a 24-byte RIFF header plus 256 entries of four bytes. Only the
            // first 16 entries match the sample and the rest are zero, even though the form's
            // offset is 0 while those colours lie at 0x100.
            Assert.AreEqual(0x418, bytes.Length);
            CollectionAssert.AreEqual(File.ReadAllBytes(Samples.Write("face.PAL")), bytes.Take(24 + 16 * 4));
            Assert.IsTrue(bytes.Skip(24 + 16 * 4).All(b => b == 0));
        }

        [Test]
        public void PaletteFilesReadBackWhatIsWritten()
        {
            int[] colours = Samples.Sixteen.Select(c => c.ToArgb()).ToArray();
            // Each writer's output is passed to the matching reader. The PAL and ACT readers
            // return more entries than were written, so only the first 16 are compared. Face
            // colours are exact in 15 bits, so ARGB values survive the round trip.
            CollectionAssert.AreEqual(colours, ((int[])Ui.Call(form, "readPAL", Ui.Call(form, "writePAL", 0x100, 16))).Take(16));
            CollectionAssert.AreEqual(colours, ((int[])Ui.Call(form, "readACT", Ui.Call(form, "writeACT", 0x100, 16))).Take(16));
            CollectionAssert.AreEqual(colours, (int[])Ui.Call(form, "readDMP", Ui.Call(form, "writeDMP", 0x100, 16)));
            // An ACT read always gives 256 entries, even when only 16 were written.
            Assert.AreEqual(256, ((int[])Ui.Call(form, "readACT", Ui.Call(form, "writeACT", 0x100, 16))).Length);
        }

        [Test]
        public void GraphicsWindowDrawsTilesInTheCurrentPaletteAndHidesOnClose()
        {
            form.Offset = 0x100;
            Ui.Click(form, "graphicsWindowToolStripMenuItem");
            GraphicsWindow window = Ui.Get<GraphicsWindow>(form, "gw");
            Assert.IsTrue(window.Visible);
            Ui.Get<NumericUpDown>(window, "numericUpDown1").Value = Samples.Tiles;
            Func<Color> first = () => ((Bitmap)Ui.Get<PictureBox>(window, "pictureBox1").Image).GetPixel(0, 0);
            // The first tile's first pixel is colour 1 of the palette.
            AreSame(Samples.Sixteen[1], first());
            form.Offset = 0x102;
            AreSame(Samples.Sixteen[2], first());

            // Closing only hides the window and clears the menu tick, so the same instance is
            // shown again on the next click.
            window.Close();
            Assert.IsFalse(window.Visible);
            Assert.IsFalse(Control<ToolStripMenuItem>("graphicsWindowToolStripMenuItem").Checked);
            Ui.Click(form, "graphicsWindowToolStripMenuItem");
            Assert.IsTrue(window.Visible);
        }

        [Test]
        public void SettingsTakeEffectAndLast()
        {
            Ui.Click(form, "settingsToolStripMenuItem", dialog =>
            {
                Ui.Get<CheckBox>(dialog, "checkBox1").Checked = true;
                Ui.Get<CheckBox>(dialog, "checkBox2").Checked = true;
                Ui.Get<NumericUpDown>(dialog, "numericUpDown2").Value = 6;
                Ui.Press("OK")(dialog);
            });
            form.Offset = 0x101;
            // With these settings, odd offsets stay as set and Page Down moves 6 bytes: 0x101 + 6
            // = 0x107.
            Assert.AreEqual(0x101, form.Offset);
            Key(Keys.Next);
            Assert.AreEqual(0x107, form.Offset);
            Control<TextBox>("textBox1").Text = "1234";
            // Here the typed value is written at once, without Enter.
            Assert.AreEqual(0x1234, BitConverter.ToInt16(form.ROM, 0x107));

            Ui.Click(form, "settingsToolStripMenuItem", dialog =>
            {
                Ui.Get<NumericUpDown>(dialog, "numericUpDown2").Value = 8;
                Ui.Press("Cancel")(dialog);
            });
            // Reload reads the stored settings: OK saved 6 and odd offsets, and Cancel discarded
            // the 8.
            Settings.Reload();
            Assert.AreEqual(6, Settings["MediumSkipAmount"]);
            Assert.AreEqual(true, Settings["OddNumbersPossible"]);
        }

        [Test]
        public void OffsetManagerKeepsNamedOffsetsBetweenOpenings()
        {
            form.Offset = 0x100;
            Ui.Click(form, "offsetManagerToolStripMenuItem");
            Offset_Manager manager = Application.OpenForms.OfType<Offset_Manager>().Single();
            Ui.Get<TextBox>(manager, "textBox1").Text = "face";
            Ui.Click(manager, "addButton");
            manager.Close();

            form.Offset = 0;
            Settings.Reload();
            Ui.Click(form, "offsetManagerToolStripMenuItem");
            manager = Application.OpenForms.OfType<Offset_Manager>().Single();
            ListBox list = Ui.Get<ListBox>(manager, "listBox1");
            // The saved entry survives closing the manager and reloading the settings, and it is
            // shown as the offset in eight hex digits followed by its name.
            CollectionAssert.AreEqual(new[] { "00000100 face" }, list.Items);
            list.SelectedIndex = 0;
            Ui.Call(manager, "listBox1_DoubleClick", list, EventArgs.Empty);
            Assert.AreEqual(0x100, form.Offset);
            Ui.Click(manager, "removeButton");
            Settings.Reload();
            // Removing the only entry stores an empty SavedOffsets string.
            Assert.AreEqual("", Settings["SavedOffsets"]);
        }

        [Test]
        public void AboutShowsNameAndVersionAndExitCloses()
        {
            Ui.Click(form, "aboutΘPaletteToolStripMenuItem");
            AboutBox1 about = Application.OpenForms.OfType<AboutBox1>().Single();
            Assert.AreEqual("ΘPalette", Ui.Get<Label>(about, "labelProductName").Text);
            Assert.AreEqual("Version 1.0.0.0", Ui.Get<Label>(about, "labelVersion").Text);
            Ui.Click(about, "okButton");
            // The about box's OK button hides the dialog, and Exit disposes the main form.
            Assert.IsFalse(about.Visible);

            Ui.Click(form, "exitToolStripMenuItem");
            Assert.IsTrue(form.IsDisposed);
        }
    }
}
