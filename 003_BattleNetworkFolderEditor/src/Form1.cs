/*
 * Turns the chip names and valid codes read from a GBA ROM into 30 pairs of drop-downs, then moves
 * a 30-entry folder between those boxes and dump files, save files, text lists, cheat lines or the
 * ROM. Loading a ROM through romopencheck must come first: it fills the chip boxes, builds the
 * codes table and enables panel1, and panel1's Enabled state is the shared flag that both guards
 * the loaders and unlocks the menus. Each entry packs a chip index and a code index into two
 * bytes; makefolder packs them and openfolder unpacks them. Save files are XOR-decoded by
 * decryptsave, patched, then checksummed and re-encoded by encryptSAV.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Battle_Network_Folder_Editor {
	public partial class Form1 : Form {
		/// <summary>
		/// One chip box per folder slot; the selected index is the chip index written to and read
		/// from folder data.
		/// </summary>
		private ComboBox[] comboboxchips = new ComboBox[30];
		/// <summary>
		/// Path of the loaded ROM, which the start-of-game export writes back into.
		/// </summary>
		private string openedfile = "";
		/// <summary>
		/// Per chip index, the four code bytes read from the ROM; a byte of 26 means "*" and 255 is
		/// shown as an empty slot.
		/// </summary>
		List<List<int>> codes;
		/// <summary>
		/// Code boxes paired with comboboxchips by array index; the selected index is the code
		/// value (0 = A, 26 = *).
		/// </summary>
		private ComboBox[] comboboxcodes = new ComboBox[30];
		
		/// <summary>
		/// Builds the 60 boxes in code order and lays them out in columns inside panel1.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			// The list position of each letter equals its code value, so "*" at position 26
			// matches code byte 26.
			string[] alphabet = new string[] {"A","B","C","D","E","F","G","H","I","J","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z","*" };
			// Boxes step down 35 pixels and wrap to a new column 175 pixels right; with the
			// designer's panel height of 365 the wrap comes at y = 320, giving ten rows in three
			// columns.
			int x = 5, y = 5;
			for (int i = 0; i < 30; i++)
			{
				ComboBox cb = new ComboBox();
				ComboBox cb2 = new ComboBox();
				cb.DropDownStyle = ComboBoxStyle.DropDownList;
				cb2.DropDownStyle = ComboBoxStyle.DropDownList;
				cb2.Items.AddRange(alphabet);
				cb2.GotFocus += cb2_GotFocus;
				// Any change in either box of a pair rechecks every code's colour.
				cb.SelectedIndexChanged += cb2_SelectedIndexChanged; cb2.SelectedIndexChanged += cb2_SelectedIndexChanged;
				cb.Location = new Point(x, y);
				cb2.Location = new Point(x + 130, y);
				cb2.Width = 35;
				comboboxchips[i] = cb;
				comboboxcodes[i] = cb2;
				if (y >= panel1.Height - 50)
				{
					y = 5;
					x += 175;
				} else
				{
					y += 35;
				}
			}
			panel1.Controls.AddRange(comboboxchips);
			panel1.Controls.AddRange(comboboxcodes);
		}
		
		/// <summary>
		/// Shared handler for both box kinds; the sender is ignored because the whole folder is
		/// rechecked.
		/// </summary>
		private void cb2_SelectedIndexChanged(object sender, EventArgs e)
		{
			checkCodesToolStripMenuItem_Click(null, null);
		}

		/// <summary>
		/// Shows the valid codes of the chip paired with the focused code box in the menu-bar text
		/// box; nothing changes while that chip box is blank.
		/// </summary>
		private void cb2_GotFocus(object sender, EventArgs e)
		{
			if (comboboxchips[Array.IndexOf(comboboxcodes, (ComboBox)sender)].SelectedIndex != -1) {
				toolStripTextBox1.Text = "Valid Codes: ";
				for (int i = 0; i < 4; i++) {
					int c = codes[comboboxchips[Array.IndexOf(comboboxcodes, (ComboBox)sender)].SelectedIndex][i];
					if (c == 26) {
						toolStripTextBox1.Text += "*";
					} else if (c == 255) {
						toolStripTextBox1.Text += "█";
					} else {
						// Other code bytes become letters by adding 65, so a code of 2 is shown as
						// "C".
						toolStripTextBox1.Text += ((char)(65 + codes[comboboxchips[Array.IndexOf(comboboxcodes, (ComboBox)sender)].SelectedIndex][i])).ToString();
					}
					toolStripTextBox1.Text += " ";
				}
			}
		}

		/// <summary>
		/// Maps single game text bytes to display strings for chip names: 0x00 is a space,
		/// 0x01–0x0A are digits, 0x0B–0x24 are A–Z, 0x25 is "*", 0x26–0x3F are a–z, and the rest
		/// are punctuation or tags in angle brackets. Dictionary.Add throws if a key were added
		/// twice.
		/// </summary>
		Dictionary<byte, string> bytesetup()
		{
			Dictionary<byte, string> dic = new Dictionary<byte, string>();
			dic.Add(0x00, " ");
			// Digit "0" (48) lands on byte 48 − 47 = 1; the A–Z and a–z loops shift by 54 and 59
			// the same way.
			for (int i = 48; i <= 57; i++)
				dic.Add((byte)(i - 47), ((char)i).ToString()); //0-9
			for (int i = 65; i <= 90; i++)
				dic.Add((byte)(i - 54), ((char)i).ToString()); //A-Z
			dic.Add(0x25, "*");
			for (int i = 97; i <= 122; i++)
				dic.Add((byte)(i - 59), ((char)i).ToString()); //a-z
			dic.Add(0x98, "-");
			dic.Add(0x94, "=");
			dic.Add(0x9B, ":");
			dic.Add(0x9C, "%");
			dic.Add(0x9D, "?");
			dic.Add(0x9E, "+");
			dic.Add(0xA2, "!");
			dic.Add(0xA3, "&");
			dic.Add(0xA4, ",");
			dic.Add(0xA6, ".");
			dic.Add(0xA8, ";");
			dic.Add(0xA9, "'");
			dic.Add(0xAA, "\"");
			dic.Add(0xAB, "~");
			dic.Add(0xAC, "/");
			dic.Add(0xAD, "(");
			dic.Add(0xAE, ")");
			dic.Add(0xAF, "[");
			dic.Add(0xB0, "]");
			dic.Add(0xB2, "_");
			dic.Add(0x40, "<RV>");
			dic.Add(0x41, "<BX>");
			dic.Add(0x42, "<EX>");
			dic.Add(0x43, "<SP>");
			dic.Add(0x44, "<FZ>");
			dic.Add(0x9F, "<block>");
			dic.Add(0xA0, "<bat>");
			dic.Add(0xA5, "<deg>");
			dic.Add(0xA7, "<dot>");
			dic.Add(0xB3, "<Z>");
			dic.Add(0xB4, "<L>");
			dic.Add(0xB5, "<B>");
			dic.Add(0xB6, "<R>");
			dic.Add(0xB7, "<A>");
			dic.Add(0xE0, "<endc>");
			dic.Add(0xE9, Environment.NewLine);
			return dic;
		}

		/// <summary>
		/// Reads two bytes at any offset through a pointer in the machine's byte order; the check
		/// keeps offset + 2 inside the array and also rejects an empty array before rom[0] is
		/// touched.
		/// </summary>
		static unsafe ushort getint16(byte[] rom, int offset)
		{
			if (offset < 0 || offset > rom.Length - 2)
				throw new ArgumentOutOfRangeException("offset");
			fixed (byte* p = &rom[0])	{
				return *(ushort*)(p + offset);
			}
		}

		/// <summary>
		/// Four-byte version of getint16 with the same bounds rule.
		/// </summary>
		static unsafe int getint32(byte[] rom, int offset)
		{
			if (offset < 0 || offset > rom.Length - 4)
				throw new ArgumentOutOfRangeException("offset");
			fixed (byte* p = &rom[0]) {
				return *(int*)(p + offset);
			}
		}

		private void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
			romopencheck();
		}

		/// <summary>
		/// Does nothing once a ROM is loaded; otherwise asks for a ROM and, unless the dialog is
		/// cancelled, fills the chip boxes, reads the codes table and enables panel1, which enables
		/// the folder menus.
		/// </summary>
		private void romopencheck()
		{
			if (!panel1.Enabled)
			{
				MessageBox.Show("You must open a rom first", "Open ROM", MessageBoxButtons.OK);
				OpenFileDialog open = new OpenFileDialog();
				open.Filter = "Megaman BattleNetwork ROM |*.GBA";
				if (open.ShowDialog() != DialogResult.Cancel)
				{
					openedfile = open.FileName;
					string[] items;
					byte[] rom = File.ReadAllBytes(open.FileName);
					string gameid;
					// Builds the four-character game code stored at header offset 0xAC to choose
					// which pointer pair locates the name tables.
					gameid = ((char)rom[0xAC]).ToString() + ((char)rom[0xAD]).ToString() + ((char)rom[0xAE]).ToString() + ((char)rom[0xAF]).ToString();
					if (gameid == "BR6P" || gameid == "BR6E")
					{
						items = getchipnames(rom, 0x1263B8, 0x1263BC);
					}
					else if (gameid == "BR5P" || gameid == "BR5E")
					{
						items = getchipnames(rom, 0x27D2C, 0x27D30);
					}
					else
					{
						// Other game codes get 500 blank names, so boxes still have indexes to
						// select.
						items = Array.ConvertAll(new string[500], name => "");
					}
					// The codes table is read the same way whichever game code was found.
					codes = getvalidchipcodes(rom);
					rom = new byte[0];
					setboxes(items);
					panel1.Enabled = true;
					open.Dispose();
				}
			}
		}
		/// <summary>
		/// Every chip box gets the same list, so list index equals chip index for every slot.
		/// </summary>
		private void setboxes(string[] items)
		{
			for (int i = 0; i < comboboxchips.Length; i++)
			{
				comboboxchips[i].Items.AddRange(items);
			}
		}

		/// <summary>
		/// Reads two name tables whose addresses are stored as 32-bit pointers at offset and
		/// offset2, and returns them joined, first table then second.
		/// </summary>
		private string[] getchipnames(byte[] rom, int offset, int offset2)
		{
			Dictionary<byte, string> dic = bytesetup();
			// Subtracting 0x8000000 turns a GBA memory address into an offset in the ROM file.
			offset = getint32(rom, offset) - 0x8000000;
			offset2 = getint32(rom, offset2) - 0x8000000;
			// Each table starts with 16-bit offsets relative to the table; the first one also
			// marks where the names begin, so it equals the offset list's byte length and half of
			// it is the name count (0x0200 gives 256).
			int length = getint16(rom, offset);
			string[] names = new string[length/2];
			int index = 0, a = 0;
			while (a < (length / 2))
			{
				// Names are read byte by byte until the 0xE6 terminator, and a byte missing from
				// the dictionary becomes "█".
				int namestart = offset + getint16(rom, offset + (a * 2));
				string name = "";
				int i = 0;
				while (rom[namestart + i] != 0xE6)
				{
					try
					{
						name += dic[rom[namestart + i]];
					} catch (Exception)
					{
						name += "█";
					}
					i += 1;
				}
				names[index] = name;
				a += 1;
				index += 1;
			}
			string[] cut;
			// The first table is cut to 256 names so the second table always starts at index 256.
			// openfolder and makefolder depend on that split.
			if (names.Length > 255)
			{
				cut = new string[256];
				Array.Copy(names, 0, cut, 0, 256);
				names = cut;
			}

			// The second table is decoded exactly like the first.
			int length2 = getint16(rom, offset2);
			string[] names2 = new string[length2 / 2];
			index = 0;
			int z = 0;
			while (z < (length2 / 2))
			{
				int namestart = offset2 + getint16(rom, offset2 + (z * 2));
				string name = "";
				int i = 0;
				while (rom[namestart + i] != 0xE6)
				{
					try
					{
						name += dic[rom[namestart + i]];
					} catch (Exception)
					{
						name += "█";
						
					}
					i += 1;
				}
				// This one name is shortened before it enters the list.
				if (name == "BoomrArmSyncTrgr")
					names2[index] = "BoomrArm";
				else
					try
					{
						names2[index] = name;
					}
					catch (Exception)
					{
					}
				z += 1;
				index += 1;
			}
			// Second-table names follow the first, so their box index is their position plus the
			// first table's length.
			string[] allnames = new string[names.Length + names2.Length];
			Array.Copy(names, 0, allnames, 0, names.Length);
			Array.Copy(names2, 0, allnames, names.Length, names2.Length);
			names = new string[0];
			names2 = new string[0];
			return allnames;
		}

		/// <summary>
		/// Writes a 16-bit value at offset o in the machine's byte order, with the same bounds
		/// check as getint16.
		/// </summary>
		static unsafe void setint16(byte[] f, short v, int o)
		{
			if (o < 0 || o > f.Length - 2)
				throw new ArgumentOutOfRangeException("o");
			fixed (byte* fp = &f[0])
			{
				*(short*)(fp + o) = v;
			}
		}

		/// <summary>
		/// Packs the 30 box pairs into 60 bytes in box order, the format used by dump files, saves,
		/// cheats and the ROM.
		/// </summary>
		private byte[] makefolder()
		{
			byte[] folder = new byte[60];
			int index = 0;
			for (int i = 0; i < folder.Length; i += 2)
			{
				// Each entry is two bytes: chip index plus the code index times two in the high
				// byte. Chip 5 with code C (2) is 5 + (4 << 8) = 0x0405. For chip indexes of 256
				// and up, bit 8 of the index lands in the high byte and makes it odd: chip 300
				// with code B is 0x012C + 0x0200 = 0x032C. A blank chip or code is written as 0.
				setint16(folder, (short)(Math.Max(0, comboboxchips[index].SelectedIndex) + ((Math.Max(0, comboboxcodes[index].SelectedIndex) * 2) << 8)), i);
				index += 1;
			}
			return folder;
		}

		private void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog save = new SaveFileDialog();
			save.Filter = "Folder Dump|*.DMP";
			if (save.ShowDialog() != DialogResult.Cancel)
			{
				File.WriteAllBytes(save.FileName, makefolder());
				save.Dispose();
			}
		}

		/// <summary>
		/// Unpacks two-byte entries into the boxes, one pair per entry, the reverse of makefolder.
		/// </summary>
		private void openfolder(byte[] folderdata)
		{
			int index = 0;
			for (int i = 0; i < folderdata.Length; i += 2)
			{
				ushort c = getint16(folderdata, i);
				// An odd high byte carries bit 8 of the chip index: 0x0B02 gives chip 256 + 2 =
				// 258 and code (11 − 1) / 2 = 5 (F), while 0x0A10 gives chip 16 and code 10 / 2 =
				// 5.
				if ((c >> 8) % 2 != 0)
				{
					comboboxchips[index].SelectedIndex = 256 + (c & 255);
					comboboxcodes[index].SelectedIndex = ((c >> 8) - 1) / 2;
				}
				else
				{
					comboboxchips[index].SelectedIndex = c & 255;
					comboboxcodes[index].SelectedIndex = (c >> 8) / 2;
				}
				index += 1;
			}
		}

		private void openFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Makes sure a ROM is loaded so the chip boxes have items before indexes are set.
			romopencheck();
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = "Folder Dump|*.DMP";
			// Nothing is opened while no ROM has filled the boxes.
			if (panel1.Enabled && open.ShowDialog() != DialogResult.Cancel)
			{
				openfolder(File.ReadAllBytes(open.FileName));
				panel1.Enabled = true;
				open.Dispose();
			}
		}

		/// <summary>
		/// Writes one line per slot as "name - code".
		/// </summary>
		private void exportFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog save = new SaveFileDialog();
			save.Filter = "Text file |*.TXT";
			if (save.ShowDialog() != DialogResult.Cancel)
			{
				string txt = "";
				for (int i = 0; i < 30; i++)
				{
					// A blank box gives an empty name or code.
					txt += Convert.ToString(comboboxchips[i].SelectedItem) + " - " + Convert.ToString(comboboxcodes[i].SelectedItem) + "\r\n";
				}
				File.WriteAllText(save.FileName, txt);
				save.Dispose();
			}
		}

		//Decrypts Save files for reading folder data from them
		private static byte[] decryptsave(string filename)
		{
			byte[] enddata = File.ReadAllBytes(filename);
			byte[] decodeSave = new byte[26384];

			byte[] xor = new byte[0x4];
			// The key is stored plain at decoded 0x106C, file offset 0x116C.
			Array.Copy(enddata, 0x100 + 0x106C, xor, 0, 0x4);
			// The 26384-byte body starts at file offset 0x100 and each byte is XORed with the
			// first key byte only.
			for (int i = 0x100; i < 0x100 + 26384; i++)
				decodeSave[i - 0x100] = (byte)(enddata[i] ^ xor[0]);
			// The key bytes were stored unencoded, so this second XOR restores them before the key
			// is copied back in.
			for (int i = 0x106C; i < 0x1070; i++)
				decodeSave[i] ^= xor[0];
			Array.Copy(xor, 0, decodeSave, 0x106C, 0x4);
			//copies the xor back in, just to make it a proper decrypted battery save so nothing weird happens.
			byte[] checksum = new byte[0x4];
			// Zeroing the stored checksum lets encryptSAV sum the data without the old value.
			Array.Copy(checksum, 0, decodeSave, 0x1C6C, 0x4);
			//clears check sum to avoid any encoding/decoding errors
			enddata = new byte[0];
			return decodeSave;
		}

		/// <summary>
		/// <para>GET FOLDER</para>
		/// <para>reads the chosen folder from a save file and loads it into the boxes</para>
		/// </summary>
		private void folder1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			romopencheck();
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = "Save File|*.sav;*.sa1|All Files|*.*";
			if (panel1.Enabled && open.ShowDialog() != DialogResult.Cancel)
			{
				byte[] temp = decryptsave(open.FileName);
				byte[] folderdata = new byte[60];
				// Three menu items share this handler; the sender picks the folder, each 0x3C (60)
				// bytes after the last. If none matches, folderdata stays zero and every pair is
				// set to index 0.
				if (sender == folder1ToolStripMenuItem)
				{
					Array.Copy(temp, 0x2178, folderdata, 0, 0x3C);
				}
				else if (sender == folder2ToolStripMenuItem)
				{
					Array.Copy(temp, 0x21B4, folderdata, 0, 0x3C);
				}
				else if (sender == extraFolderToolStripMenuItem)
				{
					Array.Copy(temp, 0x21F0, folderdata, 0, 0x3C);
				}
				openfolder(folderdata);
				panel1.Enabled = true;
				open.Dispose();
			}
		}

		//disables all the options that rely on a valid folder
		private void panel1_EnabledChanged(object sender, EventArgs e)
		{
			// The panel's Enabled state is the loaded-ROM flag; each menu that needs a folder
			// follows it.
			saveToolStripMenuItem.Enabled = panel1.Enabled;
			generatechiplistFolderToolStripMenuItem.Enabled = panel1.Enabled;
			editToolStripMenuItem.Enabled = panel1.Enabled;
			generateCheatToolStripMenuItem.Enabled = panel1.Enabled;
			writeToSaveToolStripMenuItem.Enabled = panel1.Enabled;
			exportToolStripMenuItem.Enabled = panel1.Enabled;
		}

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void allBlankToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult dr = MessageBox.Show("Are you sure you want to clear all boxes?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
			if (dr == DialogResult.Yes)
			{
				for (int i = 0; i < 30; i++)
				{
					comboboxchips[i].SelectedIndex = -1;
					comboboxcodes[i].SelectedIndex = -1;
				}
			}
		}

		/// <summary>
		/// Colours a code box red when its code is not among its chip's four codes and back to the
		/// window colour when it is; pairs with a blank box keep their colour.
		/// </summary>
		private void checkCodesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < 30; i++)
			{
				if (comboboxchips[i].SelectedIndex != -1 && comboboxcodes[i].SelectedIndex != -1)
				{
					if (!codes[comboboxchips[i].SelectedIndex].Contains(comboboxcodes[i].SelectedIndex))
					{
						comboboxcodes[i].BackColor = Color.Red;
						comboboxcodes[i].FlatStyle = FlatStyle.Flat;
					}
					else
					{
						comboboxcodes[i].BackColor = System.Drawing.Color.FromName("Window");
						comboboxcodes[i].FlatStyle = FlatStyle.Standard;
					}
				}
			}
		}

		/// <summary>
		/// Reads four code bytes from each record, one list per chip index.
		/// </summary>
		List<List<int>> getvalidchipcodes(byte[] rom)
		{
			List<List<int>> result = new List<List<int>>();
			// Records are 0x2C bytes apart, so the range 0x21DA8 up to 0x26448 yields 411 entries,
			// indexes 0–410.
			int offset = 0x21DA8;
			int stop = 0x26448;
			int index = 0;
			while (offset < stop)
			{
				result.Add(new List<int>());
				result[index].Add(rom[offset]);
				result[index].Add(rom[offset + 1]);
				result[index].Add(rom[offset + 2]);
				result[index].Add(rom[offset + 3]);
				offset += 0x2C;
				index += 1;
			}
			return result;
		}

		private void folder1ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			// Builds one cheat line per folder entry and puts them all on the clipboard.
			if (MessageBox.Show("This will overwrite your clip board. Is that ok?", "Overwrite Clipboard", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				byte[] folderinfo = makefolder();
				string codetext = "";
				uint gamestart = 0;
				if (sender == folder1ToolStripMenuItem2)
				{
					// Each address is the folder's save offset with 0x82000000 added.
					gamestart = 0x82002178;
				}
				else if (sender == folder2ToolStripMenuItem2)
				{
					gamestart = 0x820021B4;
				}
				else if (sender == extraFolderToolStripMenuItem2)
				{
					gamestart = 0x820021F0;
				}

				for (int i = 0; i < 60 ; i += 2)
				{
					// Line format is address then value: entry 1 of folder 1 holding 0x0405 gives
					// "8200217A 0405".
					codetext += (gamestart + i).ToString("X8") + " " + getint16(folderinfo, i).ToString("X4") + "\r\n";
				}
				folderinfo = new byte[0];
				Clipboard.SetText(codetext);
			}
		}

		private void theRockmanEXEZoneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://fansite.example");
		}

		private void folder1ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = "Save File|*.sav;*.sa1|All Files|*.*";
			if (open.ShowDialog() != DialogResult.Cancel)
			{
				// Reads the save decoded, overwrites one folder's 60 bytes chosen by sender as in
				// the reader, then re-encodes it into the same file.
				byte[] sav = decryptsave(open.FileName);
				int offset = 0;
				if (sender == folder1ToolStripMenuItem1)
				{
					offset = 0x2178;
				} else if (sender == folder2ToolStripMenuItem1)
				{
					offset = 0x21B4;
				} else if (sender == extraFolderToolStripMenuItem1)
				{
					offset = 0x21F0;
				}
				byte[] folderdata = makefolder();
				Array.Copy(folderdata, 0, sav, offset, 0x3C);
				encryptSAV(sav, open.FileName);
			}
		}

		/// <summary>
		/// Checksums and re-encodes a decoded save body and writes it over the file starting at
		/// offset 0x100, leaving other bytes of the file as they were.
		/// </summary>
		private void encryptSAV(byte[] save, string dest)
		{
			//checksum
			int cs = checksum(save);
			// Stored little-endian at 0x1C6C: a sum of 0x400 becomes 00 04 00 00. It must be
			// written before encoding, because the sum is taken over plain bytes.
			save[0x1C6C] = (byte)(cs & 0xFF);
			save[0x1C6D] = (byte)((cs >> 8) & 0xFF);
			save[0x1C6E] = (byte)((cs >> 16) & 0xFF);
			save[0x1C6F] = (byte)((cs >> 24) & 0xFF);
			//encryption
			byte key = save[0x106C];
			// The single key byte is the same first key byte decryptsave used, so this XOR undoes
			// that decoding.
			save = encodeSave(save, key);
			//writing
			FileStream sav = new FileStream(dest, FileMode.Open);
			BinaryWriter w = new BinaryWriter(sav);
			// FileMode.Open needs the file to exist and overwrites in place without truncating.
			sav.Seek(0x100, SeekOrigin.Begin);
			w.Write(save);
			w.Flush();
			sav.Dispose();
		}

		/// <summary>
		/// Returns the first 26384 bytes of a file as stored, with no decoding.
		/// </summary>
		private byte[] getDSave(string file)
		{
			FileStream f = new FileStream(file, FileMode.Open);
			BinaryReader w = new BinaryReader(f);
			byte[] sav = w.ReadBytes(26384);
			f.Dispose();
			return sav;
		}

		/// <summary>
		/// Adds every byte as an unsigned value and then adds 24; with the checksum field zeroed
		/// its old value does not count.
		/// </summary>
		private int checksum(byte[] save)
		{
			int i = 0;
			foreach (byte b in save)
			{
				i += b;
			}
			return i + 24;
		}

		/// <summary>
		/// XORs every byte with the key in place and returns the same array.
		/// </summary>
		private byte[] encodeSave(byte[] save, byte encode)
		{
			for (int i = save.Length, o = 0; o < i; o++)
			{
				save[o] ^= encode;
				// The key bytes get a second XOR, so they stay unencoded, matching decryptsave.
				if (o >= 0x106C && o < 0x1070)
				{
					save[o] ^= encode;
				}
			}
			return save;
		}

		/// <summary>
		/// Writes the current folder's 60 bytes into the opened ROM file at 0x213AC.
		/// </summary>
		private void startOfGameFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("This will edit your currently opened ROM", "Edit ROM?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
			{
				byte[] folderdata = makefolder();
				// File.OpenWrite keeps the file's length and overwrites only the bytes written.
				BinaryWriter write = new BinaryWriter(File.OpenWrite(openedfile));
				write.BaseStream.Position = 0x213AC;
				write.Write(folderdata);
				write.Close();
			}
		}

		/// <summary>
		/// Fills every slot with a chip index from 1 to 199 and a code taken from that chip's
		/// codes.
		/// </summary>
		private void allRandomToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialogResult dr = MessageBox.Show("Are you sure you want to clear all boxes?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dr == DialogResult.Yes)
			{
				Random ran = new Random(Environment.TickCount);
				for (int i = 0; i < 30; i++)
				{
					// Random.Next has an exclusive upper bound, so 200 is never chosen.
					comboboxchips[i].SelectedIndex = ran.Next(1,200);
					int randomcode = 0;
					do
					{
						// Picks from the first three of the four code bytes (Next(0, 3) gives 0–2)
						// and retries while the pick is 255.
						randomcode = codes[comboboxchips[i].SelectedIndex][ran.Next(0, 3)];
					}
					while (randomcode == 255);
					comboboxcodes[i].SelectedIndex = randomcode;
				}
			}
		}

		/// <summary>
		/// Fills every slot with a random chip from 1 to 199 whose code matches the code chosen in
		/// the dialog.
		/// </summary>
		private void sameCodeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CodeSelectDialog dialog = new CodeSelectDialog();
			if (dialog.ShowDialog() != DialogResult.Cancel)
			{
				Random ran = new Random(Environment.TickCount);
				for (int i = 0; i < 30; i++)
				{
					int chip = 0;
					int code = 0;
					do
					{
						// Draws chip and code again until the code equals the dialog's selected
						// index, or, when its checkbox is ticked, is 26 ("*").
						chip = ran.Next(1, 200);
						code = codes[chip][ran.Next(0, 3)];
					}
					while (code != dialog.comboBox1.SelectedIndex && !(dialog.checkBox1.Checked && code == 26));
					comboboxchips[i].SelectedIndex = chip;
					comboboxcodes[i].SelectedIndex = code;
				}
			}
		}
	}
}
