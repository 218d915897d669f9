namespace BattleChipEditor
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;

    /// <summary>
    /// Globals utility class.
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// The ROM.
        /// </summary>
        public static byte[] ROM;

        /// <summary>
        /// Gets a uint from the ROM.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <returns>A uint from the ROM.</returns>
        public static uint GetUint32(uint offset)
        {
            unsafe
            {
                // Reads the four bytes offset to offset + 3 as one value in host byte order, with
                // the lowest byte first on little-endian hosts.
                fixed (byte* b = &ROM[offset])
                {
                    return *((uint*)b);
                }
            }
        }

        /// <summary>
        /// Sets a uint in the ROM.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="value">The value.</param>
        public static void SetUint32(uint offset, uint value)
        {
            unsafe
            {
                // Writes four bytes at offset in the same byte order GetUint32 reads them.
                fixed (byte* b = &ROM[offset])
                {
                    *((uint*)b) = value;
                }
            }
        }

        /// <summary>
        /// Gets a ushort from the ROM.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <returns>A ushort from the ROM.</returns>
        public static ushort GetUint16(uint offset)
        {
            unsafe
            {
                fixed (byte* b = &ROM[offset])
                {
                    return *((ushort*)b);
                }
            }
        }

        /// <summary>
        /// Sets a ushort in the ROM.
        /// </summary>
        /// <param name="offset">The offset.</param>
        /// <param name="value">The value.</param>
        public static void SetUint16(uint offset, ushort value)
        {
            unsafe
            {
                fixed (byte* b = &ROM[offset])
                {
                    *((ushort*)b) = value;
                }
            }
        }

        /// <summary>
        /// Gets the ROM ID string.
        /// </summary>
        /// <returns>The ROM ID string for the current ROM file.</returns>
        public static string GetROMID()
        {
            string r = string.Empty;
            // The ID is the four bytes at 0xAC-0xAF, each widened unchanged to a char, so the
            // result always has four characters.
            for (int i = 0xAC; i < 0xB0; i++)
            {
                r += (char)ROM[i];
            }

            return r;
        }

        /// <summary>
        /// Converts the 4BBP gfx data into a array with the given width and height to fit a specifed 4-BPP palette.
        /// </summary>
        /// <param name="bit">Bitmap to get the data from.</param>
        /// <param name="tiled">Wether the data should be 8x8 tiled</param>
        /// <param name="pal">A list of ints that represent a 4bpp gba palette.</param>
        /// <returns>4-BPP gfx data</returns>
        public static byte[] Convert4bpp(Bitmap bit, bool tiled, List<int> pal)
        {
            unsafe
            {
                // Locking as Format32bppArgb makes each pixel one int in Color.ToArgb form,
                // comparable with palette entries. At 4 bytes per pixel each row is width ints,
                // which the index arithmetic relies on.
                BitmapData b = bit.LockBits(new Rectangle(0, 0, bit.Width, bit.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int* o = (int*)b.Scan0.ToPointer();
                var width = bit.Width;
                var height = bit.Height;

                // dest image is 4bpp, so /2
                int size = ((height * width) + ((height * width) % 2) + 1) / 2;

                // Two pixels per byte, rounded up. 64 pixels give (64 + 0 + 1) / 2 = 32 bytes, and
                // 63 pixels give (63 + 1 + 1) / 2 = 32.
                byte[] bytes = new byte[size];

                // Tiled output walks 8x8 tiles left to right and top to bottom, and each tile row
                // by row, so width and height are expected to be multiples of 8. Read4BBP decodes
                // this same order.
                if (tiled)
                {
                    int newloc = 0;
                    for (int yy = 0; yy < height; yy += 8)
                    {
                        for (int xx = 0; xx < width; xx += 8)
                        {
                            for (int y = 0; y < 8; y++)
                            {
                                // x advances twice per pass, so each pass packs one horizontal
                                // pixel pair into a byte: the left pixel goes in the low nibble
                                // and the right pixel in the high nibble.
                                for (int x = 0; x < 8; x++)
                                {
                                    var first = (byte)0; var second = (byte)0; var curcol = (o + xx + ((yy + y) * width))[x];

                                    // Exact colours use their palette index, and other colours
                                    // fall back to the nearest entry. Indices must stay below 16,
                                    // or they spill into the other nibble.
                                    if (pal.Contains(curcol))
                                        first = (byte)pal.IndexOf(curcol);
                                    else
                                        first = (byte)getClosest2BppPaletteIdx(pal, curcol);

                                    x++; curcol = (o + xx + ((yy + y) * width))[x];
                                    if (pal.Contains(curcol))
                                        second = (byte)(pal.IndexOf(curcol) << 4);
                                    else
                                        second = (byte)(getClosest2BppPaletteIdx(pal, curcol) << 4);

                                    bytes[newloc] = (byte)(second | first);
                                    newloc++;
                                }
                            }
                        }
                    }
                }
                else
                {
                    int newloc = 0;
                    // Pixels are packed in scan order, two per byte, with the earlier pixel in the
                    // low nibble. k is also bumped inside the loop, so each pass consumes two
                    // pixels.
                    for (int k = 0; k < width * height; k++)
                    {
                        var first = (byte)0; var second = (byte)0; var curcol = o[k];

                        if (pal.Contains(curcol))
                            first = (byte)pal.IndexOf(curcol);
                        else
                            first = (byte)getClosest2BppPaletteIdx(pal, curcol);

                        k++;
                        curcol = o[k];
                        if (pal.Contains(curcol))
                            second = (byte)(pal.IndexOf(curcol) << 4);
                        else
                            second = (byte)(getClosest2BppPaletteIdx(pal, curcol) << 4);

                        bytes[newloc] = (byte)(second | first);
                        newloc++;
                    }
                }

                bit.UnlockBits(b);
                return bytes;
            }
        }

        /// <summary>
        /// Gets the 15 colour 4BBP palette for the specified image.
        /// </summary>
        /// <param name="img">Bitmap to get pal from.</param>
        /// <returns>A List of ints that contains a 4-BPP palette.</returns>
        public static List<int> getpalette(Bitmap img)
        {
            unsafe
            {
                BitmapData b = img.LockBits(new Rectangle(0, 0, img.Width, img.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                int* o = (int*)(void*)b.Scan0;
                List<int> cols = new List<int>();

                for (int i = 0; i < (img.Width * img.Height); i++)
                {
                    if (!cols.Contains(o[i]))
                        cols.Add(o[i]);

                    // Collection stops at 15 distinct colours in scan order. Later colours are
                    // mapped to their nearest entry during conversion.
                    if (cols.Count == 15) // only colour 15 cols
                        break;
                }

                // Sorting by ARGB value makes the indices independent of where each colour first
                // appears. Lime is then put at index 0, so image colours take indices 1 to 15, for
                // at most 16 entries. A pixel that is itself Lime maps to index 0, because IndexOf
                // returns the first match.
                cols.Sort();
                cols.Insert(0, Color.Lime.ToArgb());
                img.UnlockBits(b);
                return cols;
            }
        }

        /// <summary>
        /// Converts a 16-BPP argb colour to a bgr palette colour.
        /// </summary>
        /// <param name="argb">colour to convert.</param>
        /// <returns>A short value that represents a bgr palette colour.</returns>
        public static short argb2bgr(int argb)
        {
            // Keeps the top 5 bits of each channel, packs blue high and red low, and drops alpha.
            // For example, 0xFFFF8000 gives r 31, g 16 and b 0, so the result is 0x021F.
            var r = (argb & 0xFF0000) >> 19;
            var g = (argb & 0xFF00) >> 11;
            var b = (argb & 0xFF) >> 3;
            return (short)((b << 10) | (g << 5) | r);
        }

        /// <summary>
        /// Get the closest colour from <paramref name="pal"/> given <paramref name="col"/>.
        /// </summary>
        /// <param name="pal">A list of ints that represent a 4-bpp gba palette.</param>
        /// <param name="col">Colour to base response from.</param>
        /// <returns>The index of the closest colour in <paramref name="pal"/>.</returns>
        public static int getClosest2BppPaletteIdx(List<int> pal, int col)
        {
            // Index 0 is the starting candidate but is never tested for an exact match. A later
            // entry replaces the candidate only when it is strictly closer, so ties keep the lower
            // index. An empty or one-entry palette returns 0.
            int closest_idx = 0;
            for (int idx = 1; idx < pal.Count; idx++)
            {
                if (pal[idx] == col) { return idx; }

                if (color2BppDistance(col, pal[idx]) < color2BppDistance(col, pal[closest_idx])) { closest_idx = idx; }
            }

            return closest_idx;
        }

        /// <summary>
        /// Distance of the ARGB colours c1 and c2: the sum of their R, G and B byte differences, alpha ignored.
        /// </summary>
        /// <param name="c1">An int value that represents the First Color value.</param>
        /// <param name="c2">An int value that represents the Second Color value.</param>
        /// <returns>An int thats represents the color distance.</returns>
        public static int color2BppDistance(int c1, int c2)
        {
            int R1 = (c1 & 0xFF0000) >> 16, G1 = (c1 & 0xFF00) >> 8, B1 = c1 & 0xFF;
            int R2 = (c2 & 0xFF0000) >> 16, G2 = (c2 & 0xFF00) >> 8, B2 = c2 & 0xFF;
            // The distance is the sum of the absolute channel differences and ranges from 0 to
            // 765.
            return (Math.Abs(R1 - R2) + Math.Abs(G1 - G2) + Math.Abs(B1 - B2));
        }

        /// <summary>
        /// Converts a 16-BPP bgr palette colour to aargb colour.
        /// </summary>
        /// <param name="bgr">colour to convert.</param>
        /// <returns>An int that represents a aargb colour.</returns>
        public static int bgr2argb(short bgr)
        {
            byte A = 0xFF;
            // Each 5-bit channel is shifted up 3 bits, so 31 becomes 248, not 255. Passing the
            // result to argb2bgr gives back the same low 15 bits. Bit 15 of bgr is ignored.
            byte R = (byte)((bgr & 0x1F) << 3);
            byte G = (byte)(((bgr >> 5) & 0x1F) << 3);
            byte B = (byte)(((bgr >> 10) & 0x1F) << 3);

            // With alpha 0xFF the result is negative as an int, the same form Color.ToArgb returns
            // for opaque colours.
            return (A << 24) | (R << 16) | (G << 8) | B;
        }

        /// <summary>
        /// Gets the 4bbp data from a specified part of the ROM.
        /// </summary>
        /// <param name="offset">The Pos.</param>
        /// <param name="width">The Width.</param>
        /// <param name="height">The Height.</param>
        /// <returns>An byte array that represents all 4BBP gfx data in the image.</returns>
        public static byte[] getgraphics(uint offset, int width, int height)
        {
            // Uses the same round-up as Convert4bpp. Array.Copy throws if offset + size passes the
            // end of ROM.
            int size = ((height * width) + ((height * width) % 2) + 1) / 2;

            byte[] gfx = new byte[size];
            Array.Copy(Globals.ROM, offset, gfx, 0, size);
            return gfx;
        }

        /// <summary>
        /// Reads 4BBP Gfx data into a usuable form.
        /// </summary>
        /// <param name="width">The width of the image you want to convert.</param>
        /// <param name="height">The height of the image you want to convert.</param>
        /// <param name="graphics">The image itself, as bytes.</param>
        /// <param name="palette">The colour palette in bgr15 format.</param>
        /// <returns> A Bitmap image.</returns>
        public static unsafe Bitmap Read4BBP(int width, int height, byte[] graphics, int[] palette)
        {
            Bitmap temp = new Bitmap(width, height);

            BitmapData bd = temp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            int* pt = (int*)bd.Scan0.ToPointer();

            int k = 0;

            for (int i = 0; i < height; i += 8)
            {
                for (int j = 0; j < width; j += 8)
                {
                    for (int y = 0; y < 8; y++)
                    {
                        for (int x = 0; x < 8; x++)
                        {
                            // Decodes in the tile order of Convert4bpp's tiled mode. graphics
                            // needs one byte per pixel pair, and palette needs 16 entries because
                            // each nibble indexes it directly. Entries are written unchanged as
                            // 32-bit ARGB pixels.
                            byte b = graphics[k];

                            // For example, 0x3A puts palette[0xA] in the left pixel and
                            // palette[0x3] in the right one.
                            byte a = (byte)(b >> 4);
                            byte c = (byte)(b << 4);
                            c = (byte)(c >> 4);

                            (pt + j + ((i + y) * width))[x] = palette[c];
                            x++;

                            (pt + j + ((i + y) * width))[x] = palette[a];
                            k++;
                        }
                    }
                }
            }

            temp.UnlockBits(bd);
            return temp;
        }

        /// <summary>
        /// Gets a dictionary that represents the text conversion table for the games international version.
        /// </summary>
        /// <returns> A dictionary that represents the text conversion table for the games international version</returns>
        private static Dictionary<byte, string> GetTable()
        {
            var tbl = new Dictionary<byte, string>();

            tbl.Add(0x00, " ");

            // Digits map to 0x01-0x0A, capitals to 0x0B-0x24 and lower case to 0x26-0x3F, so 'A'
            // (0x41) becomes 0x0B. Add throws on a repeated key, so every code below must be
            // unique. The special codes start at 0x40, just past these ranges.
            for (int I = 0x30; I <= 0x39; I++) { tbl.Add((byte)((I - 0x30) + 1), ((char)I).ToString()); }
            for (int I = 0x41; I <= 0x5A; I++) { tbl.Add((byte)((I - 0x41) + 0xB), ((char)I).ToString()); }
            tbl.Add(0x25, "*");
            for (int I = 0x61; I <= 0x7A; I++) { tbl.Add((byte)((I - 0x61) + 0x26), ((char)I).ToString()); }

            tbl.Add(0x98, "-");
            tbl.Add(0x94, "=");
            tbl.Add(0x9B, ":");
            tbl.Add(0x9C, "%");
            tbl.Add(0x9D, "?");
            tbl.Add(0x9E, "+");
            tbl.Add(0xA2, "!");
            tbl.Add(0xA3, "&");
            tbl.Add(0xA4, ",");
            tbl.Add(0xA6, ".");
            tbl.Add(0xA8, ";");
            tbl.Add(0xA9, "'");
            tbl.Add(0xAA, @"""");
            tbl.Add(0xAB, "~");
            tbl.Add(0xAC, "/");
            tbl.Add(0xAD, "(");
            tbl.Add(0xAE, ")");
            tbl.Add(0xAF, "[");
            tbl.Add(0xB0, "]");
            tbl.Add(0xB2, "_");

            // special characters
            tbl.Add(0x40, "<RV>");
            tbl.Add(0x41, "<BX>");
            tbl.Add(0x42, "<EX>");
            tbl.Add(0x43, "<SP>");
            tbl.Add(0x44, "<FZ>");

            tbl.Add(0x9F, "<block>");
            tbl.Add(0xA0, "<bat>");
            tbl.Add(0xA5, "<deg>");
            tbl.Add(0xA7, "<dot>");
            tbl.Add(0xB3, "<Z>");
            tbl.Add(0xB4, "<L>");
            tbl.Add(0xB5, "<B>");
            tbl.Add(0xB6, "<R>");
            tbl.Add(0xB7, "<A>");

            tbl.Add(0xE0, "<endc>");
            tbl.Add(0xE9, Environment.NewLine);

            return tbl;
        }

        /// <summary>
        /// Returns all chip names in an array with the given text conversion table.
        /// Offsets are to pointers of text tables; the names of the second table
        /// follow those of the first, which is cut to 256 entries.
        /// </summary>
        /// <param name="offset">Offset to the pointer of the first chip name table.</param>
        /// <param name="offset2">Offset to the pointer of the second chip name table.</param>
        /// <returns> An string array of battle chip names.</returns>
        public static string[] getchipnames(uint offset, uint offset2)
        {
            var tbl = GetTable();
            // The stored values are pointers, and subtracting 0x8000000 turns each into an index
            // into ROM, so 0x08123456 becomes 0x123456.
            offset = Globals.GetUint32(offset) - 0x8000000;
            offset2 = Globals.GetUint32(offset2) - 0x8000000;

            // The table starts with 16-bit offsets relative to its own start. The first offset
            // points just past that list, so half its value is the entry count: 0x0200 gives 256
            // names.
            int element_count = Globals.GetUint16(offset);
            string[] names = new string[element_count / 2];
            int index = 0; uint pos = 0; uint textStart; string text;

            while (pos < element_count / 2)
            {
                textStart = offset + Globals.GetUint16(offset + (pos * 2));
                text = "";
                // Each name ends at byte 0xE6. A byte missing from the table throws
                // KeyNotFoundException and is shown as a block character.
                for (int c = 0; Globals.ROM[textStart + c] != 0xE6; c++)
                {
                    try { text += tbl[Globals.ROM[textStart + c]]; }
                    catch
                    {
                        text += "█";
                    }
                }

                names[index] = text;
                pos++;
                index++;
            }

            // Only the first 256 names of the first table are kept, so the second table's names
            // start at index 256 or lower.
            if (names.Length > 0xFF)
            {
                string[] cut = new string[256];
                Array.Copy(names, 0, cut, 0, 256);
                names = cut;
            }

            int element_count2 = Globals.GetUint16(offset2);
            string[] names2 = new string[element_count2 / 2];
            index = 0; pos = 0; textStart = 0; text = null;

            while (pos < element_count2 / 2)
            {
                textStart = offset2 + Globals.GetUint16(offset2 + (pos * 2));
                text = "";
                for (int c = 0; Globals.ROM[textStart + c] != 0xE6; c++)
                {
                    try { text += tbl[Globals.ROM[textStart + c]]; }
                    catch
                    {
                        text += "█";
                    }
                }

                // This one name is replaced with a shorter display form, and all other names are
                // kept as decoded.
                if (text == "BoomrArmSyncTrgr") // Boomer Arm chip
                {
                    names2[index] = "BoomrArm";
                }
                else
                {
                    try { names2[index] = text; }
                    catch { }
                }

                pos++;
                index++;
            }

            // The result lists the first table's names, then the second's, so each second-table
            // name sits at its own index plus names.Length.
            string[] final = new string[names.Length + names2.Length];
            Array.Copy(names, 0, final, 0, names.Length);
            Array.Copy(names2, 0, final, names.Length, names2.Length);
            names = new string[0];
            names2 = new string[0];

            return final;
        }
    }
}
