/*
 * Gives typed read and write access to the records of one flash settings table, each record laid
 * out by the Offset_FLASH_SPEZ offset table and kept in the Buffer inherited from DataAccessor.
 * Every field follows one pattern: an _Offset property looks up the field's position inside a
 * record, a _Size property gives its width, and the accessors add both to CurrentOffset to reach
 * the bytes through BufferConverter. Writers store the converter's result in CurrentModified. The
 * record count and the start address live in the MemFa accessor of the shared DataAccessors
 * object, and OnInit_Ptr writes the absolute start back into MemFa.fsPtr. The _CopyCurrent methods
 * move single fields from another MemFsk's current record, OnMerge copies whole records for the
 * eProgSp merge type, and OnDefault refills the three 130-entry key tables.
 */
using System;
using System.Text;
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Holds no fields of its own. Every property re-reads MemFa, the offset tables and Buffer on
    /// each call, so nothing is cached, and a change to the offset layout or to the current record
    /// is seen by the next access without any refresh step.
    /// </summary>
    public sealed class MemFsk : DataAccessor
    {
        /// <summary>
        /// Passes the shared DataAccessors to the base class. Data, Buffer, CurrentOffset and the
        /// GetOffset lookups used by every member below come from there, and no other setup happens
        /// here.
        /// </summary>
        public MemFsk(DataAccessors data) : base(data) { }

        /// <summary>
        /// Shortcut to the MemFa accessor of the same DataAccessors object. Anz and Ptr read and
        /// write through it, so the record count and the start address are stored there rather than
        /// in this class.
        /// </summary>
        public MemFa MemFa
        {
            get
            {
                return Data.MemFa;
            }
        }

        /// <summary>
        /// Base address of the flash area, taken from Data.OrgFlash on every read. OnInit_Ptr adds
        /// the relative address it receives to this value before storing it.
        /// </summary>
        public override int Org
        {
            get
            {
                return Data.OrgFlash;
            }
        }

        /// <summary>
        /// Number of records, read live from MemFa.aplAnz. It is one of the two factors of the byte
        /// total returned by OnInit_Offsets, so that total follows whatever aplAnz holds when the
        /// method runs.
        /// </summary>
        public override int Anz
        {
            get
            {
                return MemFa.aplAnz;
            }
        }

        /// <summary>
        /// Bytes per record: the size the OffsetManager reports for the whole Offset_FLASH_SPEZ
        /// layout, cast to int. Every _Offset property below is a position inside one such record.
        /// </summary>
        public override int Size
        {
            get
            {
                return (int)Data.OffsetManager.GetOffsetSize<Offset_FLASH_SPEZ>();
            }
        }

        /// <summary>
        /// Absolute start address of the table, kept as a uint in MemFa.fsPtr. The getter converts
        /// it to int and the setter converts it back to uint. The setter is internal, so only code
        /// in this assembly can move the table.
        /// </summary>
        public override int Ptr
        {
            get
            {
                return (int)MemFa.fsPtr;
            }
            internal set
            {
                MemFa.fsPtr = (uint)value;
            }
        }

        /// <summary>
        /// Returns the number of bytes the whole table occupies: the record count times the record
        /// size, both read at call time. With Anz 3 and Size 120, for example, the result is 360.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            int fsPtr = 0;

            fsPtr += erwAuswRechDrucker_Size;
            fsPtr += kaFo1_Size;
            fsPtr += kaFo2_Size;
            fsPtr += kaFo3_Size;
            fsPtr += kaText_Size;
            fsPtr += startTiplan_Size;
            fsPtr += gastRchPrSel_Size;
            fsPtr += gastRchBprNr_Size;
            fsPtr += gastRchGcpNr_Size;
            fsPtr += gastZrchPrSel_Size;
            fsPtr += gastZrchBprNr_Size;
            fsPtr += gastZrchGcpNr_Size;
            fsPtr += fiPrNr_Size;
            fsPtr += x_jPrNr_Size;
            fsPtr += gastRchAwPrNr_Size;
            fsPtr += aufrAuswPrNr_Size;
            fsPtr += keschlTyp_Size;
            fsPtr += keSchlTabX_Size;
            fsPtr += keSchlTabZ_Size;
            fsPtr += keSchlTabP_Size;
            fsPtr += keSchlTabZ2_Size;
            fsPtr += keSchlTabS_Size;
            fsPtr += frei_Size;
            fsPtr += tasTabR_Size;
            fsPtr += tasTabE_Size;
            fsPtr += tasTabP_Size;
            fsPtr += ipAdr_nr_Size;
            fsPtr += ipAdr_frei_Size;
            fsPtr += saZuordTab_Size;
            fsPtr += eftTyp_Size;
            fsPtr += gktTyp_Size;
            fsPtr += zvtTyp_Size;
            fsPtr += handyTyp_Size;
            fsPtr += scannerTyp_Size;
            fsPtr += kartenleserTyp_Size;
            fsPtr += waageTyp_Size;
            fsPtr += topDispTyp_Size;
            fsPtr += saBaudKreditNr_Size;
            return (int)(Anz * Size);
        }

        /// <summary>
        /// Turns the relative address handed in by the base class into an absolute one by adding
        /// Org, then stores it in MemFa.fsPtr. With OrgFlash 0x8000 and address 0x100, for example,
        /// fsPtr becomes 0x8100, and Ptr then returns that value.
        /// </summary>
        protected override void OnInit_Ptr(int address)
        {
            MemFa.fsPtr = (uint)(Org + address);
        }

        /// <summary>
        /// Describes the table to the base class as a single data block, built with the arguments
        /// true, 0 and 0. The returned array always has exactly one element.
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] _dbis = new DataBlockInfo[]
            {
                new DataBlockInfo(true, 0, 0)
            };

            return _dbis;
        }

        /// <summary>
        /// Resets the three key tables of the current record by giving every entry of tasTabR,
        /// tasTabE and tasTabP the same 4-byte pattern. No other field of the record is touched,
        /// and the record argument is not read.
        /// </summary>
        internal override void OnDefault(int record)
        {
            // A new byte array in .NET starts zeroed, so after the next line the pattern is 0xFF
            // followed by three zero bytes.
            byte[] tasInit = new byte[4];
            tasInit[0] = 0xff;

            // One loop serves all three tables because each has 130 entries. The bound comes from
            // tasTabR_Anz alone, so the E and P tables are filled up to the same count.
            for (int tindex = 0; tindex < this.tasTabR_Anz; tindex++)
            {
                // The same pattern array and the same index go to each KeyboardConverter setter,
                // so entry tindex of the R, E and P tables is written in one pass.
                KeyboardConverter.Set_tasTabR(this, tasInit, tindex);
                KeyboardConverter.Set_tasTabE(this, tasInit, tindex);
                KeyboardConverter.Set_tasTabP(this, tasInit, tindex);
            }
        }

        /// <summary>
        /// Copies the other accessor's current record into this one only when type carries the
        /// eProgSp flag. The test masks that single bit, so other flags set alongside it neither
        /// block nor trigger the copy, and without the flag nothing changes.
        /// </summary>
        internal override void OnMerge(GalleMex.Accessor.DataAccessor accessor, GalleMex.Helper.DataMergeType type)
        {
            if ((type & DataMergeType.eProgSp) != 0)
            {
                // Calls the CopyCurrent overload taking a DataAccessor, which this class does not
                // define. The whole-record copy therefore runs in the base class, not through the
                // field-by-field _CopyCurrent methods below.
                this.CopyCurrent(accessor);
            }
        }

        /// <summary>
        /// Copies the whole erwAuswRechDrucker block, all of its nibble-pair entries at once, from
        /// src's current record into this one's. Both IsNull checks are constant false, so the copy
        /// always runs. Both sizes are passed, so the converter sees each side's own width.
        /// </summary>
        public void erwAuswRechDrucker_CopyCurrent(MemFsk src)
        {
            if (!(erwAuswRechDrucker_IsNull || src.erwAuswRechDrucker_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.erwAuswRechDrucker_Offset, src.Buffer, src.CurrentOffset + src.erwAuswRechDrucker_Offset, this.erwAuswRechDrucker_Size, src.erwAuswRechDrucker_Size);
            }
        }

        /// <summary>
        /// Always false. The InvalidOperationException guards in the accessors below therefore
        /// never fire, and erwAuswRechDrucker_Anz never returns 0.
        /// </summary>
        public bool erwAuswRechDrucker_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Position of the block inside one record, read from the erwAuswRechDrucker entry of the
        /// Offset_FLASH_SPEZ table. The accessors add CurrentOffset to it to reach the right place
        /// in Buffer.
        /// </summary>
        public int erwAuswRechDrucker_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().erwAuswRechDrucker;
            }
        }

        /// <summary>
        /// The block is as wide as the whole Offset_AUSWEICH_DRUCKER layout.
        /// </summary>
        public int erwAuswRechDrucker_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_AUSWEICH_DRUCKER>();
            }
        }

        /// <summary>
        /// The entry count equals the block's byte count, so each byte is one entry. Within that
        /// byte, nr is handled by the low-nibble helpers and typ by the high-nibble helpers.
        /// </summary>
        public int erwAuswRechDrucker_Anz
        {
            get
            {
                if (this.erwAuswRechDrucker_IsNull)
                {
                    return 0;
                }
                return this.GetOffsetSize<Offset_AUSWEICH_DRUCKER>();
             }
        }

        /// <summary>
        /// Reads nr of entry idx0 by cloning the whole block and then reading byte idx0 of that
        /// copy. The index counts from the block start, which matches the direct Buffer position
        /// the setter writes to.
        /// </summary>
        public byte Get_erwAuswRechDrucker_nr(int idx0)
        {
            if (this.erwAuswRechDrucker_IsNull)
            {
                throw new InvalidOperationException("MemFsk.erwAuswRechDrucker_IsNull");
            }
            byte[] buf = BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.erwAuswRechDrucker_Offset, this.erwAuswRechDrucker_Size);
            // Only the upper bound is checked: an idx0 equal to or above the block size throws
            // IndexOutOfRangeException, after the clone above has already been made.
            if (idx0 >= this.erwAuswRechDrucker_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.erwAuswRechDrucker_Anz");
            }
            return BufferConverter.GetByteLoNibble(buf, idx0);
        }

        /// <summary>
        /// Writes nr of entry idx0 straight into Buffer at the block offset plus idx0.
        /// Set_erwAuswRechDrucker_typ writes the other nibble of the same byte, so the two setters
        /// share one byte per entry.
        /// </summary>
        public void Set_erwAuswRechDrucker_nr(int idx0, byte value)
        {
            if (this.erwAuswRechDrucker_IsNull)
            {
                throw new InvalidOperationException("MemFsk.erwAuswRechDrucker_IsNull");
            }
            if (idx0 >= this.erwAuswRechDrucker_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.erwAuswRechDrucker_Anz");
            }
            this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + this.erwAuswRechDrucker_Offset + idx0, value);
        }

        /// <summary>
        /// Follows the same clone-then-index path as Get_erwAuswRechDrucker_nr, but returns the
        /// high nibble of byte idx0.
        /// </summary>
        public byte Get_erwAuswRechDrucker_typ(int idx0)
        {
            if (this.erwAuswRechDrucker_IsNull)
            {
                throw new InvalidOperationException("MemFsk.erwAuswRechDrucker_IsNull");
            }
            byte[] buf = BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.erwAuswRechDrucker_Offset, this.erwAuswRechDrucker_Size);
            if (idx0 >= this.erwAuswRechDrucker_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.erwAuswRechDrucker_Anz");
            }
            return BufferConverter.GetByteHiNibble(buf, idx0);
        }

        /// <summary>
        /// Counterpart of Set_erwAuswRechDrucker_nr for the high nibble. It uses the same position,
        /// CurrentOffset plus offset plus idx0, so an entry's nr and typ always stay in one byte.
        /// </summary>
        public void Set_erwAuswRechDrucker_typ(int idx0, byte value)
        {
            if (this.erwAuswRechDrucker_IsNull)
            {
                throw new InvalidOperationException("MemFsk.erwAuswRechDrucker_IsNull");
            }
            if (idx0 >= this.erwAuswRechDrucker_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.erwAuswRechDrucker_Anz");
            }
            this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + this.erwAuswRechDrucker_Offset + idx0, value);
        }

        /// <summary>
        /// Copies the single kaFo1 byte in full from src's current record. The overload below
        /// instead hands a bit mask to BufferConverter.CopyBits.
        /// </summary>
        public void kaFo1_CopyCurrent(MemFsk src)
        {
            if (!(kaFo1_IsNull || src.kaFo1_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.kaFo1_Offset, src.Buffer, src.CurrentOffset + src.kaFo1_Offset, this.kaFo1_Size, src.kaFo1_Size);
            }
        }

        /// <summary>
        /// Uses the same source and target positions as the plain copy, but passes mask and the
        /// one-byte size to BufferConverter.CopyBits. That helper decides which bits of the byte
        /// come from src.
        /// </summary>
        public void kaFo1_CopyCurrent(MemFsk src, int mask)
        {
            if (!(kaFo1_IsNull || src.kaFo1_IsNull))
            {
                this.CurrentModified = BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.kaFo1_Offset, src.Buffer, src.CurrentOffset + src.kaFo1_Offset, mask, this.kaFo1_Size);
            }
        }

        public bool kaFo1_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// kaFo1 sits at the kaFo1 entry of the Offset_FLASH_SPEZ table and is one byte wide.
        /// </summary>
        public int kaFo1_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().kaFo1;
            }
        }

        public int kaFo1_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Exposes the byte as a bits8 typed by Offset_KA_HARD_FO_1. The getter builds a new
        /// wrapper from a copy of the byte, so changing the returned value alters nothing in Buffer
        /// until it is assigned back through the setter, which stores value.Data.
        /// </summary>
        public bits8<Offset_KA_HARD_FO_1> kaFo1
        {
            get
            {
                if (this.kaFo1_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaFo1_IsNull");
                }
                return new bits8<Offset_KA_HARD_FO_1>(BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.kaFo1_Offset));
            }
            set
            {
                if (this.kaFo1_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaFo1_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.kaFo1_Offset, value.Data);
            }
        }

        /// <summary>
        /// Whole-byte copy of kaFo2 from src's current record. It runs unconditionally, since both
        /// IsNull checks are constant false.
        /// </summary>
        public void kaFo2_CopyCurrent(MemFsk src)
        {
            if (!(kaFo2_IsNull || src.kaFo2_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.kaFo2_Offset, src.Buffer, src.CurrentOffset + src.kaFo2_Offset, this.kaFo2_Size, src.kaFo2_Size);
            }
        }

        /// <summary>
        /// Masked variant for kaFo2. CopyBits receives the mask together with the one-byte size,
        /// and the bit selection is left to it.
        /// </summary>
        public void kaFo2_CopyCurrent(MemFsk src, int mask)
        {
            if (!(kaFo2_IsNull || src.kaFo2_IsNull))
            {
                this.CurrentModified = BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.kaFo2_Offset, src.Buffer, src.CurrentOffset + src.kaFo2_Offset, mask, this.kaFo2_Size);
            }
        }

        public bool kaFo2_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of kaFo2 inside a record, from the matching entry of the Offset_FLASH_SPEZ table.
        /// </summary>
        public int kaFo2_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().kaFo2;
            }
        }

        public int kaFo2_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Same wrapper pattern as kaFo1, but typed by Offset_KA_HARD_FO_2. Modify the returned
        /// bits8 and assign it back to persist the change.
        /// </summary>
        public bits8<Offset_KA_HARD_FO_2> kaFo2
        {
            get
            {
                if (this.kaFo2_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaFo2_IsNull");
                }
                return new bits8<Offset_KA_HARD_FO_2>(BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.kaFo2_Offset));
            }
            set
            {
                if (this.kaFo2_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaFo2_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.kaFo2_Offset, value.Data);
            }
        }

        /// <summary>
        /// Whole-byte copy of kaFo3 between the two current records.
        /// </summary>
        public void kaFo3_CopyCurrent(MemFsk src)
        {
            if (!(kaFo3_IsNull || src.kaFo3_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.kaFo3_Offset, src.Buffer, src.CurrentOffset + src.kaFo3_Offset, this.kaFo3_Size, src.kaFo3_Size);
            }
        }

        /// <summary>
        /// Masked variant for kaFo3, with the same CopyBits call shape as kaFo1 and kaFo2.
        /// </summary>
        public void kaFo3_CopyCurrent(MemFsk src, int mask)
        {
            if (!(kaFo3_IsNull || src.kaFo3_IsNull))
            {
                this.CurrentModified = BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.kaFo3_Offset, src.Buffer, src.CurrentOffset + src.kaFo3_Offset, mask, this.kaFo3_Size);
            }
        }

        public bool kaFo3_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of kaFo3 inside a record, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int kaFo3_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().kaFo3;
            }
        }

        public int kaFo3_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// kaFo3 is wrapped as a bits8 typed by Offset_KA_HARD_FO_3. The getter reads one byte, and
        /// the setter writes value.Data back to the same byte.
        /// </summary>
        public bits8<Offset_KA_HARD_FO_3> kaFo3
        {
            get
            {
                if (this.kaFo3_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaFo3_IsNull");
                }
                return new bits8<Offset_KA_HARD_FO_3>(BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.kaFo3_Offset));
            }
            set
            {
                if (this.kaFo3_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaFo3_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.kaFo3_Offset, value.Data);
            }
        }

        /// <summary>
        /// Copies the whole kaText block as one range sized by Offset_KSTR10. That range covers
        /// both the attribute byte and the text bytes, since kaText_attr and kaText_str both lie
        /// inside it.
        /// </summary>
        public void kaText_CopyCurrent(MemFsk src)
        {
            if (!(kaText_IsNull || src.kaText_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.kaText_Offset, src.Buffer, src.CurrentOffset + src.kaText_Offset, this.kaText_Size, src.kaText_Size);
            }
        }

        public bool kaText_IsNull
        {
            get
            {
                return false;
            }
        }

        public int kaText_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().kaText;
            }
        }

        /// <summary>
        /// The block is as wide as the Offset_KSTR10 layout. kaText_attr and kaText_str address
        /// sub-fields inside it.
        /// </summary>
        public int kaText_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_KSTR10>();
            }
        }

        /// <summary>
        /// Reads or writes the attribute byte at the kaText offset plus the attr offset inside
        /// Offset_KSTR10, wrapped as a bits8 typed by Offset_KSTR_ATTR.
        /// </summary>
        public bits8<Offset_KSTR_ATTR> kaText_attr
        {
            get
            {
                if (this.kaText_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaText_IsNull");
                }
                return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.kaText_Offset + (int)this.GetOffset<Offset_KSTR10>().attr));
            }
            set
            {
                if (this.kaText_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaText_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.kaText_Offset + (int)this.GetOffset<Offset_KSTR10>().attr, value.Data);
            }
        }

        /// <summary>
        /// Text part of kaText. It starts at the str offset inside Offset_KSTR10 and runs to the
        /// end of that layout, so its byte length is the layout size minus the str offset. If the
        /// layout were 11 bytes with str at 1, the text would get 10 bytes.
        /// </summary>
        public string kaText_str
        {
            get
            {
                if (this.kaText_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaText_IsNull");
                }
                // Bytes are decoded with Data.CodePage, which is read on every call, so changing
                // the code page changes how stored text reads back.
                return BufferConverter.GetString(this.Buffer, this.CurrentOffset + this.kaText_Offset + (int)this.GetOffset<Offset_KSTR10>().str, this.GetOffsetSize<Offset_KSTR10>() - (int)this.GetOffset<Offset_KSTR10>().str, this.Data.CodePage);
            }
            set
            {
                if (this.kaText_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kaText_IsNull");
                }
                // Encoding uses the same position, length and code page as the getter, so a value
                // written here is read back through the same window. How text longer or shorter
                // than the window is fitted is decided by BufferConverter.SetString.
                this.CurrentModified = BufferConverter.SetString(this.Buffer, this.CurrentOffset + this.kaText_Offset + (int)this.GetOffset<Offset_KSTR10>().str, this.GetOffsetSize<Offset_KSTR10>() - (int)this.GetOffset<Offset_KSTR10>().str, value, this.Data.CodePage);
            }
        }

        /// <summary>
        /// Copies the one-byte startTiplan value from src's current record into this one's.
        /// </summary>
        public void startTiplan_CopyCurrent(MemFsk src)
        {
            if (!(startTiplan_IsNull || src.startTiplan_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.startTiplan_Offset, src.Buffer, src.CurrentOffset + src.startTiplan_Offset, this.startTiplan_Size, src.startTiplan_Size);
            }
        }

        public bool startTiplan_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of startTiplan within a record, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int startTiplan_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().startTiplan;
            }
        }

        public int startTiplan_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Plain byte with no sub-structure. Like every other writer in this class, the setter
        /// stores the converter's result in CurrentModified.
        /// </summary>
        public byte startTiplan
        {
            get
            {
                if (this.startTiplan_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.startTiplan_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.startTiplan_Offset);
            }
            set
            {
                if (this.startTiplan_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.startTiplan_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.startTiplan_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of gastRchPrSel from src's current record.
        /// </summary>
        public void gastRchPrSel_CopyCurrent(MemFsk src)
        {
            if (!(gastRchPrSel_IsNull || src.gastRchPrSel_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.gastRchPrSel_Offset, src.Buffer, src.CurrentOffset + src.gastRchPrSel_Offset, this.gastRchPrSel_Size, src.gastRchPrSel_Size);
            }
        }

        public bool gastRchPrSel_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of gastRchPrSel within a record, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int gastRchPrSel_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().gastRchPrSel;
            }
        }

        public int gastRchPrSel_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to gastRchPrSel at CurrentOffset plus its field offset.
        /// </summary>
        public byte gastRchPrSel
        {
            get
            {
                if (this.gastRchPrSel_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchPrSel_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.gastRchPrSel_Offset);
            }
            set
            {
                if (this.gastRchPrSel_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchPrSel_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.gastRchPrSel_Offset, value);
            }
        }

        /// <summary>
        /// Copies the whole Offset_DRUCK-sized block, although the nr and typ properties below use
        /// only its first byte.
        /// </summary>
        public void gastRchBprNr_CopyCurrent(MemFsk src)
        {
            if (!(gastRchBprNr_IsNull || src.gastRchBprNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.gastRchBprNr_Offset, src.Buffer, src.CurrentOffset + src.gastRchBprNr_Offset, this.gastRchBprNr_Size, src.gastRchBprNr_Size);
            }
        }

        public bool gastRchBprNr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int gastRchBprNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().gastRchBprNr;
            }
        }

        /// <summary>
        /// Width of the Offset_DRUCK layout. The same width is used by gastRchGcpNr, gastZrchBprNr,
        /// gastZrchGcpNr, gastRchAwPrNr and aufrAuswPrNr.
        /// </summary>
        public int gastRchBprNr_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_DRUCK>();
            }
        }

        /// <summary>
        /// nr is the low nibble of the first byte of the block. tindex is fixed at 0, so no other
        /// byte of the block is read or written here.
        /// </summary>
        public byte gastRchBprNr_nr
        {
            get
            {
                if (this.gastRchBprNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchBprNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastRchBprNr_Offset + tindex);
            }
            set
            {
                if (this.gastRchBprNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchBprNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastRchBprNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// typ is the high nibble of that same first byte, so nr and typ are written to one byte,
        /// each through its own nibble helper. If the helpers split the byte as their names say, a
        /// byte 0x3A holds nr 0xA and typ 0x3.
        /// </summary>
        public byte gastRchBprNr_typ
        {
            get
            {
                if (this.gastRchBprNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchBprNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastRchBprNr_Offset + tindex);
            }
            set
            {
                if (this.gastRchBprNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchBprNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastRchBprNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// Copies the full Offset_DRUCK-sized gastRchGcpNr block, not just the first byte the
        /// accessors use.
        /// </summary>
        public void gastRchGcpNr_CopyCurrent(MemFsk src)
        {
            if (!(gastRchGcpNr_IsNull || src.gastRchGcpNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.gastRchGcpNr_Offset, src.Buffer, src.CurrentOffset + src.gastRchGcpNr_Offset, this.gastRchGcpNr_Size, src.gastRchGcpNr_Size);
            }
        }

        public bool gastRchGcpNr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int gastRchGcpNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().gastRchGcpNr;
            }
        }

        /// <summary>
        /// Width of the Offset_DRUCK layout, the same as gastRchBprNr.
        /// </summary>
        public int gastRchGcpNr_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_DRUCK>();
            }
        }

        /// <summary>
        /// Low nibble of byte 0 of the gastRchGcpNr block. The fixed tindex of 0 keeps reads and
        /// writes on that byte.
        /// </summary>
        public byte gastRchGcpNr_nr
        {
            get
            {
                if (this.gastRchGcpNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchGcpNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastRchGcpNr_Offset + tindex);
            }
            set
            {
                if (this.gastRchGcpNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchGcpNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastRchGcpNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// High nibble of the same byte 0, paired with gastRchGcpNr_nr.
        /// </summary>
        public byte gastRchGcpNr_typ
        {
            get
            {
                if (this.gastRchGcpNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchGcpNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastRchGcpNr_Offset + tindex);
            }
            set
            {
                if (this.gastRchGcpNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchGcpNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastRchGcpNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// One-byte copy of gastZrchPrSel between the two current records.
        /// </summary>
        public void gastZrchPrSel_CopyCurrent(MemFsk src)
        {
            if (!(gastZrchPrSel_IsNull || src.gastZrchPrSel_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.gastZrchPrSel_Offset, src.Buffer, src.CurrentOffset + src.gastZrchPrSel_Offset, this.gastZrchPrSel_Size, src.gastZrchPrSel_Size);
            }
        }

        public bool gastZrchPrSel_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of gastZrchPrSel inside a record, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int gastZrchPrSel_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().gastZrchPrSel;
            }
        }

        public int gastZrchPrSel_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte read and write for gastZrchPrSel. There is no range check, since the whole byte
        /// is the value.
        /// </summary>
        public byte gastZrchPrSel
        {
            get
            {
                if (this.gastZrchPrSel_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchPrSel_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.gastZrchPrSel_Offset);
            }
            set
            {
                if (this.gastZrchPrSel_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchPrSel_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.gastZrchPrSel_Offset, value);
            }
        }

        /// <summary>
        /// Copies the full Offset_DRUCK-sized gastZrchBprNr block from src.
        /// </summary>
        public void gastZrchBprNr_CopyCurrent(MemFsk src)
        {
            if (!(gastZrchBprNr_IsNull || src.gastZrchBprNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.gastZrchBprNr_Offset, src.Buffer, src.CurrentOffset + src.gastZrchBprNr_Offset, this.gastZrchBprNr_Size, src.gastZrchBprNr_Size);
            }
        }

        public bool gastZrchBprNr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int gastZrchBprNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().gastZrchBprNr;
            }
        }

        /// <summary>
        /// Width of the Offset_DRUCK layout.
        /// </summary>
        public int gastZrchBprNr_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_DRUCK>();
            }
        }

        /// <summary>
        /// Low nibble of byte 0 of gastZrchBprNr. Writing it leaves the other bytes of the block as
        /// they are.
        /// </summary>
        public byte gastZrchBprNr_nr
        {
            get
            {
                if (this.gastZrchBprNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchBprNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastZrchBprNr_Offset + tindex);
            }
            set
            {
                if (this.gastZrchBprNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchBprNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastZrchBprNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// High nibble of byte 0 of gastZrchBprNr, sharing that byte with gastZrchBprNr_nr.
        /// </summary>
        public byte gastZrchBprNr_typ
        {
            get
            {
                if (this.gastZrchBprNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchBprNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastZrchBprNr_Offset + tindex);
            }
            set
            {
                if (this.gastZrchBprNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchBprNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastZrchBprNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// Copies the full Offset_DRUCK-sized gastZrchGcpNr block from src.
        /// </summary>
        public void gastZrchGcpNr_CopyCurrent(MemFsk src)
        {
            if (!(gastZrchGcpNr_IsNull || src.gastZrchGcpNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.gastZrchGcpNr_Offset, src.Buffer, src.CurrentOffset + src.gastZrchGcpNr_Offset, this.gastZrchGcpNr_Size, src.gastZrchGcpNr_Size);
            }
        }

        public bool gastZrchGcpNr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int gastZrchGcpNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().gastZrchGcpNr;
            }
        }

        /// <summary>
        /// Width of the Offset_DRUCK layout.
        /// </summary>
        public int gastZrchGcpNr_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_DRUCK>();
            }
        }

        /// <summary>
        /// Low nibble of byte 0 of gastZrchGcpNr, accessed through the LoNibble helpers.
        /// </summary>
        public byte gastZrchGcpNr_nr
        {
            get
            {
                if (this.gastZrchGcpNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchGcpNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastZrchGcpNr_Offset + tindex);
            }
            set
            {
                if (this.gastZrchGcpNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchGcpNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastZrchGcpNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// High nibble of byte 0 of gastZrchGcpNr, accessed through the HiNibble helpers.
        /// </summary>
        public byte gastZrchGcpNr_typ
        {
            get
            {
                if (this.gastZrchGcpNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchGcpNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastZrchGcpNr_Offset + tindex);
            }
            set
            {
                if (this.gastZrchGcpNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastZrchGcpNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastZrchGcpNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// One-byte copy of fiPrNr from src's current record.
        /// </summary>
        public void fiPrNr_CopyCurrent(MemFsk src)
        {
            if (!(fiPrNr_IsNull || src.fiPrNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.fiPrNr_Offset, src.Buffer, src.CurrentOffset + src.fiPrNr_Offset, this.fiPrNr_Size, src.fiPrNr_Size);
            }
        }

        public bool fiPrNr_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of fiPrNr inside a record, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int fiPrNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().fiPrNr;
            }
        }

        public int fiPrNr_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to fiPrNr. Any value from 0 to 255 is stored as given.
        /// </summary>
        public byte fiPrNr
        {
            get
            {
                if (this.fiPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.fiPrNr_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.fiPrNr_Offset);
            }
            set
            {
                if (this.fiPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.fiPrNr_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.fiPrNr_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of x_jPrNr from src's current record.
        /// </summary>
        public void x_jPrNr_CopyCurrent(MemFsk src)
        {
            if (!(x_jPrNr_IsNull || src.x_jPrNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.x_jPrNr_Offset, src.Buffer, src.CurrentOffset + src.x_jPrNr_Offset, this.x_jPrNr_Size, src.x_jPrNr_Size);
            }
        }

        public bool x_jPrNr_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of x_jPrNr inside a record, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int x_jPrNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().x_jPrNr;
            }
        }

        public int x_jPrNr_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to x_jPrNr at CurrentOffset plus its field offset.
        /// </summary>
        public byte x_jPrNr
        {
            get
            {
                if (this.x_jPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.x_jPrNr_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.x_jPrNr_Offset);
            }
            set
            {
                if (this.x_jPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.x_jPrNr_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.x_jPrNr_Offset, value);
            }
        }

        /// <summary>
        /// Copies the full Offset_DRUCK-sized gastRchAwPrNr block, of which the accessors below
        /// touch only byte 0.
        /// </summary>
        public void gastRchAwPrNr_CopyCurrent(MemFsk src)
        {
            if (!(gastRchAwPrNr_IsNull || src.gastRchAwPrNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.gastRchAwPrNr_Offset, src.Buffer, src.CurrentOffset + src.gastRchAwPrNr_Offset, this.gastRchAwPrNr_Size, src.gastRchAwPrNr_Size);
            }
        }

        public bool gastRchAwPrNr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int gastRchAwPrNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().gastRchAwPrNr;
            }
        }

        /// <summary>
        /// Width of the Offset_DRUCK layout.
        /// </summary>
        public int gastRchAwPrNr_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_DRUCK>();
            }
        }

        /// <summary>
        /// Low nibble of byte 0 of gastRchAwPrNr.
        /// </summary>
        public byte gastRchAwPrNr_nr
        {
            get
            {
                if (this.gastRchAwPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchAwPrNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastRchAwPrNr_Offset + tindex);
            }
            set
            {
                if (this.gastRchAwPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchAwPrNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + this.gastRchAwPrNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// High nibble of byte 0 of gastRchAwPrNr, stored in the same byte as gastRchAwPrNr_nr.
        /// </summary>
        public byte gastRchAwPrNr_typ
        {
            get
            {
                if (this.gastRchAwPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchAwPrNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastRchAwPrNr_Offset + tindex);
            }
            set
            {
                if (this.gastRchAwPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gastRchAwPrNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + this.gastRchAwPrNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// Copies the full Offset_DRUCK-sized aufrAuswPrNr block from src.
        /// </summary>
        public void aufrAuswPrNr_CopyCurrent(MemFsk src)
        {
            if (!(aufrAuswPrNr_IsNull || src.aufrAuswPrNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.aufrAuswPrNr_Offset, src.Buffer, src.CurrentOffset + src.aufrAuswPrNr_Offset, this.aufrAuswPrNr_Size, src.aufrAuswPrNr_Size);
            }
        }

        public bool aufrAuswPrNr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int aufrAuswPrNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().aufrAuswPrNr;
            }
        }

        /// <summary>
        /// Width of the Offset_DRUCK layout.
        /// </summary>
        public int aufrAuswPrNr_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_DRUCK>();
            }
        }

        /// <summary>
        /// Low nibble of byte 0 of aufrAuswPrNr. tindex stays 0, so later bytes of the block are
        /// never addressed here.
        /// </summary>
        public byte aufrAuswPrNr_nr
        {
            get
            {
                if (this.aufrAuswPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.aufrAuswPrNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteLoNibble(this.Buffer, this.CurrentOffset + this.aufrAuswPrNr_Offset + tindex);
            }
            set
            {
                if (this.aufrAuswPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.aufrAuswPrNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteLoNibble(this.Buffer, this.CurrentOffset + this.aufrAuswPrNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// High nibble of byte 0 of aufrAuswPrNr, paired with aufrAuswPrNr_nr in one byte.
        /// </summary>
        public byte aufrAuswPrNr_typ
        {
            get
            {
                if (this.aufrAuswPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.aufrAuswPrNr_IsNull");
                }
                int tindex = 0;
                return BufferConverter.GetByteHiNibble(this.Buffer, this.CurrentOffset + this.aufrAuswPrNr_Offset + tindex);
            }
            set
            {
                if (this.aufrAuswPrNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.aufrAuswPrNr_IsNull");
                }
                int tindex = 0;
                this.CurrentModified = BufferConverter.SetByteHiNibble(this.Buffer, this.CurrentOffset + this.aufrAuswPrNr_Offset + tindex, value);
            }
        }

        /// <summary>
        /// One-byte copy of keschlTyp from src's current record.
        /// </summary>
        public void keschlTyp_CopyCurrent(MemFsk src)
        {
            if (!(keschlTyp_IsNull || src.keschlTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.keschlTyp_Offset, src.Buffer, src.CurrentOffset + src.keschlTyp_Offset, this.keschlTyp_Size, src.keschlTyp_Size);
            }
        }

        public bool keschlTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of keschlTyp inside a record, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int keschlTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().keschlTyp;
            }
        }

        public int keschlTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to keschlTyp. The setter stores the converter result in CurrentModified.
        /// </summary>
        public byte keschlTyp
        {
            get
            {
                if (this.keschlTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keschlTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.keschlTyp_Offset);
            }
            set
            {
                if (this.keschlTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keschlTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.keschlTyp_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of keSchlTabX from src's current record.
        /// </summary>
        public void keSchlTabX_CopyCurrent(MemFsk src)
        {
            if (!(keSchlTabX_IsNull || src.keSchlTabX_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.keSchlTabX_Offset, src.Buffer, src.CurrentOffset + src.keSchlTabX_Offset, this.keSchlTabX_Size, src.keSchlTabX_Size);
            }
        }

        public bool keSchlTabX_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of keSchlTabX, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int keSchlTabX_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().keSchlTabX;
            }
        }

        public int keSchlTabX_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to keSchlTabX. Despite the name, this is a single byte, not a table of
        /// entries.
        /// </summary>
        public byte keSchlTabX
        {
            get
            {
                if (this.keSchlTabX_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabX_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.keSchlTabX_Offset);
            }
            set
            {
                if (this.keSchlTabX_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabX_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.keSchlTabX_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of keSchlTabZ from src's current record.
        /// </summary>
        public void keSchlTabZ_CopyCurrent(MemFsk src)
        {
            if (!(keSchlTabZ_IsNull || src.keSchlTabZ_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.keSchlTabZ_Offset, src.Buffer, src.CurrentOffset + src.keSchlTabZ_Offset, this.keSchlTabZ_Size, src.keSchlTabZ_Size);
            }
        }

        public bool keSchlTabZ_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of keSchlTabZ, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int keSchlTabZ_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().keSchlTabZ;
            }
        }

        public int keSchlTabZ_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to keSchlTabZ, a single byte like keSchlTabX.
        /// </summary>
        public byte keSchlTabZ
        {
            get
            {
                if (this.keSchlTabZ_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabZ_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.keSchlTabZ_Offset);
            }
            set
            {
                if (this.keSchlTabZ_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabZ_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.keSchlTabZ_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of keSchlTabP from src's current record.
        /// </summary>
        public void keSchlTabP_CopyCurrent(MemFsk src)
        {
            if (!(keSchlTabP_IsNull || src.keSchlTabP_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.keSchlTabP_Offset, src.Buffer, src.CurrentOffset + src.keSchlTabP_Offset, this.keSchlTabP_Size, src.keSchlTabP_Size);
            }
        }

        public bool keSchlTabP_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of keSchlTabP, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int keSchlTabP_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().keSchlTabP;
            }
        }

        public int keSchlTabP_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to keSchlTabP at CurrentOffset plus its field offset.
        /// </summary>
        public byte keSchlTabP
        {
            get
            {
                if (this.keSchlTabP_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabP_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.keSchlTabP_Offset);
            }
            set
            {
                if (this.keSchlTabP_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabP_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.keSchlTabP_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of keSchlTabZ2 from src's current record.
        /// </summary>
        public void keSchlTabZ2_CopyCurrent(MemFsk src)
        {
            if (!(keSchlTabZ2_IsNull || src.keSchlTabZ2_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.keSchlTabZ2_Offset, src.Buffer, src.CurrentOffset + src.keSchlTabZ2_Offset, this.keSchlTabZ2_Size, src.keSchlTabZ2_Size);
            }
        }

        public bool keSchlTabZ2_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of keSchlTabZ2, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int keSchlTabZ2_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().keSchlTabZ2;
            }
        }

        public int keSchlTabZ2_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to keSchlTabZ2, independent of keSchlTabZ at its own offset.
        /// </summary>
        public byte keSchlTabZ2
        {
            get
            {
                if (this.keSchlTabZ2_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabZ2_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.keSchlTabZ2_Offset);
            }
            set
            {
                if (this.keSchlTabZ2_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabZ2_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.keSchlTabZ2_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of keSchlTabS from src's current record.
        /// </summary>
        public void keSchlTabS_CopyCurrent(MemFsk src)
        {
            if (!(keSchlTabS_IsNull || src.keSchlTabS_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.keSchlTabS_Offset, src.Buffer, src.CurrentOffset + src.keSchlTabS_Offset, this.keSchlTabS_Size, src.keSchlTabS_Size);
            }
        }

        public bool keSchlTabS_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of keSchlTabS, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int keSchlTabS_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().keSchlTabS;
            }
        }

        public int keSchlTabS_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to keSchlTabS.
        /// </summary>
        public byte keSchlTabS
        {
            get
            {
                if (this.keSchlTabS_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabS_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.keSchlTabS_Offset);
            }
            set
            {
                if (this.keSchlTabS_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.keSchlTabS_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.keSchlTabS_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of frei from src's current record.
        /// </summary>
        public void frei_CopyCurrent(MemFsk src)
        {
            if (!(frei_IsNull || src.frei_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.frei_Offset, src.Buffer, src.CurrentOffset + src.frei_Offset, this.frei_Size, src.frei_Size);
            }
        }

        public bool frei_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of frei, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int frei_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().frei;
            }
        }

        public int frei_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to frei. It is read and written like any other one-byte field.
        /// </summary>
        public byte frei
        {
            get
            {
                if (this.frei_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.frei_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.frei_Offset);
            }
            set
            {
                if (this.frei_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.frei_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.frei_Offset, value);
            }
        }

        /// <summary>
        /// Copies all 130 tasTabR entries in one range, the size of one Offset_EINTRAG entry times
        /// 130.
        /// </summary>
        public void tasTabR_CopyCurrent(MemFsk src)
        {
            if (!(tasTabR_IsNull || src.tasTabR_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.tasTabR_Offset, src.Buffer, src.CurrentOffset + src.tasTabR_Offset, this.tasTabR_Size, src.tasTabR_Size);
            }
        }

        public bool tasTabR_IsNull
        {
            get
            {
                return false;
            }
        }

        public int tasTabR_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().tasTabR;
            }
        }

        /// <summary>
        /// The table size follows the entry layout. If an Offset_EINTRAG entry were 4 bytes, the
        /// table would take 520 bytes.
        /// </summary>
        public int tasTabR_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_EINTRAG>() * 130;
            }
        }

        /// <summary>
        /// Fixed at 130 entries. The 0 branch is never reached, because tasTabR_IsNull is constant
        /// false.
        /// </summary>
        public int tasTabR_Anz
        {
            get
            {
                if (this.tasTabR_IsNull)
                {
                    return 0;
                }
                return 130;
            }
        }

        /// <summary>
        /// Reads the tc byte of entry idx0. An idx0 of 130 or more throws IndexOutOfRangeException
        /// before any read.
        /// </summary>
        public byte Get_tasTabR_tc(int idx0)
        {
            if (idx0 >= this.tasTabR_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabR_Anz");
            }
            // The position inside the table is the entry index times the entry size, plus the tc
            // offset within an entry. If an entry were 4 bytes with tc at 0, entry 10's tc would
            // sit 40 bytes into the table.
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().tc;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabR_Offset + tindex);
        }

        /// <summary>
        /// Writes the tc byte of entry idx0 at the same computed position the getter reads.
        /// </summary>
        public void Set_tasTabR_tc(int idx0, byte value)
        {
            if (idx0 >= this.tasTabR_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabR_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().tc;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabR_Offset + tindex, value);
        }

        /// <summary>
        /// Reads the nr1 byte of entry idx0, using the same index arithmetic as tc with the nr1
        /// offset in place of tc.
        /// </summary>
        public byte Get_tasTabR_nr1(int idx0)
        {
            if (idx0 >= this.tasTabR_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabR_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr1;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabR_Offset + tindex);
        }

        /// <summary>
        /// Writes nr1 of entry idx0. The bounds check runs before the position is computed.
        /// </summary>
        public void Set_tasTabR_nr1(int idx0, byte value)
        {
            if (idx0 >= this.tasTabR_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabR_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr1;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabR_Offset + tindex, value);
        }

        /// <summary>
        /// Reads nr2 of entry idx0. If an entry were 4 bytes with nr2 at 2, entry 10 would put it
        /// 42 bytes into the table.
        /// </summary>
        public byte Get_tasTabR_nr2(int idx0)
        {
            if (idx0 >= this.tasTabR_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabR_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr2;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabR_Offset + tindex);
        }

        /// <summary>
        /// Writes nr2 of entry idx0 into Buffer.
        /// </summary>
        public void Set_tasTabR_nr2(int idx0, byte value)
        {
            if (idx0 >= this.tasTabR_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabR_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr2;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabR_Offset + tindex, value);
        }

        /// <summary>
        /// Reads nr3 of entry idx0, at the nr3 offset within the entry.
        /// </summary>
        public byte Get_tasTabR_nr3(int idx0)
        {
            if (idx0 >= this.tasTabR_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabR_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr3;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabR_Offset + tindex);
        }

        /// <summary>
        /// Writes nr3 of entry idx0. The setters of the R table all share its 130-entry limit.
        /// </summary>
        public void Set_tasTabR_nr3(int idx0, byte value)
        {
            if (idx0 >= this.tasTabR_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabR_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr3;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabR_Offset + tindex, value);
        }

        /// <summary>
        /// Copies all 130 tasTabE entries as one block.
        /// </summary>
        public void tasTabE_CopyCurrent(MemFsk src)
        {
            if (!(tasTabE_IsNull || src.tasTabE_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.tasTabE_Offset, src.Buffer, src.CurrentOffset + src.tasTabE_Offset, this.tasTabE_Size, src.tasTabE_Size);
            }
        }

        public bool tasTabE_IsNull
        {
            get
            {
                return false;
            }
        }

        public int tasTabE_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().tasTabE;
            }
        }

        /// <summary>
        /// 130 entries of the Offset_EINTRAG layout, the same shape as tasTabR.
        /// </summary>
        public int tasTabE_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_EINTRAG>() * 130;
            }
        }

        /// <summary>
        /// Fixed at 130. OnDefault relies on this count matching tasTabR_Anz.
        /// </summary>
        public int tasTabE_Anz
        {
            get
            {
                if (this.tasTabE_IsNull)
                {
                    return 0;
                }
                return 130;
            }
        }

        /// <summary>
        /// Reads tc of entry idx0 in the E table, at the entry index times the entry size plus the
        /// tc offset.
        /// </summary>
        public byte Get_tasTabE_tc(int idx0)
        {
            if (idx0 >= this.tasTabE_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabE_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().tc;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabE_Offset + tindex);
        }

        /// <summary>
        /// Writes tc of entry idx0 in the E table.
        /// </summary>
        public void Set_tasTabE_tc(int idx0, byte value)
        {
            if (idx0 >= this.tasTabE_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabE_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().tc;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabE_Offset + tindex, value);
        }

        /// <summary>
        /// Reads nr1 of entry idx0 in the E table.
        /// </summary>
        public byte Get_tasTabE_nr1(int idx0)
        {
            if (idx0 >= this.tasTabE_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabE_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr1;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabE_Offset + tindex);
        }

        /// <summary>
        /// Writes nr1 of entry idx0 in the E table.
        /// </summary>
        public void Set_tasTabE_nr1(int idx0, byte value)
        {
            if (idx0 >= this.tasTabE_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabE_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr1;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabE_Offset + tindex, value);
        }

        /// <summary>
        /// Reads nr2 of entry idx0 in the E table.
        /// </summary>
        public byte Get_tasTabE_nr2(int idx0)
        {
            if (idx0 >= this.tasTabE_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabE_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr2;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabE_Offset + tindex);
        }

        /// <summary>
        /// Writes nr2 of entry idx0 in the E table.
        /// </summary>
        public void Set_tasTabE_nr2(int idx0, byte value)
        {
            if (idx0 >= this.tasTabE_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabE_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr2;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabE_Offset + tindex, value);
        }

        /// <summary>
        /// Reads nr3 of entry idx0 in the E table.
        /// </summary>
        public byte Get_tasTabE_nr3(int idx0)
        {
            if (idx0 >= this.tasTabE_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabE_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr3;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabE_Offset + tindex);
        }

        /// <summary>
        /// Writes nr3 of entry idx0 in the E table. An index of 130 or more throws before anything
        /// is written.
        /// </summary>
        public void Set_tasTabE_nr3(int idx0, byte value)
        {
            if (idx0 >= this.tasTabE_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabE_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr3;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabE_Offset + tindex, value);
        }

        /// <summary>
        /// Copies all 130 tasTabP entries as one block.
        /// </summary>
        public void tasTabP_CopyCurrent(MemFsk src)
        {
            if (!(tasTabP_IsNull || src.tasTabP_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.tasTabP_Offset, src.Buffer, src.CurrentOffset + src.tasTabP_Offset, this.tasTabP_Size, src.tasTabP_Size);
            }
        }

        public bool tasTabP_IsNull
        {
            get
            {
                return false;
            }
        }

        public int tasTabP_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().tasTabP;
            }
        }

        /// <summary>
        /// 130 entries of the Offset_EINTRAG layout, the same shape as the R and E tables.
        /// </summary>
        public int tasTabP_Size
        {
            get
            {
                return this.GetOffsetSize<Offset_EINTRAG>() * 130;
            }
        }

        /// <summary>
        /// Fixed at 130, the same count OnDefault loops over.
        /// </summary>
        public int tasTabP_Anz
        {
            get
            {
                if (this.tasTabP_IsNull)
                {
                    return 0;
                }
                return 130;
            }
        }

        /// <summary>
        /// Reads tc of entry idx0 in the P table.
        /// </summary>
        public byte Get_tasTabP_tc(int idx0)
        {
            if (idx0 >= this.tasTabP_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabP_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().tc;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabP_Offset + tindex);
        }

        /// <summary>
        /// Writes tc of entry idx0 in the P table.
        /// </summary>
        public void Set_tasTabP_tc(int idx0, byte value)
        {
            if (idx0 >= this.tasTabP_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabP_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().tc;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabP_Offset + tindex, value);
        }

        /// <summary>
        /// Reads nr1 of entry idx0 in the P table.
        /// </summary>
        public byte Get_tasTabP_nr1(int idx0)
        {
            if (idx0 >= this.tasTabP_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabP_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr1;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabP_Offset + tindex);
        }

        /// <summary>
        /// Writes nr1 of entry idx0 in the P table.
        /// </summary>
        public void Set_tasTabP_nr1(int idx0, byte value)
        {
            if (idx0 >= this.tasTabP_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabP_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr1;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabP_Offset + tindex, value);
        }

        /// <summary>
        /// Reads nr2 of entry idx0 in the P table.
        /// </summary>
        public byte Get_tasTabP_nr2(int idx0)
        {
            if (idx0 >= this.tasTabP_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabP_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr2;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabP_Offset + tindex);
        }

        /// <summary>
        /// Writes nr2 of entry idx0 in the P table.
        /// </summary>
        public void Set_tasTabP_nr2(int idx0, byte value)
        {
            if (idx0 >= this.tasTabP_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabP_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr2;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabP_Offset + tindex, value);
        }

        /// <summary>
        /// Reads nr3 of entry idx0 in the P table.
        /// </summary>
        public byte Get_tasTabP_nr3(int idx0)
        {
            if (idx0 >= this.tasTabP_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabP_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr3;
            return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.tasTabP_Offset + tindex);
        }

        /// <summary>
        /// Writes nr3 of entry idx0 in the P table.
        /// </summary>
        public void Set_tasTabP_nr3(int idx0, byte value)
        {
            if (idx0 >= this.tasTabP_Anz)
            {
                throw new IndexOutOfRangeException("MemFsk.tasTabP_Anz");
            }
            int tindex = idx0 * this.GetOffsetSize<Offset_EINTRAG>() + (int)this.GetOffset<Offset_EINTRAG>().nr3;
            this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.tasTabP_Offset + tindex, value);
        }

        /// <summary>
        /// Copies the 4 ipAdr_nr bytes from src's current record.
        /// </summary>
        public void ipAdr_nr_CopyCurrent(MemFsk src)
        {
            if (!(ipAdr_nr_IsNull || src.ipAdr_nr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ipAdr_nr_Offset, src.Buffer, src.CurrentOffset + src.ipAdr_nr_Offset, this.ipAdr_nr_Size, src.ipAdr_nr_Size);
            }
        }

        public bool ipAdr_nr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int ipAdr_nr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().ipAdr_nr;
            }
        }

        /// <summary>
        /// Fixed width of 4 bytes, used both for the clone in the getter and as the byte count in
        /// the setter.
        /// </summary>
        public int ipAdr_nr_Size
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Returned as a byte array rather than a number.
        /// </summary>
        public byte[] ipAdr_nr
        {
            get
            {
                if (this.ipAdr_nr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.ipAdr_nr_IsNull");
                }
                // The getter hands out a fresh copy of the 4 bytes, so editing the returned array
                // does not change Buffer; assign the array back to store it.
                return BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.ipAdr_nr_Offset, this.ipAdr_nr_Size);
            }
            set
            {
                if (this.ipAdr_nr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.ipAdr_nr_IsNull");
                }
                // Copies ipAdr_nr_Size bytes from value, starting at index 0, into the record.
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ipAdr_nr_Offset, value, 0, this.ipAdr_nr_Size);
            }
        }

        /// <summary>
        /// Copies the 2 ipAdr_frei bytes from src's current record.
        /// </summary>
        public void ipAdr_frei_CopyCurrent(MemFsk src)
        {
            if (!(ipAdr_frei_IsNull || src.ipAdr_frei_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ipAdr_frei_Offset, src.Buffer, src.CurrentOffset + src.ipAdr_frei_Offset, this.ipAdr_frei_Size, src.ipAdr_frei_Size);
            }
        }

        public bool ipAdr_frei_IsNull
        {
            get
            {
                return false;
            }
        }

        public int ipAdr_frei_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().ipAdr_frei;
            }
        }

        /// <summary>
        /// Two bytes wide, matching the ushort the accessor exposes.
        /// </summary>
        public int ipAdr_frei_Size
        {
            get
            {
                return 2;
            }
        }

        public ushort ipAdr_frei
        {
            get
            {
                if (this.ipAdr_frei_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.ipAdr_frei_IsNull");
                }
                // The getter and setter pass the same true flag to the UInt16 helpers, so a value
                // written here reads back unchanged.
                return BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.ipAdr_frei_Offset, true);
            }
            set
            {
                if (this.ipAdr_frei_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.ipAdr_frei_IsNull");
                }
                this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.ipAdr_frei_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 8 saZuordTab bytes from src's current record.
        /// </summary>
        public void saZuordTab_CopyCurrent(MemFsk src)
        {
            if (!(saZuordTab_IsNull || src.saZuordTab_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.saZuordTab_Offset, src.Buffer, src.CurrentOffset + src.saZuordTab_Offset, this.saZuordTab_Size, src.saZuordTab_Size);
            }
        }

        public bool saZuordTab_IsNull
        {
            get
            {
                return false;
            }
        }

        public int saZuordTab_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().saZuordTab;
            }
        }

        /// <summary>
        /// Fixed width of 8 bytes.
        /// </summary>
        public int saZuordTab_Size
        {
            get
            {
                return 8;
            }
        }

        public byte[] saZuordTab
        {
            get
            {
                if (this.saZuordTab_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.saZuordTab_IsNull");
                }
                // Returns a fresh 8-byte copy, so changes to the array reach Buffer only through
                // the setter.
                return BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.saZuordTab_Offset, this.saZuordTab_Size);
            }
            set
            {
                if (this.saZuordTab_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.saZuordTab_IsNull");
                }
                // Copies saZuordTab_Size bytes from value, starting at index 0, into the record.
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.saZuordTab_Offset, value, 0, this.saZuordTab_Size);
            }
        }

        /// <summary>
        /// One-byte copy of eftTyp from src's current record.
        /// </summary>
        public void eftTyp_CopyCurrent(MemFsk src)
        {
            if (!(eftTyp_IsNull || src.eftTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.eftTyp_Offset, src.Buffer, src.CurrentOffset + src.eftTyp_Offset, this.eftTyp_Size, src.eftTyp_Size);
            }
        }

        public bool eftTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of eftTyp, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int eftTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().eftTyp;
            }
        }

        public int eftTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to eftTyp.
        /// </summary>
        public byte eftTyp
        {
            get
            {
                if (this.eftTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.eftTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.eftTyp_Offset);
            }
            set
            {
                if (this.eftTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.eftTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.eftTyp_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of gktTyp from src's current record.
        /// </summary>
        public void gktTyp_CopyCurrent(MemFsk src)
        {
            if (!(gktTyp_IsNull || src.gktTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.gktTyp_Offset, src.Buffer, src.CurrentOffset + src.gktTyp_Offset, this.gktTyp_Size, src.gktTyp_Size);
            }
        }

        public bool gktTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of gktTyp, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int gktTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().gktTyp;
            }
        }

        public int gktTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to gktTyp.
        /// </summary>
        public byte gktTyp
        {
            get
            {
                if (this.gktTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gktTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.gktTyp_Offset);
            }
            set
            {
                if (this.gktTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.gktTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.gktTyp_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of zvtTyp from src's current record.
        /// </summary>
        public void zvtTyp_CopyCurrent(MemFsk src)
        {
            if (!(zvtTyp_IsNull || src.zvtTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.zvtTyp_Offset, src.Buffer, src.CurrentOffset + src.zvtTyp_Offset, this.zvtTyp_Size, src.zvtTyp_Size);
            }
        }

        public bool zvtTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of zvtTyp, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int zvtTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().zvtTyp;
            }
        }

        public int zvtTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to zvtTyp.
        /// </summary>
        public byte zvtTyp
        {
            get
            {
                if (this.zvtTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.zvtTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.zvtTyp_Offset);
            }
            set
            {
                if (this.zvtTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.zvtTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.zvtTyp_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of handyTyp from src's current record.
        /// </summary>
        public void handyTyp_CopyCurrent(MemFsk src)
        {
            if (!(handyTyp_IsNull || src.handyTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.handyTyp_Offset, src.Buffer, src.CurrentOffset + src.handyTyp_Offset, this.handyTyp_Size, src.handyTyp_Size);
            }
        }

        public bool handyTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of handyTyp, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int handyTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().handyTyp;
            }
        }

        public int handyTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to handyTyp.
        /// </summary>
        public byte handyTyp
        {
            get
            {
                if (this.handyTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.handyTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.handyTyp_Offset);
            }
            set
            {
                if (this.handyTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.handyTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.handyTyp_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of scannerTyp from src's current record.
        /// </summary>
        public void scannerTyp_CopyCurrent(MemFsk src)
        {
            if (!(scannerTyp_IsNull || src.scannerTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.scannerTyp_Offset, src.Buffer, src.CurrentOffset + src.scannerTyp_Offset, this.scannerTyp_Size, src.scannerTyp_Size);
            }
        }

        public bool scannerTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of scannerTyp, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int scannerTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().scannerTyp;
            }
        }

        public int scannerTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to scannerTyp.
        /// </summary>
        public byte scannerTyp
        {
            get
            {
                if (this.scannerTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.scannerTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.scannerTyp_Offset);
            }
            set
            {
                if (this.scannerTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.scannerTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.scannerTyp_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of kartenleserTyp from src's current record.
        /// </summary>
        public void kartenleserTyp_CopyCurrent(MemFsk src)
        {
            if (!(kartenleserTyp_IsNull || src.kartenleserTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.kartenleserTyp_Offset, src.Buffer, src.CurrentOffset + src.kartenleserTyp_Offset, this.kartenleserTyp_Size, src.kartenleserTyp_Size);
            }
        }

        public bool kartenleserTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of kartenleserTyp, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int kartenleserTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().kartenleserTyp;
            }
        }

        public int kartenleserTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to kartenleserTyp.
        /// </summary>
        public byte kartenleserTyp
        {
            get
            {
                if (this.kartenleserTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kartenleserTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.kartenleserTyp_Offset);
            }
            set
            {
                if (this.kartenleserTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.kartenleserTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.kartenleserTyp_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of waageTyp from src's current record.
        /// </summary>
        public void waageTyp_CopyCurrent(MemFsk src)
        {
            if (!(waageTyp_IsNull || src.waageTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.waageTyp_Offset, src.Buffer, src.CurrentOffset + src.waageTyp_Offset, this.waageTyp_Size, src.waageTyp_Size);
            }
        }

        public bool waageTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of waageTyp, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int waageTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().waageTyp;
            }
        }

        public int waageTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to waageTyp.
        /// </summary>
        public byte waageTyp
        {
            get
            {
                if (this.waageTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.waageTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.waageTyp_Offset);
            }
            set
            {
                if (this.waageTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.waageTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.waageTyp_Offset, value);
            }
        }

        /// <summary>
        /// One-byte copy of topDispTyp from src's current record.
        /// </summary>
        public void topDispTyp_CopyCurrent(MemFsk src)
        {
            if (!(topDispTyp_IsNull || src.topDispTyp_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.topDispTyp_Offset, src.Buffer, src.CurrentOffset + src.topDispTyp_Offset, this.topDispTyp_Size, src.topDispTyp_Size);
            }
        }

        public bool topDispTyp_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Offset of topDispTyp, from the Offset_FLASH_SPEZ table.
        /// </summary>
        public int topDispTyp_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().topDispTyp;
            }
        }

        public int topDispTyp_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Raw byte access to topDispTyp, the last of the one-byte fields in this class.
        /// </summary>
        public byte topDispTyp
        {
            get
            {
                if (this.topDispTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.topDispTyp_IsNull");
                }
                return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.topDispTyp_Offset);
            }
            set
            {
                if (this.topDispTyp_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.topDispTyp_IsNull");
                }
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.topDispTyp_Offset, value);
            }
        }

        /// <summary>
        /// Copies the 2 saBaudKreditNr bytes from src's current record.
        /// </summary>
        public void saBaudKreditNr_CopyCurrent(MemFsk src)
        {
            if (!(saBaudKreditNr_IsNull || src.saBaudKreditNr_IsNull))
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.saBaudKreditNr_Offset, src.Buffer, src.CurrentOffset + src.saBaudKreditNr_Offset, this.saBaudKreditNr_Size, src.saBaudKreditNr_Size);
            }
        }

        public bool saBaudKreditNr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int saBaudKreditNr_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_FLASH_SPEZ>().saBaudKreditNr;
            }
        }

        /// <summary>
        /// Two bytes wide, matching the ushort accessor.
        /// </summary>
        public int saBaudKreditNr_Size
        {
            get
            {
                return 2;
            }
        }

        public ushort saBaudKreditNr
        {
            get
            {
                if (this.saBaudKreditNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.saBaudKreditNr_IsNull");
                }
                // Read and written through the UInt16 helpers with the same true flag as
                // ipAdr_frei, so both 16-bit fields use one byte order.
                return BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.saBaudKreditNr_Offset, true);
            }
            set
            {
                if (this.saBaudKreditNr_IsNull)
                {
                    throw new InvalidOperationException("MemFsk.saBaudKreditNr_IsNull");
                }
                this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.saBaudKreditNr_Offset, value, true);
            }
        }
    }
}
