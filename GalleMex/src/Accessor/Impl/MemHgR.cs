/*
 * Gives access to a single RAM record of HGR totals. It holds fifteen daily entries umsT with a
 * 16-bit csT field, and fifteen monthly entries umsM with csM. The monthly part exists only when
 * the berMonat bit in MemFa.softwFo is set. When that bit is clear, Size halves the Offset_HGR
 * layout size and every monthly accessor treats its field as null. The record position is kept in
 * MemFa.hgrPtr and amounts are converted with MemFa.nksDruck, so MemFa must be available before
 * any access. Each entry is found from the record start plus the field offset, plus the index
 * times the Offset_BTR_ANZ size, plus the btr or anz offset.
 */
using System;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using System.Diagnostics.CodeAnalysis;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// HGR -	HotGo-Rechner
    /// </summary>
    public sealed class MemHgR : DataAccessor
    {
        #region GalleMex.Accessor.Impl.MemHgRaccessor

        public MemHgR(DataAccessors data) : base(data)
        {
        }

        /// <summary>
        /// Shared accessor that supplies hgrPtr, the softwFo bits and nksDruck, all of which are
        /// used throughout this class.
        /// </summary>
        public MemFa MemFa
        {
            get 
            { 
                return Data.MemFa; 
            }
        }

        public MemRa MemRa
        {
            get 
            { 
                return Data.MemRa; 
            }
        }

        #endregion

        #region GalleMex.Accessor.DataAccessor

        /// <summary>
        /// The record lives in RAM, so OnInit_Ptr adds the RAM origin.
        /// </summary>
        public override int Org
        {
            get { return Data.OrgRam; }
        }

        public override int Anz
        {
            // Exactly one record, so OnInit_Offsets returns Size itself.
            get { return 1; }
        }

        public override int Size
        {
            // Full layout size when the berMonat bit is set, half of it otherwise: a 124-byte
            // layout gives 62 bytes without monthly data. With the bit clear, only the first half
            // of the layout is reserved and the monthly fields report null.
            get { return GetOffsetSize<Offset_HGR>()/(MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ? 1 : 2); }
        }

        public override int Ptr
        {
            get { return (int)MemFa.hgrPtr; }
            internal set { MemFa.hgrPtr = (uint)value; }
        }

        protected override int OnInit_Offsets()
        {
            int x = 0;

            x += umsT_Size;
            x += csT_Size;
            x += umsM_Size;
            x += csM_Size;
            // Total bytes for the block: one record times Size.
            return Anz*Size;
        }

        protected override void OnInit_Ptr(int address)
        {
            // Absolute RAM address: a RAM origin of 0x2000 plus an address of 0x10 gives 0x2010.
            MemFa.hgrPtr = (uint)(Org + address);
        }

        protected override DataBlockInfo[] OnInit_Cs()
        {
            // The first descriptor always gets false. The second takes csM_IsNull as its flag, so
            // it changes with the berMonat bit.
            DataBlockInfo[] csInfos = new DataBlockInfo[]
                    {
                        new DataBlockInfo(false, 0, csT_Offset),
                        new DataBlockInfo(csM_IsNull, umsM_Offset, umsM_Size), 
                    };
            return csInfos;
        }

        /// <summary>
        /// Empty body: a default record keeps its current bytes.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "record", Justification = "Wird von abgleitenden Object verwendet")]
        internal override void OnDefault(int record)
        {
        }

        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            // The cast comes before the flag test, so any accessor passed here must be a MemHgR
            // even when nothing is copied. Any other type throws InvalidCastException.
            MemHgR srce = (MemHgR) accessor;

            // Only merges with the eUmsatzSp bit copy anything. Each copy skips fields that are
            // null on either side, so monthly data moves only when both records have berMonat set.
            if (0 != (type & DataMergeType.eUmsatzSp))
            {
                umsT_CopyCurrent(srce);
                csT_CopyCurrent(srce);
                umsM_CopyCurrent(srce);
                csM_CopyCurrent(srce);
            }       
        }

        #endregion
     
        /// <summary>
        /// Tagesumsatz Bediener*15   
        /// </summary>
        public void umsT_CopyCurrent(MemHgR src)
        {
            // Copies all fifteen daily entries as one block of umsT_Size bytes.
            if (!umsT_IsNull && !src.umsT_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsT_Offset, src.Buffer, src.CurrentOffset + src.umsT_Offset,
                    umsT_Size, src.umsT_Size);
            }
        }

        public bool umsT_IsNull
        {
            get
            {
                return false;
}
        }

        public int umsT_Offset
        {
            get { return (int) GetOffset<Offset_HGR>().umsT; }
        }

        public int umsT_Size
        {
            // Fifteen entries of the Offset_BTR_ANZ layout: an 8-byte entry gives 120 bytes.
            get { return GetOffsetSize<Offset_BTR_ANZ>()*15; }
        }

        public int umsT_Anz
        {
            get
            {
                if (umsT_IsNull)
                {
                    return 0;
                }
                // Always 15, because the daily part never reports null.
                return 15;
            }
        }

        public decimal Get_umsT_btr(int idx0)
        {
            if (idx0 >= umsT_Anz)
            {
                throw new IndexOutOfRangeException("MemHgR.umsT_Anz");
            }
            // Entry address is the record start + umsT_Offset + idx0 × entry size + the btr
            // offset. With an 8-byte entry and btr at 0, idx0 = 2 reads at umsT_Offset + 16. The
            // raw value goes through the Int32-to-decimal conversion with MemFa.nksDruck.
            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int) GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
        }

        public void Set_umsT_btr(int idx0, decimal value)
        {
            if (idx0 >= umsT_Anz)
            {
                throw new IndexOutOfRangeException("MemHgR.umsT_Anz");
            }
            // The write mirrors the read and converts the decimal back with the same nksDruck. A
            // value written under one nksDruck setting and read under another therefore decodes
            // differently.
            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int)GetOffset<Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
        }

        public decimal Get_umsT_anz(int idx0)
        {
            if (idx0 >= umsT_Anz)
            {
                throw new IndexOutOfRangeException("MemHgR.umsT_Anz");
            }
            // Same addressing as Get_umsT_btr but at the entry's anz field. anz also goes through
            // the nksDruck conversion.
            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int) GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
        }

        public void Set_umsT_anz(int idx0, decimal value)
        {
            if (idx0 >= umsT_Anz)
            {
                throw new IndexOutOfRangeException("MemHgR.umsT_Anz");
            }
            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int)GetOffset<Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
        }

        /// <summary>
        /// Tagesumsatz / übernommene Codestreifen 
        /// </summary>
        public void csT_CopyCurrent(MemHgR src)
        {
            if (!csT_IsNull && !src.csT_IsNull)
            {
                // Copies only the 2-byte csT field.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + csT_Offset, 
                    src.Buffer, src.CurrentOffset + src.csT_Offset, csT_Size, src.csT_Size);
            }
        }

        public bool csT_IsNull
        {
            get
            {
                return false;
}
        }

        public int csT_Offset
        {
            get { return (int)GetOffset<Offset_HGR>().csT; }
        }

        public int csT_Size
        {
            get { return 2; }
        }

        public ushort csT
        {
            get
            {
                if (csT_IsNull)
                {
                    throw new InvalidOperationException("MemHgR.csT_IsNull");
                }
                // Reads the 16-bit value directly from the record, with no decimal conversion.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + csT_Offset, true);
            }
            set
            {
                if (csT_IsNull)
                {
                    throw new InvalidOperationException("MemHgR.csT_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + csT_Offset, value, true);
            }
        }

        /// <summary>
        /// Monatsumsatz Bediener*15 
        /// </summary>
        public void umsM_CopyCurrent(MemHgR src)
        {
            if (!umsM_IsNull && !src.umsM_IsNull)
            {
                // Skipped when either this record or src lacks monthly data, which leaves this
                // record's bytes as they were.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsM_Offset, src.Buffer, src.CurrentOffset + src.umsM_Offset,
                    umsM_Size, src.umsM_Size);
            }
        }

        public bool umsM_IsNull
        {
            get
            {
                // Monthly data is null whenever the berMonat bit in MemFa.softwFo is clear. The
                // same test drives Size and csM_IsNull.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat])
                {
                    return true;
                }
                return false;
            }
        }

        public int umsM_Offset
        {
            get { return (int) GetOffset<Offset_HGR>().umsM; }
        }

        public int umsM_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>()*15; }
        }

        public int umsM_Anz
        {
            get
            {
                if (umsM_IsNull)
                {
                    return 0;
                }
                // With berMonat clear this is 0, so every index, including 0, throws in the
                // monthly getters and setters.
                return 15;
            }
        }

        public decimal Get_umsM_btr(int idx0)
        {
            if (idx0 >= umsM_Anz)
            {
                throw new IndexOutOfRangeException("MemHgR.umsM_Anz");
            }
            // Same entry addressing as the daily table, but starting at umsM_Offset.
            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int) GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
        }

        public void Set_umsM_btr(int idx0, decimal value)
        {
            if (idx0 >= umsM_Anz)
            {
                throw new IndexOutOfRangeException("MemHgR.umsM_Anz");
            }
            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int)GetOffset<Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
        }

        public decimal Get_umsM_anz(int idx0)
        {
            if (idx0 >= umsM_Anz)
            {
                throw new IndexOutOfRangeException("MemHgR.umsM_Anz");
            }
            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int) GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
        }

        public void Set_umsM_anz(int idx0, decimal value)
        {
            if (idx0 >= umsM_Anz)
            {
                throw new IndexOutOfRangeException("MemHgR.umsM_Anz");
            }
            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + idx0 * GetOffsetSize<Offset_BTR_ANZ>() + (int)GetOffset<Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
        }

        /// <summary>
        /// Monatsumsatz / übernommene Codestreifen 
        /// </summary>
        public void csM_CopyCurrent(MemHgR src)
        {
            if (!csM_IsNull && !src.csM_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + csM_Offset, src.Buffer, src.CurrentOffset + src.csM_Offset,
                    csM_Size, src.csM_Size);
            }
        }

        public bool csM_IsNull
        {
            get
            {
                // Same berMonat test as umsM_IsNull, so both monthly fields appear and disappear
                // together.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat])
                {
                    return true;
                }
                return false;
            }
        }

        public int csM_Offset
        {
            get { return (int) GetOffset<Offset_HGR>().csM; }
        }

        public int csM_Size
        {
            get { return 2; }
        }

        public ushort csM
        {
            get
            {
                // Unlike the array accessors, scalar access without monthly data throws
                // InvalidOperationException instead of IndexOutOfRangeException.
                if (csM_IsNull)
                {
                    throw new InvalidOperationException("MemHgR.csM_IsNull");
                }
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + csM_Offset, true);
            }
            set
            {
                if (csM_IsNull)
                {
                    throw new InvalidOperationException("MemHgR.csM_IsNull");
                }
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + csM_Offset, value, true);
            }
        }

    }
}
