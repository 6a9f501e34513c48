/*
 * Reads and writes single-byte fields of fixed-layout table entries inside a shared byte buffer
 * for tables r5 through r10, and provides whole-table copying and layout properties for r6 through
 * r11. Every accessor finds its byte the same way: it adds the accessor's CurrentOffset, the
 * table's offset from the Offset_FA layout, the entry index times the Offset_EINTRAG entry size,
 * and the field's offset within that entry. Getters and setters check the index against the
 * table's _Anz count before touching Buffer. Setters and copies store the BufferConverter result
 * in CurrentModified. Tables r6 to r10 are never null and hold 94 entries each, so their counts
 * are fixed.
 */
using System;

using GalleMex.Helper;
using GalleMex.Offset.Impl;


namespace GalleMex.Accessor.Impl
{
    public sealed partial class MemFa : DataAccessor
    {
// UMLGEN Start default

// UMLGEN Start r5
// r5: Tabelle mit Struct-Eintraegen referenziert
// UMLGEN Row r5 r5_sub o.r5 o.r5_sub

// UMLGEN Start r5_sub
// r5_sub: Struct-Eintrag, keine Tabelle

// UMLGEN Start r5_subs
// r5_subs: Eintrag
// UMLGEN Vor r5_subs
        public byte Get_touchTabR5_tc(int idx0)
        {
            // Returns the tc byte of entry idx0 in the r5 table. The index must be below
            // touchTabR5_Anz; an index equal to or above it throws IndexOutOfRangeException before
            // Buffer is read, with the count's name as the message.
            if (idx0 >= touchTabR5_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR5_Anz");

            // memOfs is the byte distance from the table start: the whole entries skipped plus the
            // field's place inside one entry. For example, if an entry were 4 bytes and tc sat at
            // offset 0, idx0 = 3 would give 3 * 4 + 0 = 12.
            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            // The three parts add up to an absolute buffer position. Without CurrentOffset, the
            // table would be addressed from the start of the buffer instead of the accessor's
            // current position.
            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR5_Offset + memOfs);
        }

        public void Set_touchTabR5_tc(int idx0, byte value)
        {
            // Writes value into the tc byte of entry idx0 in r5. The same count check runs first,
            // so an out-of-range index throws and nothing is written.
            if (idx0 >= touchTabR5_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR5_Anz");

            // This must match the getter's arithmetic exactly, so that Get_touchTabR5_tc reads
            // back the value written here for the same index.
            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            // CurrentModified is assigned SetByte's return value, which replaces what it held
            // before rather than combining with it.
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR5_Offset + memOfs, value);
        }
// UMLGEN Start r5_subs
// r5_subs: Eintrag
// UMLGEN Vor r5_subs
        public byte Get_touchTabR5_nr1(int idx0)
        {
            // Reads nr1 of entry idx0. It differs from the tc getter only in the field offset
            // taken from Offset_EINTRAG, so both share the r5 count check and the entry stride.
            if (idx0 >= touchTabR5_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR5_Anz");

            // If nr1 sat at offset 1 in a 4-byte entry, for example, idx0 = 2 would resolve to 2 *
            // 4 + 1 = 9 bytes past the table start.
            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR5_Offset + memOfs);
        }

        public void Set_touchTabR5_nr1(int idx0, byte value)
        {
            // Counterpart of Get_touchTabR5_nr1, with the same check and the same address, but the
            // byte is written instead of read.
            if (idx0 >= touchTabR5_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR5_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            // The write goes to the same absolute position that the nr1 getter reads.
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR5_Offset + memOfs, value);
        }
// UMLGEN Start r5_subs
// r5_subs: Eintrag
// UMLGEN Vor r5_subs
        public byte Get_touchTabR5_nr2(int idx0)
        {
            // Reads nr2 of entry idx0 in r5; whether the index is valid again depends on
            // touchTabR5_Anz.
            if (idx0 >= touchTabR5_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR5_Anz");

            // Only the field offset changes from the nr1 case. The stride per index stays the full
            // entry size, so consecutive indexes are one whole entry apart.
            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR5_Offset + memOfs);
        }

        public void Set_touchTabR5_nr2(int idx0, byte value)
        {
            // Writes nr2 after the same bound check as the getter.
            if (idx0 >= touchTabR5_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR5_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            // CurrentModified again reflects only this SetByte call.
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR5_Offset + memOfs, value);
        }
// UMLGEN Start r5_subs
// r5_subs: Eintrag
// UMLGEN Vor r5_subs
        public byte Get_touchTabR5_nr3(int idx0)
        {
            // Reads nr3, the fourth byte field handled for each r5 entry.
            if (idx0 >= touchTabR5_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR5_Anz");

            // Same stride as the other r5 fields, offset by nr3's position within the entry.
            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR5_Offset + memOfs);
        }

        public void Set_touchTabR5_nr3(int idx0, byte value)
        {
            // Writes nr3 of r5 entry idx0 once the index passes the count check.
            if (idx0 >= touchTabR5_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR5_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            // The result of this write becomes CurrentModified.
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR5_Offset + memOfs, value);
        } 
// UMLGEN End r5_subs

// UMLGEN End r5_sub

// UMLGEN End r5

// UMLGEN Start r6
// r6: Tabelle mit Struct-Eintraegen
// UMLGEN Vor r6
        public void touchTabR6_CopyCurrent(MemFa src)
        {
            // Copies the whole r6 table from src's current position to this accessor's current
            // position. The copy runs only when neither side reports the table as null;
            // touchTabR6_IsNull is fixed at false, so both checks pass.
            if (!touchTabR6_IsNull && !src.touchTabR6_IsNull)
            {
                // Each side's address is built from its own CurrentOffset and table offset, and
                // both sizes are passed to BufferConverter.Copy. Its result becomes
                // CurrentModified.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + touchTabR6_Offset,
                                                       src.Buffer, src.CurrentOffset + src.touchTabR6_Offset,
                                                       touchTabR6_Size, src.touchTabR6_Size);
            }
        }

        /// <summary>
        /// Constant false, so touchTabR6_Anz is always 94 and touchTabR6_CopyCurrent always reaches
        /// the copy.
        /// </summary>
        public bool touchTabR6_IsNull { get { return false; } }
        /// <summary>
        /// Start of r6 relative to CurrentOffset, read from the Offset_FA layout and cast to int
        /// for the address arithmetic.
        /// </summary>
        public int touchTabR6_Offset { get { return (int)GetOffset<Offset_FA>().touchTabR6; } } 
        /// <summary>
        /// Byte length of the table: 94 entries of Offset_EINTRAG size. A 4-byte entry, for
        /// example, would give 376 bytes.
        /// </summary>
        public int touchTabR6_Size { get { return GetOffsetSize<Offset_EINTRAG>() * 94; } }
        /// <summary>
        /// Number of valid indexes, 0 to 93. A null table would give 0, and then every index would
        /// fail the accessor checks.
        /// </summary>
        public int touchTabR6_Anz { get { return touchTabR6_IsNull ? 0 : 94; } }

// UMLGEN Start r6_sub
// r6_sub: Struct-Eintrag, keine Tabelle

// UMLGEN Start r6_subs
// r6_subs: Eintrag
// UMLGEN Vor r6_subs
        public byte Get_touchTabR6_tc(int idx0)
        {
            // Reads tc of r6 entry idx0. The bound is touchTabR6_Anz, which is 94 here, so index
            // 94 and above throws.
            if (idx0 >= touchTabR6_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR6_Anz");

            // Same stride and field offset as in r5, since both tables hold Offset_EINTRAG
            // entries; only the table base differs.
            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            // touchTabR6_Offset places the read inside r6 rather than r5.
            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR6_Offset + memOfs);
        }

        public void Set_touchTabR6_tc(int idx0, byte value)
        {
            // Writes tc of r6 entry idx0 once the index passes the 94-entry check.
            if (idx0 >= touchTabR6_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR6_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            // Stores SetByte's result in CurrentModified.
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR6_Offset + memOfs, value);
        }
// UMLGEN Start r6_subs
// r6_subs: Eintrag
// UMLGEN Vor r6_subs
        public byte Get_touchTabR6_nr1(int idx0)
        {
            // Reads nr1 of r6 entry idx0.
            if (idx0 >= touchTabR6_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR6_Anz");

            // With idx0 = 93, the highest index allowed, the read lands in the last entry of the
            // 94-entry span that touchTabR6_Size covers.
            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR6_Offset + memOfs);
        }

        public void Set_touchTabR6_nr1(int idx0, byte value)
        {
            // Writes nr1 of r6 entry idx0 after the index check.
            if (idx0 >= touchTabR6_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR6_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR6_Offset + memOfs, value);
        }
// UMLGEN Start r6_subs
// r6_subs: Eintrag
// UMLGEN Vor r6_subs
        public byte Get_touchTabR6_nr2(int idx0)
        {
            // Reads nr2 of r6 entry idx0 under the same 94-entry bound.
            if (idx0 >= touchTabR6_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR6_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR6_Offset + memOfs);
        }

        public void Set_touchTabR6_nr2(int idx0, byte value)
        {
            // Writes nr2. An index of 94 throws here before any byte changes.
            if (idx0 >= touchTabR6_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR6_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR6_Offset + memOfs, value);
        }
// UMLGEN Start r6_subs
// r6_subs: Eintrag
// UMLGEN Vor r6_subs
        public byte Get_touchTabR6_nr3(int idx0)
        {
            // Reads nr3 of r6 entry idx0.
            if (idx0 >= touchTabR6_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR6_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR6_Offset + memOfs);
        }

        public void Set_touchTabR6_nr3(int idx0, byte value)
        {
            // Writes nr3 of r6 entry idx0.
            if (idx0 >= touchTabR6_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR6_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            // Writes to the same position that Get_touchTabR6_nr3 reads.
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR6_Offset + memOfs, value);
        } 
// UMLGEN End r6_subs

// UMLGEN End r6_sub

// UMLGEN End r6

// UMLGEN Start r7
// r7: Tabelle mit Struct-Eintraegen
// UMLGEN Vor r7
        public void touchTabR7_CopyCurrent(MemFa src)
        {
            // Copies the r7 table between two accessors in the same way as touchTabR6_CopyCurrent,
            // but with r7's offset and size. The null guard always passes because
            // touchTabR7_IsNull is false.
            if (!touchTabR7_IsNull && !src.touchTabR7_IsNull)
            {
                // The source address uses src's own CurrentOffset, so the two accessors can be at
                // different positions.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + touchTabR7_Offset,
                                                       src.Buffer, src.CurrentOffset + src.touchTabR7_Offset,
                                                       touchTabR7_Size, src.touchTabR7_Size);
            }
        }

        /// <summary>
        /// Never null, which keeps touchTabR7_Anz at 94.
        /// </summary>
        public bool touchTabR7_IsNull { get { return false; } }
        /// <summary>
        /// Table start, taken from the touchTabR7 member of the Offset_FA layout.
        /// </summary>
        public int touchTabR7_Offset { get { return (int)GetOffset<Offset_FA>().touchTabR7; } } 
        /// <summary>
        /// 94 entries times the entry size; this is the length passed to Copy.
        /// </summary>
        public int touchTabR7_Size { get { return GetOffsetSize<Offset_EINTRAG>() * 94; } }
        /// <summary>
        /// 94 valid indexes, 0 to 93.
        /// </summary>
        public int touchTabR7_Anz { get { return touchTabR7_IsNull ? 0 : 94; } }

// UMLGEN Start r7_sub
// r7_sub: Struct-Eintrag, keine Tabelle

// UMLGEN Start r7_subs
// r7_subs: Eintrag
// UMLGEN Vor r7_subs
        public byte Get_touchTabR7_tc(int idx0)
        {
            // Reads tc of r7 entry idx0, bounded by touchTabR7_Anz.
            if (idx0 >= touchTabR7_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR7_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR7_Offset + memOfs);
        }

        public void Set_touchTabR7_tc(int idx0, byte value)
        {
            // Writes tc of r7 entry idx0.
            if (idx0 >= touchTabR7_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR7_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR7_Offset + memOfs, value);
        }
// UMLGEN Start r7_subs
// r7_subs: Eintrag
// UMLGEN Vor r7_subs
        public byte Get_touchTabR7_nr1(int idx0)
        {
            // Reads nr1 of r7 entry idx0.
            if (idx0 >= touchTabR7_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR7_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR7_Offset + memOfs);
        }

        public void Set_touchTabR7_nr1(int idx0, byte value)
        {
            // Writes nr1 of r7 entry idx0.
            if (idx0 >= touchTabR7_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR7_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR7_Offset + memOfs, value);
        }
// UMLGEN Start r7_subs
// r7_subs: Eintrag
// UMLGEN Vor r7_subs
        public byte Get_touchTabR7_nr2(int idx0)
        {
            // Reads nr2 of r7 entry idx0.
            if (idx0 >= touchTabR7_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR7_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR7_Offset + memOfs);
        }

        public void Set_touchTabR7_nr2(int idx0, byte value)
        {
            // Writes nr2 of r7 entry idx0.
            if (idx0 >= touchTabR7_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR7_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR7_Offset + memOfs, value);
        }
// UMLGEN Start r7_subs
// r7_subs: Eintrag
// UMLGEN Vor r7_subs
        public byte Get_touchTabR7_nr3(int idx0)
        {
            // Reads nr3 of r7 entry idx0.
            if (idx0 >= touchTabR7_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR7_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR7_Offset + memOfs);
        }

        public void Set_touchTabR7_nr3(int idx0, byte value)
        {
            // Writes nr3 of r7 entry idx0; an out-of-range index throws before the write.
            if (idx0 >= touchTabR7_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR7_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR7_Offset + memOfs, value);
        } 
// UMLGEN End r7_subs

// UMLGEN End r7_sub

// UMLGEN End r7

// UMLGEN Start r8
// r8: Tabelle mit Struct-Eintraegen
// UMLGEN Vor r8
        public void touchTabR8_CopyCurrent(MemFa src)
        {
            // Copies the whole r8 table from src into this accessor. It follows the same pattern
            // as r6 and r7, and because the table is never null, the copy always runs.
            if (!touchTabR8_IsNull && !src.touchTabR8_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + touchTabR8_Offset,
                                                       src.Buffer, src.CurrentOffset + src.touchTabR8_Offset,
                                                       touchTabR8_Size, src.touchTabR8_Size);
            }
        }

        /// <summary>
        /// Constant false, so the count stays at 94.
        /// </summary>
        public bool touchTabR8_IsNull { get { return false; } }
        /// <summary>
        /// Start of r8, taken from the Offset_FA layout.
        /// </summary>
        public int touchTabR8_Offset { get { return (int)GetOffset<Offset_FA>().touchTabR8; } } 
        /// <summary>
        /// Byte span of r8 that the copy uses.
        /// </summary>
        public int touchTabR8_Size { get { return GetOffsetSize<Offset_EINTRAG>() * 94; } }
        /// <summary>
        /// 94 valid indexes for the r8 accessors.
        /// </summary>
        public int touchTabR8_Anz { get { return touchTabR8_IsNull ? 0 : 94; } }

// UMLGEN Start r8_sub
// r8_sub: Struct-Eintrag, keine Tabelle

// UMLGEN Start r8_subs
// r8_subs: Eintrag
// UMLGEN Vor r8_subs
        public byte Get_touchTabR8_tc(int idx0)
        {
            // Reads tc of r8 entry idx0, bounded by touchTabR8_Anz.
            if (idx0 >= touchTabR8_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR8_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR8_Offset + memOfs);
        }

        public void Set_touchTabR8_tc(int idx0, byte value)
        {
            // Writes tc of r8 entry idx0.
            if (idx0 >= touchTabR8_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR8_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR8_Offset + memOfs, value);
        }
// UMLGEN Start r8_subs
// r8_subs: Eintrag
// UMLGEN Vor r8_subs
        public byte Get_touchTabR8_nr1(int idx0)
        {
            // Reads nr1 of r8 entry idx0.
            if (idx0 >= touchTabR8_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR8_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR8_Offset + memOfs);
        }

        public void Set_touchTabR8_nr1(int idx0, byte value)
        {
            // Writes nr1 of r8 entry idx0.
            if (idx0 >= touchTabR8_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR8_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR8_Offset + memOfs, value);
        }
// UMLGEN Start r8_subs
// r8_subs: Eintrag
// UMLGEN Vor r8_subs
        public byte Get_touchTabR8_nr2(int idx0)
        {
            // Reads nr2 of r8 entry idx0.
            if (idx0 >= touchTabR8_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR8_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR8_Offset + memOfs);
        }

        public void Set_touchTabR8_nr2(int idx0, byte value)
        {
            // Writes nr2 of r8 entry idx0.
            if (idx0 >= touchTabR8_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR8_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR8_Offset + memOfs, value);
        }
// UMLGEN Start r8_subs
// r8_subs: Eintrag
// UMLGEN Vor r8_subs
        public byte Get_touchTabR8_nr3(int idx0)
        {
            // Reads nr3 of r8 entry idx0.
            if (idx0 >= touchTabR8_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR8_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR8_Offset + memOfs);
        }

        public void Set_touchTabR8_nr3(int idx0, byte value)
        {
            // Writes nr3 of r8 entry idx0.
            if (idx0 >= touchTabR8_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR8_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR8_Offset + memOfs, value);
        } 
// UMLGEN End r8_subs

// UMLGEN End r8_sub

// UMLGEN End r8

// UMLGEN Start r9
// r9: Tabelle mit Struct-Eintraegen
// UMLGEN Vor r9
        public void touchTabR9_CopyCurrent(MemFa src)
        {
            // Copies the whole r9 table from src at its current position. The guard always passes
            // because touchTabR9_IsNull is false.
            if (!touchTabR9_IsNull && !src.touchTabR9_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + touchTabR9_Offset,
                                                       src.Buffer, src.CurrentOffset + src.touchTabR9_Offset,
                                                       touchTabR9_Size, src.touchTabR9_Size);
            }
        }

        /// <summary>
        /// Constant false, keeping touchTabR9_Anz at 94.
        /// </summary>
        public bool touchTabR9_IsNull { get { return false; } }
        /// <summary>
        /// Start of r9, taken from the Offset_FA layout.
        /// </summary>
        public int touchTabR9_Offset { get { return (int)GetOffset<Offset_FA>().touchTabR9; } } 
        /// <summary>
        /// Byte length of r9: 94 entries.
        /// </summary>
        public int touchTabR9_Size { get { return GetOffsetSize<Offset_EINTRAG>() * 94; } }
        /// <summary>
        /// 94 valid indexes for the r9 accessors.
        /// </summary>
        public int touchTabR9_Anz { get { return touchTabR9_IsNull ? 0 : 94; } }

// UMLGEN Start r9_sub
// r9_sub: Struct-Eintrag, keine Tabelle

// UMLGEN Start r9_subs
// r9_subs: Eintrag
// UMLGEN Vor r9_subs
        public byte Get_touchTabR9_tc(int idx0)
        {
            // Reads tc of r9 entry idx0, bounded by touchTabR9_Anz.
            if (idx0 >= touchTabR9_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR9_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR9_Offset + memOfs);
        }

        public void Set_touchTabR9_tc(int idx0, byte value)
        {
            // Writes tc of r9 entry idx0.
            if (idx0 >= touchTabR9_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR9_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR9_Offset + memOfs, value);
        }
// UMLGEN Start r9_subs
// r9_subs: Eintrag
// UMLGEN Vor r9_subs
        public byte Get_touchTabR9_nr1(int idx0)
        {
            // Reads nr1 of r9 entry idx0.
            if (idx0 >= touchTabR9_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR9_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR9_Offset + memOfs);
        }

        public void Set_touchTabR9_nr1(int idx0, byte value)
        {
            // Writes nr1 of r9 entry idx0.
            if (idx0 >= touchTabR9_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR9_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR9_Offset + memOfs, value);
        }
// UMLGEN Start r9_subs
// r9_subs: Eintrag
// UMLGEN Vor r9_subs
        public byte Get_touchTabR9_nr2(int idx0)
        {
            // Reads nr2 of r9 entry idx0.
            if (idx0 >= touchTabR9_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR9_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR9_Offset + memOfs);
        }

        public void Set_touchTabR9_nr2(int idx0, byte value)
        {
            // Writes nr2 of r9 entry idx0.
            if (idx0 >= touchTabR9_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR9_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR9_Offset + memOfs, value);
        }
// UMLGEN Start r9_subs
// r9_subs: Eintrag
// UMLGEN Vor r9_subs
        public byte Get_touchTabR9_nr3(int idx0)
        {
            // Reads nr3 of r9 entry idx0.
            if (idx0 >= touchTabR9_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR9_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR9_Offset + memOfs);
        }

        public void Set_touchTabR9_nr3(int idx0, byte value)
        {
            // Writes nr3 of r9 entry idx0.
            if (idx0 >= touchTabR9_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR9_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR9_Offset + memOfs, value);
        } 
// UMLGEN End r9_subs

// UMLGEN End r9_sub

// UMLGEN End r9

// UMLGEN Start r10
// r10: Tabelle mit Struct-Eintraegen
// UMLGEN Vor r10
        public void touchTabR10_CopyCurrent(MemFa src)
        {
            // Copies the whole r10 table from src. Both null checks pass because
            // touchTabR10_IsNull is constant false.
            if (!touchTabR10_IsNull && !src.touchTabR10_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + touchTabR10_Offset,
                                                       src.Buffer, src.CurrentOffset + src.touchTabR10_Offset,
                                                       touchTabR10_Size, src.touchTabR10_Size);
            }
        }

        /// <summary>
        /// Constant false, keeping touchTabR10_Anz at 94.
        /// </summary>
        public bool touchTabR10_IsNull { get { return false; } }
        /// <summary>
        /// Start of r10, taken from the Offset_FA layout.
        /// </summary>
        public int touchTabR10_Offset { get { return (int)GetOffset<Offset_FA>().touchTabR10; } } 
        /// <summary>
        /// Byte length of r10: 94 entries.
        /// </summary>
        public int touchTabR10_Size { get { return GetOffsetSize<Offset_EINTRAG>() * 94; } }
        /// <summary>
        /// 94 valid indexes for the r10 accessors.
        /// </summary>
        public int touchTabR10_Anz { get { return touchTabR10_IsNull ? 0 : 94; } }

// UMLGEN Start r10_sub
// r10_sub: Struct-Eintrag, keine Tabelle

// UMLGEN Start r10_subs
// r10_subs: Eintrag
// UMLGEN Vor r10_subs
        public byte Get_touchTabR10_tc(int idx0)
        {
            // Reads tc of r10 entry idx0, bounded by touchTabR10_Anz.
            if (idx0 >= touchTabR10_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR10_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR10_Offset + memOfs);
        }

        public void Set_touchTabR10_tc(int idx0, byte value)
        {
            // Writes tc of r10 entry idx0.
            if (idx0 >= touchTabR10_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR10_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR10_Offset + memOfs, value);
        }
// UMLGEN Start r10_subs
// r10_subs: Eintrag
// UMLGEN Vor r10_subs
        public byte Get_touchTabR10_nr1(int idx0)
        {
            // Reads nr1 of r10 entry idx0.
            if (idx0 >= touchTabR10_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR10_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR10_Offset + memOfs);
        }

        public void Set_touchTabR10_nr1(int idx0, byte value)
        {
            // Writes nr1 of r10 entry idx0.
            if (idx0 >= touchTabR10_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR10_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR10_Offset + memOfs, value);
        }
// UMLGEN Start r10_subs
// r10_subs: Eintrag
// UMLGEN Vor r10_subs
        public byte Get_touchTabR10_nr2(int idx0)
        {
            // Reads nr2 of r10 entry idx0.
            if (idx0 >= touchTabR10_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR10_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR10_Offset + memOfs);
        }

        public void Set_touchTabR10_nr2(int idx0, byte value)
        {
            // Writes nr2 of r10 entry idx0.
            if (idx0 >= touchTabR10_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR10_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR10_Offset + memOfs, value);
        }
// UMLGEN Start r10_subs
// r10_subs: Eintrag
// UMLGEN Vor r10_subs
        public byte Get_touchTabR10_nr3(int idx0)
        {
            // Reads nr3 of r10 entry idx0.
            if (idx0 >= touchTabR10_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR10_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            return BufferConverter.GetByte(Buffer, CurrentOffset + touchTabR10_Offset + memOfs);
        }

        public void Set_touchTabR10_nr3(int idx0, byte value)
        {
            // Writes nr3 of r10 entry idx0; as with every setter here, CurrentModified takes the
            // result.
            if (idx0 >= touchTabR10_Anz)
                throw new IndexOutOfRangeException("MemFa.touchTabR10_Anz");

            int memOfs = idx0 * GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;

            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + touchTabR10_Offset + memOfs, value);
        } 
// UMLGEN End r10_subs

// UMLGEN End r10_sub

// UMLGEN End r10

// UMLGEN Start r11
// r11: NULL-Zugriffsfunktion
// UMLGEN Vor r11
        public void touchTabR11_CopyCurrent(MemFa src)
        {
            // Copies the r11 table from src when neither side is null. touchTabR11_IsNull is
            // constant false, so the copy is always attempted, using r11's offset and size on both
            // accessors.
            if (!touchTabR11_IsNull && !src.touchTabR11_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + touchTabR11_Offset,
                                                       src.Buffer, src.CurrentOffset + src.touchTabR11_Offset,
                                                       touchTabR11_Size, src.touchTabR11_Size);
            }
        }

        /// <summary>
        /// Constant false, so the guard in touchTabR11_CopyCurrent never skips the copy.
        /// </summary>
        public bool touchTabR11_IsNull { get { return false; } }

// UMLGEN End r11

// UMLGEN End default
    }
}
