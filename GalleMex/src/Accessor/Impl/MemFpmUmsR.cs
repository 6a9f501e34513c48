/*
 * Reads and writes one of Anz fixed-size records, based at Data.OrgRam, in the shared accessor
 * buffer. Each record is a 4-byte fpmNr key, a umsT block, an optional umsM block of the same
 * layout, and a 2-byte cs. Offsets are computed on every access from the Offset_FPM_UMS,
 * Offset_BTR_ANZ and Offset_VBD_SOFT_FO tables plus the berMonat bit in MemFa.softwFo, which
 * decides whether umsM exists. Initialisation stores the record size in MemFa.fpmSize and the
 * table pointer in MemFa.fpmPtr. Getters and setters work at CurrentOffset, and setters and copies
 * report through CurrentModified.
 */
using System;
using GalleMex.Exchange.Accessors.Impl;
using GalleMex.Offset.Impl;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
    public sealed class MemFpmUmsR : DataAccessor
    {
        #region Properties

        public MemFa MemFa
        {
            get { return Data.MemFa; }
        }

        public MemRa MemRa
        {
            get { return Data.MemRa; }
        }

        #endregion

        public MemFpmUmsR(DataAccessors data) : base(data) { }

        #region Base properties

        /// <summary>
        /// Base address the table pointer is relative to; OnInit_Ptr adds it to the allocated
        /// address.
        /// </summary>
        public override int Org
        {
            get { return Data.OrgRam; }
        }

        public override int Anz
        {
            get { return MemFa.fpmAnz; }
        }

        /// <summary>
        /// Read back from MemFa.fpmSize, so it is only meaningful after OnInit_Offsets has stored
        /// the size.
        /// </summary>
        public override int Size
        {
            get { return MemFa.fpmSize; }
        }

        public override int Ptr
        {
            get { return (int)MemFa.fpmPtr; }
            // Kept as uint in MemFa; the cast back to int gives the same number only below 2^31.
            internal set { MemFa.fpmPtr = (uint)value; }
        }

        /// <summary>
        /// Sums the field sizes into one record size, leaving out umsM when the berMonat bit is
        /// clear, stores it in MemFa.fpmSize and returns the table's byte count. Example: if
        /// Offset_BTR_ANZ is 8 bytes and the bit is set, size = 4 + 8 + 8 + 2 = 22, and 10 records
        /// need 220 bytes; with the bit clear each record is 14 bytes.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            int size = 0;
            size += fpmNr_Size;
            size += umsT_Size;
            size += umsM_IsNull ? 0 : umsM_Size;
            size += cs_Size;

            // Must be stored before the return, because Size reads it back from MemFa.
            MemFa.fpmSize = (ushort)size;
            return Anz * Size;
        }

        protected override void OnInit_Ptr(int address)
        {
            MemFa.fpmPtr = (uint)(this.Org + address);
        }

        /// <summary>
        /// Returns a single DataBlockInfo whose third argument is the record's cs offset.
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] dataBlock = { 
										new DataBlockInfo(
											false,
											0,
                                            cs_Offset) };
            return dataBlock;
        }

        /// <summary>
        /// The key is fpmNr; setting it keeps only the low 32 bits of the 64-bit value.
        /// </summary>
        public override UInt64 Key
        {
            get { return fpmNr; }
            set { fpmNr = (uint)value; }
        }

        internal override void OnDefault(int record)
        {
        }

        /// <summary>
        /// Copies groups of fields from another accessor, which must be a MemFpmUmsR or the cast
        /// throws, according to the flag bits in type. eProgSp covers the key; eUmsatzSp covers
        /// both blocks and cs. Both flags may be set at once. A field that is null on either side
        /// is skipped inside its CopyCurrent.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            MemFpmUmsR src = (MemFpmUmsR)accessor;



            if ((type & DataMergeType.eProgSp) != 0)
            {
                fpmNr_CopyCurrent(src);
            }


            if ((type & DataMergeType.eUmsatzSp) != 0)
            {
                umsT_CopyCurrent(src);
                umsM_CopyCurrent(src);
                cs_CopyCurrent(src);
            }
        }

        #endregion

        #region Special members

        /// <summary>
        /// Copies the raw key bytes of src's current record into this accessor's current record,
        /// passing both sizes to BufferConverter.Copy, and records its result in CurrentModified.
        /// </summary>
        public void fpmNr_CopyCurrent(MemFpmUmsR src)
        {
            if (!fpmNr_IsNull && !src.fpmNr_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.fpmNr_Offset, src.Buffer, src.CurrentOffset + src.fpmNr_Offset, this.fpmNr_Size, src.fpmNr_Size);
            }
        }

        public bool fpmNr_IsNull
        {
            get { return false; }
        }

        public int fpmNr_Offset
        {
            get { return (int)this.GetOffset<Offset_FPM_UMS>().fpmNr; }
        }

        public int fpmNr_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Both accessors guard with fpmNr_IsNull, which is always false here, so neither throw
        /// branch is reached.
        /// </summary>
        public uint fpmNr
        {
            get
            {
                if (fpmNr_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.fpmNr_IsNull");
                }
                else
                {
                    return BufferConverter.GetUInt32(Buffer, CurrentOffset + this.fpmNr_Offset, true);
                }
            }
            set
            {
                if (fpmNr_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.fpmNr_IsNull");
                }
                else
                {
                    CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + this.fpmNr_Offset, value, true);
                }
            }
        }

        public void umsT_CopyCurrent(MemFpmUmsR src)
        {
            if (!umsT_IsNull && !src.umsT_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.umsT_Offset, src.Buffer, src.CurrentOffset + src.umsT_Offset, this.umsT_Size, src.umsT_Size);
            }
        }

        public bool umsT_IsNull
        {
            get { return false; }
        }

        public int umsT_Offset
        {
            get { return (int)this.GetOffset<Offset_FPM_UMS>().umsT; }
        }

        public int umsT_Size
        {
            get { return this.GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Reads the btr slot inside the umsT block as a 32-bit value converted to decimal, passing
        /// MemFa.nksDruck to the conversion; the setter writes back through the same offset and
        /// conversion.
        /// </summary>
        public decimal umsT_btr
        {
            get
            {
                if (umsT_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.umsT_IsNull");
                }
                else
                {
                    return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.umsT_Offset + (int)this.GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
                }
            }
            set
            {
                if (umsT_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.umsT_IsNull");
                }
                else
                {
                    CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + this.umsT_Offset + (int)this.GetOffset<Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
                }
            }
        }

        /// <summary>
        /// Same as umsT_btr, but at the anz slot of the umsT block.
        /// </summary>
        public decimal umsT_anz
        {
            get
            {
                if (umsT_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.umsT_IsNull");
                }
                else
                {
                    return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.umsT_Offset + (int)this.GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
                }
            }
            set
            {
                if (umsT_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.umsT_IsNull");
                }
                else
                {
                    CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + this.umsT_Offset + (int)this.GetOffset<Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
                }
            }
        }

        public void umsM_CopyCurrent(MemFpmUmsR src)
        {
            if (!umsM_IsNull && !src.umsM_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.umsM_Offset, src.Buffer, src.CurrentOffset + src.umsM_Offset, this.umsM_Size, src.umsM_Size);
            }
        }

        /// <summary>
        /// True when the berMonat bit of MemFa.softwFo is clear. Then umsM takes no space in the
        /// record, its accessors throw, and umsM_CopyCurrent does nothing. The flag is read on
        /// every access while fpmSize is fixed at init, so it has to keep the value it had during
        /// OnInit_Offsets for sizes and offsets to agree.
        /// </summary>
        public bool umsM_IsNull
        {
            get { if (!MemFa.softwFo[this.GetOffset<Offset_VBD_SOFT_FO>().berMonat]) return  true; return false; }
        }

        /// <summary>
        /// umsM follows umsT directly, so its offset is umsT's offset plus one Offset_BTR_ANZ
        /// block; for example, umsT at 4 with 8-byte blocks puts umsM at 12.
        /// </summary>
        public int umsM_Offset
        {
            get { return (int)this.GetOffset<Offset_FPM_UMS>().umsT + this.GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        public int umsM_Size
        {
            get { return this.GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Reads and writes like umsT_btr, but in the umsM block; throws InvalidOperationException
        /// when umsM is absent.
        /// </summary>
        public decimal umsM_btr
        {
            get
            {
                if (umsM_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.umsM_IsNull");
                }
                else
                {
                    return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.umsM_Offset + (int)this.GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
                }
            }
            set
            {
                if (umsM_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.umsM_IsNull");
                }
                else
                {
                    CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + this.umsM_Offset + (int)this.GetOffset<Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
                }
            }
        }

        public decimal umsM_anz
        {
            get
            {
                if (umsM_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.umsM_IsNull");
                }
                else
                {
                    return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + this.umsM_Offset + (int)this.GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
                }
            }
            set
            {
                if (umsM_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.umsM_IsNull");
                }
                else
                {
                    CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + this.umsM_Offset + (int)this.GetOffset<Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
                }
            }
        }

        public void cs_CopyCurrent(MemFpmUmsR src)
        {
            if (!cs_IsNull && !src.cs_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + this.cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, this.cs_Size, src.cs_Size);
            }
        }

        public bool cs_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// cs follows umsT and, only when the berMonat bit is set, the umsM block. Example with
        /// umsT at 4 and 8-byte blocks: bit set gives 4 + 8 + 8 = 20, bit clear gives 12.
        /// </summary>
        public int cs_Offset
        {
            get { return (int)this.GetOffset<Offset_FPM_UMS>().umsT + this.GetOffsetSize<Offset_BTR_ANZ>() + (MemFa.softwFo[this.GetOffset<Offset_VBD_SOFT_FO>().berMonat] ? 1 : 0) * this.GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        public int cs_Size
        {
            get { return 2; }
        }

        public UInt16 cs
        {
            get
            {
                if (cs_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.cs_IsNull");
                }
                else
                {
                    return BufferConverter.GetUInt16(Buffer, CurrentOffset + this.cs_Offset, true);
                }
            }
            set
            {
                if (cs_IsNull)
                {
                    throw new InvalidOperationException("MemFpmUmsR.cs_IsNull");
                }
                else
                {
                    CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + this.cs_Offset, value, true);
                }
            }
        }

        #endregion
    }
}
