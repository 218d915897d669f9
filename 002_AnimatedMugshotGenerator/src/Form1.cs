/*
 * Turns a strip of five 40x48 mugshot frames into a binary dump. The button handler treats the
 * leftmost frame as the base and, for each of the other four, keeps only the 8x8 tiles that differ
 * from it, recording each as a Piece with a centre-relative offset and a running tile index.
 * GenerateMugshotFile then rearranges the base frame into a 32x64 sheet and builds a palette of up
 * to 16 colours from that sheet with getPalette. It writes header values, 4-bpp tiles from
 * Convert4bpp, the palette packed by argb2bgr, fixed data and per-frame piece lists. Any colour
 * not in that palette is written as index 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace AnimatedMugshotGenerator
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the 8x8 tile whose top-left is (x, y) holds identical 32-bit ARGB
        /// values in both bitmaps; both locks are released on either path.
        /// </summary>
        private unsafe bool compareimages(Bitmap bit1, Bitmap bit2, int x, int y)
        {
            // Whole bitmaps are locked: unlocking a sub-rectangle lock can write it back at (0, 0).
            BitmapData bd1 = bit1.LockBits(new Rectangle(0, 0, bit1.Width, bit1.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData bd2 = bit2.LockBits(new Rectangle(0, 0, bit2.Width, bit2.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            for (int i = 0; i < 64; i++)
            {
                // Pixel (x + i % 8, y + i / 8), its row found through the stride.
                int* bitmap1 = (int*)((byte*)bd1.Scan0 + (y + i / 8) * bd1.Stride) + x + i % 8;
                int* bitmap2 = (int*)((byte*)bd2.Scan0 + (y + i / 8) * bd2.Stride) + x + i % 8;
                if (*bitmap1 != *bitmap2)
                {
                    bit1.UnlockBits(bd1);
                    bit2.UnlockBits(bd2);
                    return false;
                }
            }
            bit1.UnlockBits(bd1);
            bit2.UnlockBits(bd2);
            return true;
        }
        /// <summary>
        /// Collects distinct ARGB values in memory order, row by row from the top-left. It starts
        /// with lime, so lime always has index 0, and it stops at 16 entries, the most a 4-bit
        /// index can address; later new colours are not listed.
        /// </summary>
        unsafe List<int> getPalette(Bitmap img)
        {
            BitmapData bd = img.LockBits(new Rectangle(0, 0, img.Width, img.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int* bitmap = (int*)(void*)bd.Scan0;
            List<int> colors = new List<int>();
            colors.Add(Color.Lime.ToArgb()); //must include lime green
            for (int i = 0; i < img.Width * img.Height; i++)
            {
                if (!colors.Contains(bitmap[i]))
                {
                    colors.Add(bitmap[i]);
                }
                if (colors.Count == 16)
                    break;
            }
            img.UnlockBits(bd);
            return colors;
        }

        /// <summary>
        /// Expects the base frame in the image's top-left 40x48 area and frames 1 to 4 in the next
        /// four 40-pixel columns; an image smaller than 200x48 makes Clone fail.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            List<List<Piece>> pieces = new List<List<Piece>>();
            List<Bitmap> oams = new List<Bitmap>();
            Bitmap bmp;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Image Files|*.PNG;*.GIF;*.BMP";
            int index = 0;
            if (ofd.ShowDialog() != DialogResult.Cancel)
            {
                Bitmap bigimage = new Bitmap(ofd.FileName);
                // Placeholder so that pieces[i] holds frame i; GenerateMugshotFile reads the lists
                // from index 1.
                pieces.Add(null);
                bmp = bigimage.Clone(new Rectangle(0, 0, 40, 48), bigimage.PixelFormat);
                for (int i = 1; i < 5; i++)
                {
                    List<Piece> emot = new List<Piece>();
                    Bitmap frame = bigimage.Clone(new Rectangle(i * 40, 0, 40, 48), bigimage.PixelFormat);
                    for (int y = 0; y < 48; y += 8)
                    {
                        for (int x = 0; x < 40; x += 8)
                        {
                            // Tiles equal to the base frame are left out; only differing tiles
                            // become sprite tiles.
                            if (!compareimages(bmp, frame, x, y))
                            {
                                oams.Add(bigimage.Clone(new Rectangle(i * 40 + x, y, 8, 8), bigimage.PixelFormat));
                                // Offsets are relative to the frame centre (20, 24): the tile at
                                // (0, 0) gives (-20, -24) and the one at (32, 40) gives (12, 16).
                                // index runs across all frames, so it equals the tile's position
                                // in oams.
                                emot.Add(new Piece(x - 20, y - 24, index));
                                index++;
                            }
                        }
                    }
                    frame.Dispose();
                    pieces.Add(emot);
                }
                bigimage.Dispose();
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "Mugshot Dump |*.DMP";
                if (sfd.ShowDialog() != DialogResult.Cancel)
                {
                    GenerateMugshotFile(sfd.FileName, bmp, pieces, oams);
                }
            }
        }
    

        // convert an 32-bit bitmap to a 4-bpp bitmap, tiled or linear
        static unsafe byte[] Convert4bpp(Bitmap bit, bool tiled, List<int> pal)
        {
            // Packs two pixels per byte, the first in the low nibble and the second in the high
            // nibble, each as its index in pal; colours not in pal become 0.
            BitmapData bd = bit.LockBits(new Rectangle(0, 0, bit.Width, bit.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int* bitmap = (int*)bd.Scan0.ToPointer();
            int width = bit.Width;
            int height = bit.Height;
            // Rounds up to whole bytes: 32x64 gives 1024, an 8x8 tile gives 32, and 5 pixels would
            // give 3.
            int size = (height * width + ((height * width) % 2) + 1) / 2;
            byte[] arr = new byte[size];
            if (tiled)
            {
                //convert bitmap
                int index = 0;
                // Tiles go left to right, then down, and each tile's eight rows are written in
                // turn, so every tile is 32 consecutive bytes.
                for (int y = 0; y < height; y += 8)
                {
                    for (int x = 0; x < width; x += 8)
                    {
                        for (int yy = 0; yy < 8; yy++)
                        {
                            for (int xx = 0; xx < 8; xx++)
                            {
                                byte p1 = 0;
                                byte p2 = 0;
                                int p = (bitmap + x + (y + yy) * width)[xx];
                                if (pal.Contains(p))
                                {
                                    p1 = (byte)pal.IndexOf(p);
                                }
                                // Together with the loop's own increment this steps xx by two, one
                                // pixel pair per byte.
                                xx++;
                                p = (bitmap + x + (y + yy) * width)[xx];
                                if (pal.Contains(p))
                                {
                                    p2 = ((byte)(pal.IndexOf(p)<<4));
                                }
                                arr[index] = ((byte)(p2 | p1));
                                index++;
                            }
                        }
                    }
                }

            }
            else
            {
                int index = 0;
                // Same pairing as the tiled path, in plain row-major order.
                for (int i = 0; i < width * height; i++)
                {
                    int p = bitmap[i];
                    byte p1 = 0;
                    byte p2 = 0;
                    if (pal.Contains(p))
                    {
                        p1 = (byte)pal.IndexOf(p);
                    }
                    i++;
                    p = bitmap[i];
                    if (pal.Contains(p))
                    {
                        p2 = ((byte)(pal.IndexOf(p) << 4));
                    }
                    arr[index] = ((byte)(p2 | p1));
                    index++;

                }
            }
            bit.UnlockBits(bd);
            return arr;
        }
        /// <summary>
        /// Keeps the top 5 bits of each channel and packs them with red in bits 0-4, green in 5-9
        /// and blue in 10-14; alpha is dropped. Lime 0xFF00FF00 gives green 31 and so 0x03E0.
        /// </summary>
        static int argb2bgr(int argb)
        {
            int blue;
            int green;
            int red;
            red = (argb & 0xFF0000) >> 19;
            green = (argb & 0x00FF00) >> 11;
            blue = (argb & 0x0000FF) >> 3;
            return (blue << 10) | (green << 5) | red;
        }

        /// <summary>
        /// Every int goes through BinaryWriter as four little-endian bytes, so the header offsets
        /// depend on the exact order of the writes below.
        /// </summary>
        void GenerateMugshotFile(string file, Bitmap mainimg, List<List<Piece>> faces, List<Bitmap> oams)
        {
            FileStream fs = File.Create(file);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(4); //version

            //write some things that are needed for the game to load the data
            bw.Write(24);
            // The 40x48 base frame (30 tiles) is rearranged into this 32x64 sheet (32 tiles); the
            // tile slots at (16, 56) and (24, 56) are never drawn.
            Bitmap background = new Bitmap(32, 64);
            byte[] paljunk = new byte[]{ 0x00, 0x06, 0x80, 0xFF, 0xFF, 0xFF,
                0x00, 0x28, 0x00, 0x01,
                0x01, 0x00, 0x02, 0x05, 0x00, 0x01, 0x02, 0x00, 0x00, 0x64, 0x00,
                0x01, 0x01, 0x00, 0x02, 0x05, 0x00, 0x01, 0x02, 0xC0, 0xFF, 0xFF,
                0xFF, 0x04, 0x07, 0x00, 0x00, 0x06, 0x00,0x03, 0x07, 0x00, 0x00,
                0x06, 0x00, 0x03, 0x07, 0x00, 0x00, 0x06, 0x00,0x03, 0x07, 0x00,
                0x00, 0x06, 0xC0, 0xFF, 0xFF, 0xFF, 0x02, 0x02, 0x80, 0xFF, 0xFF,
                0xFF, 0xBA, 0xCA
            };
            int mainLen = 32;
            // 960 bytes: the sheet's 1024 bytes of 4-bpp data minus its two undrawn 32-byte tiles.
            int otherLen = 1024 - (mainLen * 2);
            int tilesLen = oams.Count * 32;
            Bitmap b = new Bitmap(mainimg);
            Graphics gfx = Graphics.FromImage(background);
            gfx.DrawImage(b.Clone(new Rectangle(0, 0, 32, 32), background.PixelFormat), new Point(0, 0));
            // The right 8-pixel column of the top 32 rows becomes a row of four tiles below the
            // square.
            gfx.DrawImage(b.Clone(new Rectangle(32, 0, 8, 8), background.PixelFormat), new Point(0, 32));
            gfx.DrawImage(b.Clone(new Rectangle(32, 8, 8, 8), background.PixelFormat), new Point(8, 32));
            gfx.DrawImage(b.Clone(new Rectangle(32, 16, 8, 8), background.PixelFormat), new Point(16, 32));
            gfx.DrawImage(b.Clone(new Rectangle(32, 24, 8, 8), background.PixelFormat), new Point(24, 32));
            // The bottom 16 rows of the left 32 columns, then the last two tiles of the right
            // column.
            gfx.DrawImage(b.Clone(new Rectangle(0, 32, 32, 16), background.PixelFormat), new Point(0, 40));
            gfx.DrawImage(b.Clone(new Rectangle(32, 32, 8, 8), background.PixelFormat), new Point(0, 56));
            gfx.DrawImage(b.Clone(new Rectangle(32, 40, 8, 8), background.PixelFormat), new Point(8, 56));
            b.Dispose();
            gfx.Dispose();
            bw.Write(4 + otherLen + 24 + tilesLen); //tiles start
            bw.Write(28 + otherLen + tilesLen + 32 + 4); //palette start
            bw.Write(24 + otherLen + 24 + tilesLen + 32 + paljunk.Length); //map_start
            bw.Write(0x800001);
            // Length of the tile data that follows: 960 + tilesLen.
            bw.Write(otherLen + tilesLen);
            // The palette comes from the sheet alone but is used for the sprite tiles too.
            List<int> colors = getPalette(background);
            bw.Write(Convert4bpp(background, true, colors));
            // Steps back over the last two tiles, the undrawn ones, so the sprite tiles overwrite
            // them and the sheet contributes exactly otherLen bytes.
            bw.BaseStream.Position -= mainLen * 2;
            for (int i = 0; i < oams.Count; i++)
            {
                bw.Write(Convert4bpp(oams[i], true, colors));
            }
            bw.Write(32);
            // Always sixteen colours, as the header's offsets count; unused entries are 0.
            for (int i = 0; i < 16; i++)
            {
                bw.Write((short)(i < colors.Count ? argb2bgr(colors[i]) : 0));
            }
            bw.Write(16);
            bw.Write(22);
            bw.Write(49);
            bw.Write(76);
            bw.Write(paljunk);
            byte[] maps = { 0x00, 0xEC, 0xE8, 0x02, 0x00, 0x10, 0x0C, 0xE8,
                0x01, 0x02, 0x14, 0xEC, 0x08, 0x02, 0x01, 0x1C, 0x0C, 0x08, 0x00,
                0x02 };
            // The offset table holds one int per frame record. With the five lists button1_Click
            // builds, that is 20 bytes, so the first record sits right after it and offsets count
            // from the table's start.
            int fstart = 0x14;
            bw.Write(fstart);
            // Record 0 is the fixed block plus its 5-byte terminator: 20 + 20 + 5 = 45.
            fstart += maps.Length + 5;
            bw.Write(fstart);
            for (int i = 2; i < faces.Count; i++)
            {
                // Each later record adds five bytes per piece to that same 25. For example, frame
                // 1 with 3 pieces puts frame 2 at 45 + 15 + 25 = 85.
                fstart += faces[i - 1].Count * 5 + maps.Length + 5;
                bw.Write(fstart);
            }
            bw.Write(maps);
            bw.Write(new byte[]{0xFF, 0xFF, 0xFF, 0xFF, 0xFF});
            // Records 1 to 4 each repeat the fixed block, then five bytes per changed tile, then
            // the terminator.
            for (int i = 1; i < faces.Count; i++)
            {
                bw.Write(maps);
                List<Piece> pcs = faces[i];
                for (int m = 0; m < pcs.Count; m++)
                {
                    Piece pc = pcs[m];
                    // Sprite tiles follow the 30 sheet tiles, so piece index n names tile 30 + n.
                    bw.Write((byte)(0x1E + pc.Index));
                    // The byte cast keeps the two's-complement low byte: -20 becomes 0xEC and -24
                    // becomes 0xE8.
                    bw.Write((byte)pc.X);
                    bw.Write((byte)pc.Y);
                    bw.Write((byte)0x00);
                    bw.Write((byte)0x00);
                }
                bw.Write(new byte[]{0xFF, 0xFF, 0xFF, 0xFF, 0xFF});
            }
            // Closing the writer also closes the FileStream and flushes what was written.
            bw.Close();
            background.Dispose();
        }
    }
}
