/*
 * Models one battle chip as a fixed 44-byte record and moves it between the ROM image and editable
 * fields. One constructor reads the record in place from the shared Globals.ROM array at a given
 * offset. The other reads it from a standalone byte block. GetChipData packs the fields back into
 * a new 44-byte block with the same layout. Bytes 0 to 23 and 30 to 31 map one-to-one to byte
 * fields, bytes 24 to 29 hold three 16-bit values, and bytes 32 to 43 hold three 32-bit values.
 * Because both readers and the writer share this layout, new BattleChip(chip.GetChipData())
 * reproduces every field.
 */
namespace BattleChipEditor
{
    using System;

    /// <summary>
    /// Battle Chip Class.
    /// </summary>
    public class BattleChip
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BattleChip"/> class.
        /// </summary>
        /// <param name="Offset">Offset to the battle chip data.</param>
        public BattleChip(uint Offset)
        {
            // Reads straight from Globals.ROM, so ROM must be loaded first and Offset + 43 must
            // lie inside it, or an index error is thrown. Later field changes don't touch the ROM;
            // only GetChipData turns them back into bytes.
            Code1 = Globals.ROM[Offset];
            Code2 = Globals.ROM[Offset + 1];
            Code3 = Globals.ROM[Offset + 2];
            Code4 = Globals.ROM[Offset + 3];
            ElementModifier = Globals.ROM[Offset + 4];
            Rarity = Globals.ROM[Offset + 5];
            Element = Globals.ROM[Offset + 6];
            Library = Globals.ROM[Offset + 7];
            MB = Globals.ROM[Offset + 8];
            SpecialAttack = Globals.ROM[Offset + 9];
            CounterEnable = Globals.ROM[Offset + 10];
            AttackType = Globals.ROM[Offset + 11];
            LevelModifier = Globals.ROM[Offset + 12];
            byte0xD = Globals.ROM[Offset + 13];
            byte0xE = Globals.ROM[Offset + 14];
            LockEnable = Globals.ROM[Offset + 15];
            Sublevel1 = Globals.ROM[Offset + 16];
            Sublevel2 = Globals.ROM[Offset + 17];
            Sublevel3 = Globals.ROM[Offset + 18];
            Sublevel4 = Globals.ROM[Offset + 19];
            UseDelay = Globals.ROM[Offset + 20];
            LibraryNumber = Globals.ROM[Offset + 21];
            SecretLibraryTrigger = Globals.ROM[Offset + 22];
            LockOnType = Globals.ROM[Offset + 23];
            // The 16-bit and 32-bit values come from Globals helpers that reinterpret ROM bytes in
            // host byte order. For example, bytes 0x50 0x00 at Offset + 26 give AttackPower 80 on
            // a little-endian machine.
            ABCSortOrder = Globals.GetUint16(Offset + 24);
            AttackPower = Globals.GetUint16(Offset + 26);
            IDSortOrder = Globals.GetUint16(Offset + 28);
            byte0x1E = Globals.ROM[Offset + 30];
            DarkChipNumber = Globals.ROM[Offset + 31];
            ChipIconOffset = Globals.GetUint32(Offset + 32);
            ChipImageOffset = Globals.GetUint32(Offset + 36);
            ChipPaletteOffset = Globals.GetUint32(Offset + 40);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BattleChip"/> class from a source block.
        /// </summary>
        /// <param name="source">block to initialise from.</param>
        public unsafe BattleChip(byte[] source)
        {
            // Pinning the array's first element gives a stable pointer for the multi-byte reads
            // below. An empty source fails here with an index error, and source needs at least 44
            // bytes to cover the reads at offsets 32 to 43.
            fixed (byte* pSource = &source[0])
            {
                this.Code1 = source[0];
                this.Code2 = source[1];
                this.Code3 = source[2];
                this.Code4 = source[3];
                this.ElementModifier = source[4];
                this.Rarity = source[5];
                this.Element = source[6];
                this.Library = source[7];
                this.MB = source[8];
                this.SpecialAttack = source[9];
                this.CounterEnable = source[10];
                this.AttackType = source[11];
                this.LevelModifier = source[12];
                this.byte0xD = source[13];
                this.byte0xE = source[14];
                this.LockEnable = source[15];
                this.Sublevel1 = source[16];
                this.Sublevel2 = source[17];
                this.Sublevel3 = source[18];
                this.Sublevel4 = source[19];
                this.UseDelay = source[20];
                this.LibraryNumber = source[21];
                this.SecretLibraryTrigger = source[22];
                this.LockOnType = source[23];

                // These pointer casts read in host byte order, matching Globals.GetUint16, so both
                // constructors give equal fields for equal bytes.
                this.ABCSortOrder = *(ushort*)(pSource + 24);
                this.AttackPower = *(ushort*)(pSource + 26);
                this.IDSortOrder = *(ushort*)(pSource + 28);

                this.byte0x1E = source[30];
                this.DarkChipNumber = source[31];

                // The three 32-bit values are kept exactly as stored, with no base subtracted.
                this.ChipIconOffset = *(uint*)(pSource + 32);
                this.ChipImageOffset = *(uint*)(pSource + 36);
                this.ChipPaletteOffset = *(uint*)(pSource + 40);
            }
        }
#pragma warning disable 1591

        /// <summary>
        /// Fields are public, raw and unvalidated. Each byte field holds the byte at the offset
        /// that matches its declaration order, from 0 through 23.
        /// </summary>
        public byte Code1;
        public byte Code2;
        public byte Code3;
        public byte Code4;

        public byte ElementModifier;
        public byte Rarity;
        public byte Element;
        public byte Library;

        public byte MB;

        public byte SpecialAttack;

        public byte CounterEnable;
        public byte AttackType;

        public byte LevelModifier;

        public byte byte0xD;
        public byte byte0xE;

        public byte LockEnable;

        public byte Sublevel1;
        public byte Sublevel2;
        public byte Sublevel3;
        public byte Sublevel4;

        public byte UseDelay;

        public byte LibraryNumber;
        public byte SecretLibraryTrigger;
        public byte LockOnType;

        /// <summary>
        /// Each value spans two bytes, at offsets 24, 26 and 28.
        /// </summary>
        public UInt16 ABCSortOrder;
        public UInt16 AttackPower;
        public UInt16 IDSortOrder;

        public byte byte0x1E;

        public byte DarkChipNumber;

        /// <summary>
        /// Each value spans four bytes, at offsets 32, 36 and 40, which ends the record at 44
        /// bytes.
        /// </summary>
        public uint ChipIconOffset;
        public uint ChipImageOffset;
        public uint ChipPaletteOffset;
#pragma warning restore 1591

        /// <summary>
        /// Gets chip data block from current stats.
        /// </summary>
        /// <returns> An byte array containing battle chip data.</returns>
        public unsafe byte[] GetChipData()
        {
            // 44 is the record length. Every offset from 0 to 43 is written below, so no byte
            // keeps the array's zero default.
            byte[] dest = new byte[44];
            fixed (byte* pOut = &dest[0])
            {
                dest[0] = this.Code1;
                dest[1] = this.Code2;
                dest[2] = this.Code3;
                dest[3] = this.Code4;
                dest[4] = this.ElementModifier;
                dest[5] = this.Rarity;
                dest[6] = this.Element;
                dest[7] = this.Library;
                dest[8] = this.MB;
                dest[9] = this.SpecialAttack;
                dest[10] = this.CounterEnable;
                dest[11] = this.AttackType;
                dest[12] = this.LevelModifier;
                dest[13] = this.byte0xD;
                dest[14] = this.byte0xE;
                dest[15] = this.LockEnable;
                dest[16] = this.Sublevel1;
                dest[17] = this.Sublevel2;
                dest[18] = this.Sublevel3;
                dest[19] = this.Sublevel4;
                dest[20] = this.UseDelay;
                dest[21] = this.LibraryNumber;
                dest[22] = this.SecretLibraryTrigger;
                dest[23] = this.LockOnType;

                *(ushort*)(pOut + 24) = this.ABCSortOrder;
                *(ushort*)(pOut + 26) = this.AttackPower;
                *(ushort*)(pOut + 28) = this.IDSortOrder;

                // Offsets 30 and 31 sit between the 16-bit and 32-bit groups, so they are written
                // singly to keep the layout identical to the constructors.
                dest[30] = this.byte0x1E;
                dest[31] = this.DarkChipNumber;

                *(uint*)(pOut + 32) = this.ChipIconOffset;
                *(uint*)(pOut + 36) = this.ChipImageOffset;
                *(uint*)(pOut + 40) = this.ChipPaletteOffset;
            }
            // A new array is returned on each call, so changing it doesn't alter this chip's
            // fields.
            return dest;
        }
    }
}
