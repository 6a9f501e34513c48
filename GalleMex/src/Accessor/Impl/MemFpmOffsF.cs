/*
 * Gives record-by-record access to a table in flash whose records each hold an FPM number, a
 * 16-bit FPM offset and ten 16-bit AWGR offsets. The record count and the table's start pointer
 * are not kept here. They live in the shared MemFa accessor, so MemFa must be available before
 * Anz, Ptr or the init callbacks are used. Field positions come from the Offset_FPM_OFFSETS layout
 * and are added to CurrentOffset, so every getter and setter works on the current record. A merge
 * copies the current record only when the merge type carries the eProgSp flag.
 */
using System;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using System.Diagnostics.CodeAnalysis;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// FPM-OFFS
    /// </summary>
    public sealed class MemFpmOffsF : DataAccessor
    {
        #region GalleMex.Accessor.Impl.MemFpmOffsAccessor

        public MemFpmOffsF(DataAccessors data) : base(data)
        {
        }

        /// <summary>
        /// Shared accessor that holds fpmAnz and fpmOffsetPtr. Anz, Ptr and OnInit_Ptr read and
        /// write it, so this table's placement is stored in MemFa's record rather than here.
        /// </summary>
        public MemFa MemFa
        {
            get { return Data.MemFa; }
        }

        #endregion

        #region GalleMex.Accessor.DataAccessor

        /// <summary>
        /// Addresses are based on the flash origin, not the RAM origin, and OnInit_Ptr adds this
        /// origin to the relative address it receives.
        /// </summary>
        public override int Org
        {
            get { return Data.OrgFlash; }
        }

        /// <summary>
        /// The record count comes from MemFa.fpmAnz, so a count of zero gives an empty table and
        /// OnInit_Offsets returns 0.
        /// </summary>
        public override int Anz
        {
            get { return MemFa.fpmAnz; }
        }

        public override int Size
        {
            // The record length is the byte size the offset manager reports for
            // Offset_FPM_OFFSETS, the same layout the field offsets below are taken from.
            get { return (int)Data.OffsetManager.GetOffsetSize<Offset_FPM_OFFSETS>(); }
        }

        public override int Ptr
        {
            get { return (int)MemFa.fpmOffsetPtr; }
            // The setter stores the int as a uint in MemFa, so a negative value becomes a large
            // unsigned one: -1 is stored as 0xFFFFFFFF.
            internal set { MemFa.fpmOffsetPtr = (uint)value; }
        }

        protected override int OnInit_Offsets()
        {
            int x = 0;

            x += fpmNr_Size;
            x += fpmOffset_Size;
            x += awgrOffset_Size;
            // The block length is the record count times the record length: 5 records of a 26-byte
            // layout give 130 bytes.
            return Anz * Size;
        }

        protected override void OnInit_Ptr(int address)
        {
            // Stores the absolute address. With Org 0x1000 and address 0x40, the pointer becomes
            // 0x1040.
            MemFa.fpmOffsetPtr = (uint)(Org + address);
        }

        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] csInfos = new DataBlockInfo[]
                    {
                        new DataBlockInfo(true, 0, 0),     
                    };
            return csInfos;
        }

        /// <summary>
        /// Records are keyed by fpmNr. The setter casts the ulong to uint, which drops the upper 32
        /// bits, so 0x100000005 is stored as 5.
        /// </summary>
        public override ulong Key
        {
            get { return fpmNr; }
            set {fpmNr = (uint) value; }
        }

        /// <summary>
        /// Empty body: requesting a default record leaves its bytes unchanged.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "record", Justification = "Wird von abgleitenden Object verwendet")]
        internal override void OnDefault(int record)
        {
        }

        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            // Only merge types with the eProgSp bit set pass the source to the base CopyCurrent.
            // Every other merge type leaves this record untouched.
            if (0 != (type & DataMergeType.eProgSp))
            {
                CopyCurrent(accessor);
            }
        }
        #endregion

        /// <summary>
        /// Interne FPM-Nummer 
        /// </summary>
        public void fpmNr_CopyCurrent(MemFpmOffsF src)
        {
            // Copies the 4-byte field from src's current record into this one. Both IsNull checks
            // are constant false, so the copy always runs, and CurrentModified takes the copy's
            // return value.
            if (!fpmNr_IsNull && !src.fpmNr_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmNr_Offset, src.Buffer, src.CurrentOffset + src.fpmNr_Offset,
                    fpmNr_Size, src.fpmNr_Size);
            }
        }

        public bool fpmNr_IsNull
        {
            get
            {
                // Constant false, so the field counts as present in every record and the guarded
                // getter and setter below never throw.
                return false;
}
        }

        public int fpmNr_Offset
        {
            // Byte offset of the field within one record, taken from the layout. CurrentOffset is
            // added to it to get the buffer position.
            get { return (int) GetOffset<Offset_FPM_OFFSETS>().fpmNr; }
        }

        public int fpmNr_Size
        {
            get { return 4; }
        }

        public uint fpmNr
        {
            get
            {
                if (fpmNr_IsNull)
                {
                    throw new InvalidOperationException("MemFpmOffsF.fpmNr_IsNull");
                }
                // Reads the 32-bit value at the current record's start plus the field offset.
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + fpmNr_Offset, true);
            }
            set
            {
                if (fpmNr_IsNull)
                {
                    throw new InvalidOperationException("MemFpmOffsF.fpmNr_IsNull");
                }
                // CurrentModified takes the result of the write.
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + fpmNr_Offset, value, true);
            }
        }

        /// <summary>
        /// FPM-Offset 
        /// </summary>
        public void fpmOffset_CopyCurrent(MemFpmOffsF src)
        {
            if (!fpmOffset_IsNull && !src.fpmOffset_IsNull)
            {
                // Same pattern as fpmNr_CopyCurrent, applied to the 2-byte field.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + fpmOffset_Offset, src.Buffer, src.CurrentOffset + src.fpmOffset_Offset,
                    fpmOffset_Size, src.fpmOffset_Size);
            }
        }

        public bool fpmOffset_IsNull
        {
            get
            {
                return false;
}
        }

        public int fpmOffset_Offset
        {
            get { return (int) GetOffset<Offset_FPM_OFFSETS>().fpmOffset; }
        }

        public int fpmOffset_Size
        {
            get { return 2; }
        }

        public ushort fpmOffset
        {
            get
            {
                if (fpmOffset_IsNull)
                {
                    throw new InvalidOperationException("MemFpmOffsF.fpmOffset_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + fpmOffset_Offset, true);
            }
            set
            {
                if (fpmOffset_IsNull)
                {
                    throw new InvalidOperationException("MemFpmOffsF.fpmOffset_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + fpmOffset_Offset, value, true);
            }
        }

        /// <summary>
        /// AWGR-FPM-Offset[10] 
        /// </summary>
        public void awgrOffset_CopyCurrent(MemFpmOffsF src)
        {
            if (!awgrOffset_IsNull && !src.awgrOffset_IsNull)
            {
                // Copies all 20 bytes, so all ten entries move in one step.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + awgrOffset_Offset, src.Buffer, src.CurrentOffset + src.awgrOffset_Offset,
                    awgrOffset_Size, src.awgrOffset_Size);
            }
        }

        public bool awgrOffset_IsNull
        {
            get
            {
                return false;
}
        }

        public int awgrOffset_Offset
        {
            get { return (int) GetOffset<Offset_FPM_OFFSETS>().awgrOffset; }
        }

        public int awgrOffset_Size
        {
            // Ten 16-bit entries: 10 × 2 = 20 bytes.
            get { return 20; }
        }

        public int awgrOffset_Anz
        {
            get
            {
                if (awgrOffset_IsNull)
                {
                    return 0;
                }
                // Always 10, because awgrOffset_IsNull never returns true.
                return 10;
            }
        }

        public ushort Get_awgrOffset(int idx0)
        {
            // Index 9 is the last valid one. An index of 10 or more throws before the buffer is
            // touched.
            if (idx0 >= awgrOffset_Anz) 
            {
                throw new IndexOutOfRangeException("MemFpmOffsF.awgrOffset_Anz )");
            }
            // Entry idx0 sits 2 × idx0 bytes into the array, so idx0 = 3 reads the two bytes at
            // awgrOffset_Offset + 6.
            return BufferConverter.GetUInt16(Buffer, CurrentOffset + awgrOffset_Offset + idx0 * 2, true);
        }

        public void Set_awgrOffset(int idx0, ushort value)
        {
            if (idx0 >= awgrOffset_Anz)
            {
                throw new IndexOutOfRangeException("MemFpmOffsF.awgrOffset_Anz )");
            }
            // Writes one entry only; the neighbouring entries keep their bytes.
            CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + awgrOffset_Offset + idx0 * 2, value, true);
        }

    }
}
