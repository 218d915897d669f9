/*
 * Loads a whole ROM file into memory and shows 256 consecutive 16-bit colours from a chosen offset
 * as a 16×16 grid of swatches, where the user can edit the colour at that offset and save the
 * bytes back. Colours are stored as 15-bit BGR values (red in the low five bits) and are converted
 * to and from 32-bit ARGB by bgr2argb and argb2bgr. The Offset property is the hub. The numeric
 * box, scroll bar, grid clicks and paging keys all set it, and its setter clamps the value, syncs
 * both controls, refreshes the colour box and redraws the grid and the graphics window. ACT, PAL
 * and DMP palette files are read into ARGB arrays, which can be searched for in the ROM or written
 * into it, and ranges of ROM colours can be exported in those formats.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ΘPalette
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // UpdateValues writes to numericUpDown1 and vScrollBar1, so it must come after
            // InitializeComponent has created them.
            UpdateValues();
        }

        /// <summary>
        /// Copies user settings into fields and controls. The settings handler calls it again, so
        /// new values take effect without a restart. The small skip drives both the numeric box
        /// increment and the scroll bar SmallChange. The medium skip is both the Page Up/Down step
        /// and the scroll bar LargeChange.
        /// </summary>
        void UpdateValues()
        {
            oddspossible = Properties.Settings.Default.OddNumbersPossible;
            awritecol = Properties.Settings.Default.AutomaticlyWriteColor;
            numericUpDown1.Increment = Properties.Settings.Default.SmallSkipAmount;
            vScrollBar1.SmallChange = Properties.Settings.Default.SmallSkipAmount;
            mediumskip = Properties.Settings.Default.MediumSkipAmount;
            vScrollBar1.LargeChange = mediumskip;
            largeskip = Properties.Settings.Default.LargeSkipAmount;
            paletteformat = Properties.Settings.Default.PerferedPaletteFormat;
            fileformat = Properties.Settings.Default.PerferedFileFormat;
        }
        
        /// <summary>
        /// When true, every parseable edit in the colour box is written into ROM at once instead of
        /// waiting for Enter or focus loss.
        /// </summary>
        bool awritecol;
        /// <summary>
        /// When false, the Offset setter rounds odd offsets up to the next even one, so reads stay
        /// on 16-bit boundaries.
        /// </summary>
        bool oddspossible;
        int mediumskip, largeskip;
        /// <summary>
        /// Used as 1-based FilterIndex values for the palette and ROM file dialogs.
        /// </summary>
        int paletteformat, fileformat;

        /// <summary>
        /// Returns every start index in source where tosearch matches word by word, with bit 15 of
        /// each 16-bit value masked off. The quick first-byte test is not affected by the mask,
        /// because bit 15 sits in the second byte. Starts advance one byte at a time, so odd
        /// addresses can match. For example, pattern bytes 1F 80 match ROM bytes 1F 00, since
        /// 0x801F &amp; 0x7FFF equals 0x001F.
        /// </summary>
        List<int> Search(byte[] source, byte[] tosearch)
        {
            List<int> possiblesearchresults = new List<int>();

            for (int i = 0; i <= source.Length - tosearch.Length; i++)
            {
                if (source[i] == tosearch[0])
                {
                    bool found = true;

                    for (int s = 0; s < tosearch.Length; s += 2)
                    {
                        if ((getint16(source, i + s) & 0x7FFF) != (getint16(tosearch, s) & 0x7FFF))
                        {
                            found = false;
                            break;
                        }

                    }
                    if (found == true) possiblesearchresults.Add(i);
                }
            }
            return possiblesearchresults;
        }

        /// <summary>
        /// The whole file held in memory. Edits change this array in place, and the file on disk
        /// changes only through Save or Save As.
        /// </summary>
        public byte[] ROM;

        #region Filename

        string filename;

        /// <summary>
        /// Setting the name also puts the bare file name, without its folder, into the window
        /// title.
        /// </summary>
        string Filename
        {
            set
            {
                filename = value;
                this.Text = string.Format("ΘPalette -({0})", Path.GetFileName(filename));
            }
            get
            {
                return filename;
            }
        }

        #endregion

        /// <summary>
        /// The order matters here. ROM must be loaded and gw created before Offset is assigned,
        /// because the setter reads ROM and calls gw.updatepic. Any previous graphics window is
        /// disposed and its menu check cleared, because a fresh one is built for the new file.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog opn = new OpenFileDialog();
            opn.Filter = "GBA ROM |*.GBA|NDSROM |*.NDS|DMP FILES|*.DMP|ALLFILES|*.*";
            opn.FilterIndex = fileformat;
            if (opn.ShowDialog() != DialogResult.Cancel)
            {
                Filename = opn.FileName;
                ROM = File.ReadAllBytes(Filename);
                groupBox1.Enabled = true;
                numericUpDown1.Maximum = ROM.Length;
                vScrollBar1.Maximum = ROM.Length;
                if (gw != null)
                {
                    graphicsWindowToolStripMenuItem.Checked = false;
                    gw.Dispose();
                }
                gw = new GraphicsWindow(this);
                vScrollBar1.Value = 0;
                // Assigning Offset directly forces the first draw even when the controls already
                // read 0, since an unchanged value raises no ValueChanged.
                Offset = 0; //Important... Jump start!                
                gw.updatepic();
                saveAsToolStripMenuItem.Enabled = true;
                saveToolStripMenuItem.Enabled = true;
                toolsToolStripMenuItem.Enabled = true;
                paletteToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Reads two bytes at offset as a short in machine byte order, which is little-endian on
        /// usual Windows hardware. For example, bytes 1F 7C give 0x7C1F. It throws
        /// IndexOutOfRangeException when fewer than two bytes remain.
        /// </summary>
        private static unsafe short getint16(byte[] rom, int offset)
        {
            if (offset < 0 || offset > rom.Length - 2) throw new IndexOutOfRangeException();
            fixed (byte* p = &rom[0])
            {
                return *(short*)(p + offset);
            }
        }

        /// <summary>
        /// Writing this field directly skips the clamping, control syncing and redraw that the
        /// Offset property performs.
        /// </summary>
        public int offset;
        /// <summary>
        /// The setter clamps values below 0 to 0, and values past Length-2 to Length-32; for
        /// example, 0xFFF in a 0x1000-byte ROM becomes 0xFE0. It also rounds odd values up unless
        /// odd offsets are allowed. It needs ROM and gw to be set.
        /// </summary>
        public int Offset
        {
            get { return offset; }
            set
            {
                if (value < 0) value = 0;
                if (value > ROM.Length - 2) value = ROM.Length - 32;
                if (value % 2 != 0 && !oddspossible) value++;
                offset = value;
                // Assigning these controls can raise their ValueChanged handlers, which set Offset
                // again. This settles because a second pass over an already adjusted value leaves
                // it unchanged, so the controls see no further change.
                vScrollBar1.Value = Offset;
                numericUpDown1.Value = Offset;
                textBox1.Text = getint16(ROM, Offset).ToString("X4");
                updatepicbox(Offset);
                gw.updatepic();
            }
        }

        /// <summary>
        /// Each 5-bit channel (red in bits 0–4, green in 5–9, blue in 10–14) is shifted left 3 to
        /// give a value from 0 to 248, with alpha fixed at 255 and bit 15 ignored. For example,
        /// 0x001F gives 0xFFF80000 and 0x7FFF gives 0xFFF8F8F8.
        /// </summary>
        public static int bgr2argb(short bgr)
        {
            int a = 255;
            int r = (bgr & 0x1F) << 3;
            int g = ((bgr & 0x3E0) >> 5) << 3;
            int b = ((bgr & 0x7C00) >> 10) << 3;
            return (a << 24) | (r << 16) | (g << 8) | b;
        }


        /// <summary>
        /// Paints 256 colours, two bytes each starting at offset, row by row as 16-pixel squares.
        /// If the ROM ends first, getint16 throws and the partly painted bitmap is returned with
        /// the rest left unpainted. The caller owns the returned bitmap.
        /// </summary>
        Bitmap GeneratePaletteImage(byte[] ROM, int offset)
        {
            Bitmap bit = new Bitmap(256, 256);
            int color = 0;
            using (Graphics g = Graphics.FromImage(bit))
            for (int y = 0; y < 256; y += 16)
                for (int x = 0; x < 256; x += 16)
                {
                    try
                    {
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(bgr2argb(getint16(ROM, offset + (color * 2))))))
                            g.FillRectangle(brush, x, y, 16, 16);
                        color++;
                    }
                    catch (Exception)
                    {
                        return bit;
                    }
                }
            return bit;
        }

        void updatepicbox(int offset)
        {
            // The old image is disposed only after the new one is assigned, so the picture box
            // never holds a disposed image.
            Image old = pictureBox1.Image;
            pictureBox1.Image = GeneratePaletteImage(ROM, Offset);
            if (old != null) old.Dispose();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Each swatch is 16 pixels, so col and row fall between 0 and 15. Each swatch is 2
            // bytes and each row 32 bytes, so a click at (40, 20) gives col 2, row 1 and moves
            // Offset forward by 4 + 32 = 36, bringing the clicked colour to the top left.
            int col = ((MouseEventArgs)e).X / 16;
            int row = ((MouseEventArgs)e).Y / 16;
            Offset += (col * 2) + (row * 32);
        }

        /// <summary>
        /// Writes value in machine byte order, with the same bounds rule as getint16.
        /// </summary>
        private static unsafe void setint16(byte[] ROM, int offset, short value)
        {
            if (offset < 0 || offset > ROM.Length - 2) throw new IndexOutOfRangeException();
            fixed (byte* p = &ROM[offset])
            {
                *(short*)p = value;
            }
        }


        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // HexNumber parsing into Int16 accepts up to FFFF as a raw bit pattern, so "8000"
                // keeps bit 15 set. Text that does not parse leaves the ROM as it is.
                short value;
                if (!Int16.TryParse(textBox1.Text, System.Globalization.NumberStyles.HexNumber, null, out value)) return;
                // Only the main grid is redrawn here; the graphics window is refreshed on the next
                // Offset change.
                setint16(ROM, Offset, value);
                updatepicbox(Offset);
                e.Handled = true;
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // Both controls route into the Offset setter, which applies the clamping and keeps the
            // other control in step.
            Offset = (int)numericUpDown1.Value;
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            Offset = vScrollBar1.Value;
        }


        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Nothing happens
        /// until a ROM is loaded and the viewer group is enabled.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (groupBox1.Enabled)
            {
                if (e.KeyCode == Keys.Space)
                {
                    // Samples the single screen pixel under the mouse cursor. Setting the text
                    // triggers the TextChanged preview, and moving focus to the box lets Enter
                    // commit the colour. SuppressKeyPress keeps the space from reaching the
                    // focused control.
                    Bitmap bit = new Bitmap(1, 1);
                    using (Graphics g = Graphics.FromImage(bit))
                        g.CopyFromScreen(Control.MousePosition, new Point(0, 0), new Size(1, 1));
                    textBox1.Text = argb2bgr(bit.GetPixel(0, 0).ToArgb()).ToString("X4");
                    bit.Dispose();
                    textBox1.Focus();
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                // Keys.Next is Page Down and Keys.Prior is Page Up. Holding Ctrl uses the large
                // skip instead of the medium one.
                if (e.KeyCode == Keys.Next && e.Control) { Offset += largeskip; e.Handled = true; }
                else if (e.KeyCode == Keys.Next) { Offset += mediumskip; e.Handled = true; }
                if (e.KeyCode == Keys.Prior && e.Control) { Offset -= largeskip; e.Handled = true; return; }
                if (e.KeyCode == Keys.Prior) { Offset -= mediumskip; e.Handled = true; return; }
            }
        }

        /// <summary>
        /// Leaving the box commits the same way Enter does, so an edit is written even if the user
        /// tabs or clicks away.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            short value;
            if (!Int16.TryParse(textBox1.Text, System.Globalization.NumberStyles.HexNumber, null, out value)) return;
            setint16(ROM, Offset, value);
            updatepicbox(Offset);
        }

        /// <summary>
        /// Partial or empty text fails to parse and is silently ignored, which leaves the preview
        /// as it was. Because the Offset setter also fills this box, auto-write then writes back
        /// the value just read, which leaves the bytes as they were.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                short value = Int16.Parse(textBox1.Text, System.Globalization.NumberStyles.HexNumber);
                panel1.BackColor = Color.FromArgb(bgr2argb(value));
                if (awritecol) //Auto overwrite
                {
                    writeint16(ROM, Offset, value);
                    updatepicbox(Offset);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the top five bits of each 8-bit channel; red shifts right 19, that is 16 plus 3.
        /// For example, 0xFFF8F8F8 gives 0x7FFF. Alpha and the low three bits of each channel are
        /// dropped, so only colours made by bgr2argb convert back exactly.
        /// </summary>
        private static int argb2bgr(int argb)
        {
            int Rb = (argb & 0x00FF0000) >> 19;
            int Gb = (argb & 0x0000FF00) >> 11;
            int Bb = (argb & 0x000000FF) >> 3;
            return (Bb << 10) | (Gb << 5) | Rb;
        }

        /// <summary>
        /// Only updates the colour box. ROM changes on commit, or at once if auto-write is on.
        /// </summary>
        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            ColorDialog ncol = new ColorDialog();
            if (ncol.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
                textBox1.Text = argb2bgr(ncol.Color.ToArgb()).ToString("X4");
            ncol.Dispose();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Overwrites the current file with the in-memory ROM.
            File.WriteAllBytes(Filename, ROM);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog svefle = new SaveFileDialog();
            svefle.Filter = "GBA ROM |*.GBA|NDSROM |*.NDS|DMP FILES|*.DMP|ALLFILES|*.*";
            svefle.FilterIndex = fileformat;
            if (svefle.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                // Filename changes first, so later plain Saves go to the new path.
                Filename = svefle.FileName;
                File.WriteAllBytes(Filename, ROM);
            }
        }
     
        /// <summary>
        /// Three bytes per colour in R, G, B order, with alpha 255. A 768-byte table gives 256
        /// colours, and one or two trailing bytes are ignored.
        /// </summary>
        private static int[] readACT(byte[] actfile)
        {
            int[] result = new int[actfile.Length / 3];
            for (int i = 0; i <= actfile.Length - 3; i += 3)
                result[i / 3] = Color.FromArgb(actfile[i], actfile[i + 1], actfile[i + 2]).ToArgb();
            return result;
        }

        /// <summary>
        /// Skips a 24-byte header, then reads four bytes per entry, using the first three as R, G,
        /// B. This matches the layout writePAL produces.
        /// </summary>
        private static int[] readPAL(byte[] palfile)
        {
            List<int> result = new List<int>();
            for (int i = 24; i <= palfile.Length - 4; i += 4)
                result.Add(Color.FromArgb(palfile[i], palfile[i + 1], palfile[i + 2]).ToArgb());
            return result.ToArray();
        }

        /// <summary>
        /// Raw 15-bit values, two bytes each, converted to ARGB. An odd trailing byte is ignored.
        /// </summary>
        private int[] readDMP(byte[] DMPFILE)
        {
            List<int> result = new List<int>();
            for (int i = 0; i <= DMPFILE.Length - 2; i += 2)
                result.Add(Color.FromArgb(bgr2argb(getint16(DMPFILE, i))).ToArgb());
            return result.ToArray();
        }

        #region palette converts (has otherstuf too)

        /// <summary>
        /// Same behaviour and bounds rule as setint16.
        /// </summary>
        static unsafe void writeint16(byte[] source, int offset, short value)
        {
            if (offset < 0 || offset > source.Length - 2) throw new IndexOutOfRangeException();
            fixed (byte* p = &source[offset])
            {
                *(short*)p = value;
            }
        }

        /// <summary>
        /// Packs two pixels per byte, the first in the low nibble and the second in the high. Each
        /// index comes from an exact palette match or the nearest colour, so the palette should
        /// hold at most 16 entries for indices to fit a nibble. Tiled mode walks 8×8 tiles left to
        /// right and top to bottom and reads whole tiles, so width and height need to be multiples
        /// of 8. For an 8×8 image, count4bpp is (64 + 0 + 1) / 2 = 32 bytes.
        /// </summary>
        static unsafe byte[] Convert4bpp(Bitmap bit, bool tiled, List<int> pal)
        {
            BitmapData bmData = bit.LockBits(new Rectangle(0, 0, bit.Width, bit.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int* scan32 = (int*)bmData.Scan0.ToPointer();
            int width = bit.Width, height = bit.Height;
            int count4bpp = (height * width + (width * height) % 2 + 1) / 2;

            byte[] target = new byte[count4bpp];
            if (tiled == true)
            {
                int where = 0;
                for (int tiley = 0; tiley < height; tiley += 8)
                    for (int tilex = 0; tilex < width; tilex += 8)
                        for (int y = 0; y < 8; y++)
                            for (int x = 0; x < 8; x++)
                            {
                                byte A = 0, B = 0;
                                int toform = (scan32 + tilex + ((tiley + y) * width))[x];
                                if (pal.Contains(toform)) A = (byte)pal.IndexOf(toform);
                                else A = (byte)getClosest2BppPaletteIdx(pal, toform);
                                // The x++ steps to the second pixel of the pair, so each inner
                                // pass consumes two pixels.
                                x++;
                                toform = (scan32 + tilex + ((tiley + y) * width))[x];
                                if (pal.Contains(toform)) B = (byte)(pal.IndexOf(toform) << 4);
                                else B = (byte)(getClosest2BppPaletteIdx(pal, toform) << 4);
                                target[where] = (byte)(B | A);
                                where++;
                            }
            }
            else
            {
                int where = 0;
                for (int i = 0; i < width * height; i++)
                {

                    int toform = scan32[i];
                    byte A = 0, B = 0;
                    if (pal.Contains(toform)) A = (byte)pal.IndexOf(toform);
                    else A = (byte)getClosest2BppPaletteIdx(pal, toform);
                    i++;
                    toform = scan32[i];
                    if (pal.Contains(toform)) B = (byte)(pal.IndexOf(toform) << 4);
                    else B = (byte)(getClosest2BppPaletteIdx(pal, toform) << 4);
                    target[where] = (byte)(B | A);
                    where++;

                }
            }
            bit.UnlockBits(bmData);
            return target;
        }

        /// <summary>
        /// Starts with index 0 as best. It returns the first exact match found from index 1 on,
        /// otherwise the index with the smallest distance, with ties keeping the lower index. An
        /// empty list returns 0.
        /// </summary>
        static int getClosest2BppPaletteIdx(List<int> pal, int col)
        {
            int closest = 0;
            for (int i = 1; i < pal.Count; i++)
            {
                if (pal[i] == col) return i;
                if (color2BppDistance(col, pal[i]) < color2BppDistance(col, pal[closest]))
                    closest = i;
            }
            return closest;
        }

        /// <summary>
        /// Sum of absolute R, G and B differences, from 0 to 765, with alpha ignored. For example,
        /// 0xFF0000 against 0x800000 gives 127.
        /// </summary>
        static int color2BppDistance(int c1, int c2)
        {
            int r1 = (c1 & 0xFF0000) >> 16;
            int g1 = (c1 & 0xFF00) >> 8;
            int b1 = (c1 & 0xFF);

            int r2 = (c2 & 0xFF0000) >> 16;
            int g2 = (c2 & 0xFF00) >> 8;
            int b2 = (c2 & 0xFF);

            return Math.Abs(r1 - r2) + Math.Abs(g1 - g2) + Math.Abs(b1 - b2);
        }

        /// <summary>
        /// Encodes numberofcolors entries starting at colors[offset] as 15-bit values, two bytes
        /// each. Offset 2 with 3 colours takes entries 2, 3 and 4 and yields 6 bytes.
        /// </summary>
        byte[] Colors2Bytes(int[] colors, int offset, int numberofcolors)
        {
            byte[] ret = new byte[numberofcolors * 2];
            for (int i = 0; i < numberofcolors; i++)
            {
                int c = colors[offset + i];
                short c16 = (short)argb2bgr(c);
                writeint16(ret, i * 2, c16);
            }
            return ret;
        }

        #endregion
        /// <summary>
        /// The reader is chosen by extension; an unrecognised extension leaves an empty array.
        /// PaletteOptions picks a start and count within the file's colours. Those are converted to
        /// ROM format and searched for, and matches open in a SearchResults window that is given
        /// this form.
        /// </summary>
        private void searchPaletteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog pal = new OpenFileDialog();
            pal.Filter = "Pal File| *.PAL|Adobe Color Table|*.ACT|Palette Dump|*.DMP";
            pal.FilterIndex = paletteformat;
            if (pal.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                string ext = Path.GetExtension(pal.FileName);
                int[] PALFILE = new int[0];
                switch (ext.ToUpper())
                {
                    case ".ACT": PALFILE = readACT(File.ReadAllBytes(pal.FileName)); break;
                    case ".PAL": PALFILE = readPAL(File.ReadAllBytes(pal.FileName)); break;
                    case ".DMP": PALFILE = readDMP(File.ReadAllBytes(pal.FileName)); break;
                }
                PaletteOptions PO = new PaletteOptions(PALFILE);
                if (PO.ShowDialog() != DialogResult.Cancel)
                {
                    int offset = PO.returnoffset, numcol = PO.numcolors;
                    byte[] colors = Colors2Bytes(PALFILE, offset, numcol);
                    List<int> searchresults = Search(ROM, colors);
                    if (searchresults.Count > 0)
                    {
                        SearchResults SR = new SearchResults(this, searchresults);
                        SR.Show();
                    }
                    else MessageBox.Show("Palette was not found in this file.", "No Results", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void savePaletteImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog svfle = new SaveFileDialog();
            svfle.Filter = "PNG Image |*.png";
            if (svfle.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                // Writes the same 256-colour grid that the viewer shows for the current offset.
                GeneratePaletteImage(ROM, Offset).Save(svfle.FileName);
            }
        }

        /// <summary>
        /// Fixed 768 bytes, that is 256 RGB triplets. Entries past count stay zero.
        /// </summary>
        byte[] writeACT(int offset, int count)
        {
            byte[] ret = new byte[768];
            int ct = 0;
            for (int i = offset; i < offset + (count * 2); i += 2)
            {
                Color c = Color.FromArgb(bgr2argb(getint16(ROM, i)));
                ret[ct] = c.R; ret[ct + 1] = c.G; ret[ct + 2] = c.B;
                ct += 3;
            }
            return ret;
        }
        /// <summary>
        /// Copies count raw 16-bit values unchanged, bit 15 included.
        /// </summary>
        byte[] writeDMP(int offset, int count)
        {
            byte[] ret = new byte[count * 2];
            int ct = 0;
            for (int i = offset; i < offset + (count * 2); i += 2)
            {
                writeint16(ret, ct, getint16(ROM, i));
                ct += 2;
            }
            return ret;
        }

        /// <summary>
        /// 0x418 is 1048 bytes: the 24-byte header followed by 256 four-byte entries. Each entry's
        /// fourth byte stays zero, and entries past count stay zero.
        /// </summary>
        byte[] writePAL(int offset, int count)
        {
            byte[] ret = new byte[0x418];
            int curr = 24;
            byte[] palheader = new byte[] { 0x52, 0x49, 0x46, 0x46, 0x10, 0x04, 0x00, 0x00, 0x50, 0x41, 0x4c, 0x20, 0x64, 0x61, 0x74, 0x61, 0x04, 0x04, 0x00, 0x00, 0x00, 0x03, 0x00, 0x01 };
            Array.Copy(palheader, 0, ret, 0, palheader.Length);
            for (int i = offset; i < offset + (count * 2); i += 2)
            {
                Color c = Color.FromArgb(bgr2argb(getint16(ROM, i)));
                ret[curr] = c.R; ret[curr + 1] = c.G; ret[curr + 2] = c.B;
                curr += 4;
            }
            return ret;
        }

        /// <summary>
        /// The path is chosen first. Then SavePaletteOptions, seeded with the current Offset,
        /// supplies the start and count, and the writer is picked by extension; any other extension
        /// writes nothing.
        /// </summary>
        private void savePaletteFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog svpal = new SaveFileDialog();
            svpal.Filter = "Pal File| *.PAL|Adobe Color Table|*.ACT|Palette Dump|*.DMP";
            svpal.FilterIndex = paletteformat;
            if (svpal.ShowDialog() != DialogResult.Cancel)
            {
                SavePaletteOptions SPO = new SavePaletteOptions(Offset);
                if (SPO.ShowDialog() != DialogResult.Cancel)
                {
                    string exten = Path.GetExtension(svpal.FileName).ToUpper();
                    switch (exten)
                    {
                        case ".ACT": File.WriteAllBytes(svpal.FileName, writeACT(SPO.returnoffset, SPO.returncount)); break;
                        case ".PAL": File.WriteAllBytes(svpal.FileName, writePAL(SPO.returnoffset, SPO.returncount)); break;
                        case ".DMP": File.WriteAllBytes(svpal.FileName, writeDMP(SPO.returnoffset, SPO.returncount)); break;
                        default: return;
                    }
                }
            }
        }

        private void importPaletteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog pal = new OpenFileDialog();
            pal.Filter = "Pal File| *.PAL|Adobe Color Table|*.ACT|Palette Dump|*.DMP";
            pal.FilterIndex = paletteformat;
            if (pal.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                string ext = Path.GetExtension(pal.FileName);
                int[] PALFILE = new int[0];
                switch (ext.ToUpper())
                {
                    case ".ACT": PALFILE = readACT(File.ReadAllBytes(pal.FileName)); break;
                    case ".PAL": PALFILE = readPAL(File.ReadAllBytes(pal.FileName)); break;
                    case ".DMP": PALFILE = readDMP(File.ReadAllBytes(pal.FileName)); break;
                }
                PaletteOptions PO = new PaletteOptions(PALFILE);
                if (PO.ShowDialog() != DialogResult.Cancel)
                {
                    // Copies numcol file colours, beginning at the chosen file index, into ROM at
                    // the current Offset, converting each to 15 bits. For example, index 4, count
                    // 2 and Offset 0x100 put file colours 4 and 5 at 0x100 and 0x102.
                    int offset = PO.returnoffset, numcol = PO.numcolors, ct = 0;
                    for (int i = Offset; i < Offset + (numcol * 2); i += 2)
                    {
                        writeint16(ROM, i, (short)argb2bgr(PALFILE[offset + ct]));
                        ct++;
                    }
                    updatepicbox(Offset);
                    gw.updatepic();
                }
            }
        }

        /// <summary>
        /// CheckOnClick flips Checked before Click runs, so the handler sees the new state.
        /// </summary>
        private void graphicsWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (graphicsWindowToolStripMenuItem.Checked) gw.Show();
            else gw.Hide();
        }

        /// <summary>
        /// Created in the Open handler for each loaded ROM, and disposed and replaced when another
        /// file is opened.
        /// </summary>
        GraphicsWindow gw;

        /// <summary>
        /// Hands a web address to the shell, which opens it in the default browser.
        /// </summary>
        private void theRockmanEXEZoneToolStripMenuItem_Click(object sender, EventArgs e) { System.Diagnostics.Process.Start("http://fansite.example"); }

        /// <summary>
        /// The About box is shown non-modally.
        /// </summary>
        private void aboutΘPaletteToolStripMenuItem_Click(object sender, EventArgs e)
        { AboutBox1 ab = new AboutBox1(); ab.Show(); }

        /// <summary>
        /// The dialog is modal, and UpdateValues runs however it was closed, so saved settings take
        /// effect at once.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SettingsSelection ss = new SettingsSelection();
            ss.ShowDialog();
            UpdateValues();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// The Offset Manager is given this form and shown non-modally.
        /// </summary>
        private void offsetManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Offset_Manager SM = new Offset_Manager(this);
            SM.Show();
        }

    }

}
