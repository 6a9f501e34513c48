/*
 * Gives typed access to one record in the RAM image that holds two 24-entry tables of amount/count
 * pairs (umsT, umsM) and two 16-bit values (csT, csM), each at an offset from the ZEIT_FRQ layout.
 * Every read and write adds CurrentOffset and the part's offset to Buffer, and every setter stores
 * its result in CurrentModified. The umsM and csM parts exist only when the MemFa.softwFo flag at
 * the VBD_SOFT_FO berMonat position is set. When that flag is clear, those parts report IsNull and
 * have zero entries, and Size is halved. OnMerge copies all four parts from another accessor of
 * this type when the merge type includes eUmsatzSp.
 */
using System;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
    public sealed class MemZeitFrqR : DataAccessor
    {
        public MemZeitFrqR(DataAccessors data)
            : base(data)
        { }

        #region The global members

        public MemFa MemFa
        { get { return Data.MemFa; } }
        public MemRa MemRa
        { get { return Data.MemRa; } }

        /// <summary>
        /// Org comes from Data.OrgRam, and OnInit_Ptr adds it to the relative address, so Ptr
        /// values count from the start of the RAM area.
        /// </summary>
        public override int Org
        { get { return Data.OrgRam; } }

        /// <summary>
        /// The accessor always covers exactly one record, so Anz * Size equals Size.
        /// </summary>
        public override int Anz
        { get { return 1; } }
        /// <summary>
        /// Uses the full ZEIT_FRQ structure size when the berMonat software flag is set, and half
        /// of it when the flag is clear. For example, a structure size of 400 gives 400 with the
        /// flag set and 200 without. This reads the same flag as umsM_IsNull and csM_IsNull.
        /// </summary>
        public override int Size
        { get { return GetOffsetSize<Offset.Impl.Offset_ZEIT_FRQ>() / (MemFa.softwFo[GetOffset<Offset.Impl.Offset_VBD_SOFT_FO>().berMonat]==false ? 2 : 1); } }

        /// <summary>
        /// Backed by MemFa.zeitFrqPtr, so the pointer is held in the shared MemFa record rather
        /// than in this accessor, and it is converted between int and uint on each access.
        /// </summary>
        public override int Ptr
        {
            get { return (int)MemFa.zeitFrqPtr; }
            internal set { MemFa.zeitFrqPtr = (uint)value; }
        }

        #endregion

        #region OnDefaultData Members

        /// <summary>
        /// Returns the number of bytes this accessor reserves, which is Anz * Size and so one
        /// record of the current Size.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            int size = 0;
            size += umsT_Size;
            size += csT_Size;
            size += umsM_Size;
            size += csM_Size;
            return Anz * Size;
        }

        /// <summary>
        /// Stores Org plus the given address in MemFa.zeitFrqPtr, which is the field that Ptr later
        /// reads.
        /// </summary>
        protected override void OnInit_Ptr(int address)
        { MemFa.zeitFrqPtr = (uint)(Org + address); }

        /// <summary>
        /// Builds two block descriptors. The first starts at 0 and is csT_Offset bytes long. The
        /// second covers the umsM table and carries umsM_IsNull, so that block is flagged whenever
        /// the berMonat flag is clear.
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] csBlocks = new DataBlockInfo[]{
				new DataBlockInfo(false, 0, csT_Offset),
				new DataBlockInfo(umsM_IsNull, umsM_Offset, umsM_Size),
				};
            return csBlocks;
        }

        /// <summary>
        /// Defaulting does nothing here, so the buffer keeps whatever bytes it already holds.
        /// </summary>
        internal override void OnDefault(int record)
        { }

        #endregion

        #region Merging Members

        /// <summary>
        /// The cast throws InvalidCastException if the accessor is of another type. The flag test
        /// is bitwise, so a combined merge type that contains eUmsatzSp also triggers the copy.
        /// Each CopyCurrent call checks IsNull on both sides, so umsM and csM stay untouched when
        /// either side lacks them.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            MemZeitFrqR src = (MemZeitFrqR)accessor;
            if ((type & DataMergeType.eUmsatzSp) != 0)
            {
                umsT_CopyCurrent(src);
                csT_CopyCurrent(src);
                umsM_CopyCurrent(src);
                csM_CopyCurrent(src);
            }
        }

        #endregion

        #region The members of the sub umsT

        /// <summary>
        /// Copies the umsT table from the source's current record into this accessor's current
        /// record. Both sizes are passed to BufferConverter.Copy, and its result is recorded in
        /// CurrentModified.
        /// </summary>
        public void umsT_CopyCurrent(MemZeitFrqR src)
        {
            if (!umsT_IsNull && !src.umsT_IsNull)
                CurrentModified = BufferConverter.Copy(
                    Buffer, CurrentOffset + umsT_Offset,
                    src.Buffer, src.CurrentOffset + src.umsT_Offset,
                    umsT_Size, src.umsT_Size);
        }

        /// <summary>
        /// umsT is present in every record layout, so this is always false and umsT_Anz is always
        /// 24.
        /// </summary>
        public bool umsT_IsNull
        { get { return false; } }

        public int umsT_Offset
        { get { return (int)GetOffset<Offset.Impl.Offset_ZEIT_FRQ>().umsT; } }

        /// <summary>
        /// Holds 24 BTR_ANZ entries. For example, an 8-byte entry gives 192 bytes.
        /// </summary>
        public int umsT_Size
        { get { return GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() * 24; } }
        /// <summary>
        /// This is the upper bound that every indexed umsT getter and setter checks before touching
        /// the buffer.
        /// </summary>
        public int umsT_Anz
        { get { return umsT_IsNull ? 0 : 24; } }


        /// <summary>
        /// The byte position is CurrentOffset + umsT_Offset + idx0 * entry size + the btr field
        /// offset. For example, with idx0 3, an 8-byte entry and btr at 0, the value starts
        /// umsT_Offset + 24 bytes past the record start. The stored 32-bit integer is turned into a
        /// decimal using MemFa.nksDruck.
        /// </summary>
        public decimal Get_umsT_btr(int idx0)
        {
            if (idx0 >= umsT_Anz)
                throw new IndexOutOfRangeException("MemZeitFrqR.umsT_Anz");
            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + idx0 * GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() + (int)GetOffset<Offset.Impl.Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
        }

        /// <summary>
        /// Writes to the same position as Get_umsT_btr, scaled by MemFa.nksDruck, and records the
        /// change in CurrentModified.
        /// </summary>
        public void Set_umsT_btr(int idx0, decimal value)
        {
            if (idx0 >= umsT_Anz)
                throw new IndexOutOfRangeException("MemZeitFrqR.umsT_Anz");
            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + idx0 * GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() + (int)GetOffset<Offset.Impl.Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
        }

        /// <summary>
        /// Same addressing as the btr getter, except that it adds the anz field offset inside the
        /// entry instead of the btr offset.
        /// </summary>
        public decimal Get_umsT_anz(int idx0)
        {
            if (idx0 >= umsT_Anz)
                throw new IndexOutOfRangeException("MemZeitFrqR.umsT_Anz");
            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + idx0 * GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() + (int)GetOffset<Offset.Impl.Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
        }

        public void Set_umsT_anz(int idx0, decimal value)
        {
            if (idx0 >= umsT_Anz)
                throw new IndexOutOfRangeException("MemZeitFrqR.umsT_Anz");
            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + idx0 * GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() + (int)GetOffset<Offset.Impl.Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
        }

        #endregion

        #region The members of the sub csT

        /// <summary>
        /// Copies the 2-byte csT value between the current records; since csT_IsNull is always
        /// false, the copy always runs.
        /// </summary>
        public void csT_CopyCurrent(MemZeitFrqR src)
        {
            if (!csT_IsNull && !src.csT_IsNull)
                CurrentModified = BufferConverter.Copy(
                    Buffer, CurrentOffset + csT_Offset,
                    src.Buffer, src.CurrentOffset + src.csT_Offset,
                    csT_Size, src.csT_Size);
        }

        public bool csT_IsNull
        { get { return false; } }

        public int csT_Offset
        { get { return (int)GetOffset<Offset.Impl.Offset_ZEIT_FRQ>().csT; } }

        /// <summary>
        /// Two bytes, matching the ushort read and written by the csT property.
        /// </summary>
        public int csT_Size
        { get { return 2; } }

        /// <summary>
        /// The IsNull guards throw InvalidOperationException for an absent value; for csT they
        /// never fire because csT_IsNull is constant false.
        /// </summary>
        public ushort csT
        {
            get
            {
                if (csT_IsNull)
                    throw new InvalidOperationException("MemZeitFrqR.csT_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + csT_Offset, true);
            }
            set
            {
                if (csT_IsNull)
                    throw new InvalidOperationException("MemZeitFrqR.csT_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + csT_Offset, value, true);
            }
        }
        #endregion

        #region The members of the sub umsM

        /// <summary>
        /// Copies nothing unless both this accessor and the source have the berMonat flag set.
        /// </summary>
        public void umsM_CopyCurrent(MemZeitFrqR src)
        {
            if (!umsM_IsNull && !src.umsM_IsNull)
                CurrentModified = BufferConverter.Copy(
                    Buffer, CurrentOffset + umsM_Offset,
                    src.Buffer, src.CurrentOffset + src.umsM_Offset,
                    umsM_Size, src.umsM_Size);
        }

        /// <summary>
        /// True when the MemFa.softwFo entry at the berMonat position is false, which means the
        /// umsM table is not part of the record.
        /// </summary>
        public bool umsM_IsNull
        { get { return (MemFa.softwFo[GetOffset<Offset.Impl.Offset_VBD_SOFT_FO>().berMonat] == false); } }

        public int umsM_Offset
        { get { return (int)GetOffset<Offset.Impl.Offset_ZEIT_FRQ>().umsM; } }

        public int umsM_Size
        { get { return GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() * 24; } }
        /// <summary>
        /// Returns 0 when umsM is absent, so every indexed umsM getter and setter then throws
        /// IndexOutOfRangeException for any idx0 of 0 or more.
        /// </summary>
        public int umsM_Anz
        { get { return umsM_IsNull ? 0 : 24; } }


        /// <summary>
        /// Uses the same entry layout as the umsT getter but starts at umsM_Offset, so both tables
        /// share the BTR_ANZ entry size and field offsets.
        /// </summary>
        public decimal Get_umsM_btr(int idx0)
        {
            if (idx0 >= umsM_Anz)
                throw new IndexOutOfRangeException("MemZeitFrqR.umsM_Anz");
            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + idx0 * GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() + (int)GetOffset<Offset.Impl.Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
        }

        public void Set_umsM_btr(int idx0, decimal value)
        {
            if (idx0 >= umsM_Anz)
                throw new IndexOutOfRangeException("MemZeitFrqR.umsM_Anz");
            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + idx0 * GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() + (int)GetOffset<Offset.Impl.Offset_BTR_ANZ>().btr, value, MemFa.nksDruck, true);
        }

        public decimal Get_umsM_anz(int idx0)
        {
            if (idx0 >= umsM_Anz)
                throw new IndexOutOfRangeException("MemZeitFrqR.umsM_Anz");
            return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + idx0 * GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() + (int)GetOffset<Offset.Impl.Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
        }

        public void Set_umsM_anz(int idx0, decimal value)
        {
            if (idx0 >= umsM_Anz)
                throw new IndexOutOfRangeException("MemZeitFrqR.umsM_Anz");
            CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + idx0 * GetOffsetSize<Offset.Impl.Offset_BTR_ANZ>() + (int)GetOffset<Offset.Impl.Offset_BTR_ANZ>().anz, value, MemFa.nksDruck, true);
        }

        #endregion

        #region The members of the sub csM

        /// <summary>
        /// Like umsM_CopyCurrent, this copies nothing unless the berMonat flag is set for both
        /// accessors.
        /// </summary>
        public void csM_CopyCurrent(MemZeitFrqR src)
        {
            if (!csM_IsNull && !src.csM_IsNull)
                CurrentModified = BufferConverter.Copy(
                    Buffer, CurrentOffset + csM_Offset,
                    src.Buffer, src.CurrentOffset + src.csM_Offset,
                    csM_Size, src.csM_Size);
        }

        /// <summary>
        /// Reads the same flag as umsM_IsNull, so csM and umsM are always present or absent
        /// together.
        /// </summary>
        public bool csM_IsNull
        { get { return (MemFa.softwFo[GetOffset<Offset.Impl.Offset_VBD_SOFT_FO>().berMonat] == false); } }

        public int csM_Offset
        { get { return (int)GetOffset<Offset.Impl.Offset_ZEIT_FRQ>().csM; } }

        public int csM_Size
        { get { return 2; } }

        /// <summary>
        /// Throws InvalidOperationException on both get and set when the berMonat flag is clear,
        /// instead of reading bytes that are outside the halved record.
        /// </summary>
        public ushort csM
        {
            get
            {
                if (csM_IsNull)
                    throw new InvalidOperationException("MemZeitFrqR.csM_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + csM_Offset, true);
            }
            set
            {
                if (csM_IsNull)
                    throw new InvalidOperationException("MemZeitFrqR.csM_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + csM_Offset, value, true);
            }
        }
        #endregion
    }
}
