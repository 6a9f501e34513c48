/*
 * Gives typed read and write access to two fixed binary record layouts kept in a shared byte
 * buffer: StatFg covers a single status record, and MemKndR covers a counted table of records
 * located through MemFa. To reach a field, the code adds the field's offset from the Offset_*
 * layout tables to CurrentOffset, which the DataAccessor base supplies, then reads or writes it
 * through BufferConverter or DataConverter. Every setter and every per-field copy stores the
 * converter's return value in CurrentModified. The overridden Org, Anz, Size and Ptr and the
 * OnInit_* hooks tell the base where the records live and how many bytes they take. OnDefault
 * fills in new records, and OnMerge decides when a merge copies the current record.
 */
using System;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Exposes one record laid out as Offset_FREIGABESTATUS, with origin OrgNone, a count of one
    /// and no movable pointer. Each scalar field follows the same region pattern, and the ka region
    /// is a fixed array of 15 Offset_KASSENSTATUS entries.
    /// </summary>
    public sealed class StatFg : DataAccessor
    {
        public StatFg(DataAccessors data)
            : base(data)
        {
        }
        #region Metadaten
        /// <summary>
        /// Reports Data.OrgNone as the origin, and Ptr below hands back this same value.
        /// </summary>
        public override int Org
        {
            get { return Data.OrgNone; }
        }
        /// <summary>
        /// Exactly one record exists, so OnInit_Offsets reserves a single record size.
        /// </summary>
        public override int Anz
        {
            get { return 1; }
        }
        /// <summary>
        /// Record length is the offset manager's size for the Offset_FREIGABESTATUS layout, so it
        /// follows that table rather than a constant here.
        /// </summary>
        public override int Size
        {
            get { return (int)Data.OffsetManager.GetOffsetSize<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>(); }
        }
        /// <summary>
        /// Ptr is fixed at Org, and assigning it through the internal setter throws
        /// NotImplementedException, so callers must not move this record.
        /// </summary>
        public override int Ptr
        {
            get { return Org; }
            internal set { throw new NotImplementedException("Keine Pointeränderung möglich, der zurückgegebene Pointer ist Org.None = 0;"); }
        }
        #endregion
        #region OnInit
        /// <summary>
        /// Returns the bytes this accessor needs as Anz times Size; with Anz fixed at 1 this is
        /// just the layout size.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            return Anz * Size;
        }
        /// <summary>
        /// Left empty because Ptr is derived from Org and cannot be stored, so the address passed
        /// in is ignored.
        /// </summary>
        protected override void OnInit_Ptr(int address)
        {
        }
        /// <summary>
        /// Supplies a single DataBlockInfo built from true, 0 and 0, whereas MemKndR passes false
        /// and its cs field offset.
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] dataBlocks = new DataBlockInfo[] { new DataBlockInfo(true, 0, 0) };
            return dataBlocks;
        }
        /// <summary>
        /// Nothing is reset for a new record, so the status block keeps whatever bytes it already
        /// holds.
        /// </summary>
        internal override void OnDefault(int record)
        {
        }
        /// <summary>
        /// Copies the whole current record from the other accessor only when the merge type has the
        /// eStatSp bit set. The test is a bitwise AND, so eStatSp combined with other flags still
        /// copies, and any type without it leaves this record untouched.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            if ((type & DataMergeType.eStatSp) != 0)
                CopyCurrent(accessor);
        }
        #endregion
        #region Version
        /// <summary>
        /// Copies the Version byte from src's current record into this one. The IsNull guard on
        /// either side turns it into a no-op for an absent field, and both sizes are handed to
        /// BufferConverter.Copy.
        /// </summary>
        public void Version_CopyCurrent(StatFg src)
        {
            if (Version_IsNull || src.Version_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + Version_Offset, src.Buffer, src.CurrentOffset + src.Version_Offset, Version_Size, src.Version_Size);
        }
        /// <summary>
        /// Always false here, so the guards in the accessors below never throw for this field.
        /// </summary>
        public bool Version_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Byte position of Version inside the record, read from the Offset_FREIGABESTATUS table
        /// and added to CurrentOffset on every access.
        /// </summary>
        public int Version_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().Version; }
        }
        public int Version_Size
        {
            get { return 1; }
        }
        /// <summary>
        /// Reads and writes one byte at CurrentOffset plus Version_Offset, and the setter stores
        /// the converter's return value in CurrentModified.
        /// </summary>
        public Byte Version
        {
            get
            {
                if (Version_IsNull)
                    throw new InvalidOperationException("StatFg.Version_IsNull");
                return BufferConverter.GetByte(Buffer, CurrentOffset + Version_Offset);
            }
            set
            {
                if (Version_IsNull)
                    throw new InvalidOperationException("StatFg.Version_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + Version_Offset, value);
            }
        }
        #endregion
        #region aplAnz
        /// <summary>
        /// Same byte copy as Version_CopyCurrent, applied to the aplAnz byte.
        /// </summary>
        public void aplAnz_CopyCurrent(StatFg src)
        {
            if (aplAnz_IsNull || src.aplAnz_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + aplAnz_Offset, src.Buffer, src.CurrentOffset + src.aplAnz_Offset, aplAnz_Size, src.aplAnz_Size);
        }
        public bool aplAnz_IsNull
        {
            get { return false; }
        }
        public int aplAnz_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().aplAnz; }
        }
        public int aplAnz_Size
        {
            get { return 1; }
        }
        /// <summary>
        /// Single byte at CurrentOffset plus aplAnz_Offset, using the same GetByte/SetByte path as
        /// Version.
        /// </summary>
        public Byte aplAnz
        {
            get
            {
                if (aplAnz_IsNull)
                    throw new InvalidOperationException("StatFg.aplAnz_IsNull");
                return BufferConverter.GetByte(Buffer, CurrentOffset + aplAnz_Offset);
            }
            set
            {
                if (aplAnz_IsNull)
                    throw new InvalidOperationException("StatFg.aplAnz_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + aplAnz_Offset, value);
            }
        }
        #endregion
        #region jourAktPtrX
        /// <summary>
        /// Copies the four jourAktPtrX bytes as raw data, so no integer conversion is applied
        /// between the two records.
        /// </summary>
        public void jourAktPtrX_CopyCurrent(StatFg src)
        {
            if (jourAktPtrX_IsNull || src.jourAktPtrX_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + jourAktPtrX_Offset, src.Buffer, src.CurrentOffset + src.jourAktPtrX_Offset, jourAktPtrX_Size, src.jourAktPtrX_Size);
        }
        public bool jourAktPtrX_IsNull
        {
            get { return false; }
        }
        public int jourAktPtrX_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().jourAktPtrX; }
        }
        /// <summary>
        /// Four bytes, matching the UInt32 read and written below.
        /// </summary>
        public int jourAktPtrX_Size
        {
            get { return 4; }
        }
        /// <summary>
        /// UInt32 at CurrentOffset plus jourAktPtrX_Offset. The getter and setter both pass true as
        /// the converter's last argument, and any new UInt32 field should do the same to stay
        /// consistent with these.
        /// </summary>
        public UInt32 jourAktPtrX
        {
            get
            {
                if (jourAktPtrX_IsNull)
                    throw new InvalidOperationException("StatFg.jourAktPtrX_IsNull");
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + jourAktPtrX_Offset, true);
            }
            set
            {
                if (jourAktPtrX_IsNull)
                    throw new InvalidOperationException("StatFg.jourAktPtrX_IsNull");
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + jourAktPtrX_Offset, value, true);
            }
        }
        #endregion
        #region jourEndPtrX
        /// <summary>
        /// Raw four-byte copy of jourEndPtrX from src's current record.
        /// </summary>
        public void jourEndPtrX_CopyCurrent(StatFg src)
        {
            if (jourEndPtrX_IsNull || src.jourEndPtrX_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + jourEndPtrX_Offset, src.Buffer, src.CurrentOffset + src.jourEndPtrX_Offset, jourEndPtrX_Size, src.jourEndPtrX_Size);
        }
        public bool jourEndPtrX_IsNull
        {
            get { return false; }
        }
        public int jourEndPtrX_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().jourEndPtrX; }
        }
        public int jourEndPtrX_Size
        {
            get { return 4; }
        }
        /// <summary>
        /// Same UInt32 layout and true flag as jourAktPtrX at its own offset; nothing here keeps
        /// the two fields in any relation to each other.
        /// </summary>
        public UInt32 jourEndPtrX
        {
            get
            {
                if (jourEndPtrX_IsNull)
                    throw new InvalidOperationException("StatFg.jourEndPtrX_IsNull");
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + jourEndPtrX_Offset, true);
            }
            set
            {
                if (jourEndPtrX_IsNull)
                    throw new InvalidOperationException("StatFg.jourEndPtrX_IsNull");
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + jourEndPtrX_Offset, value, true);
            }
        }
        #endregion
        #region OffeneTische
        /// <summary>
        /// Raw two-byte copy of OffeneTische from src's current record.
        /// </summary>
        public void OffeneTische_CopyCurrent(StatFg src)
        {
            if (OffeneTische_IsNull || src.OffeneTische_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + OffeneTische_Offset, src.Buffer, src.CurrentOffset + src.OffeneTische_Offset, OffeneTische_Size, src.OffeneTische_Size);
        }
        public bool OffeneTische_IsNull
        {
            get { return false; }
        }
        public int OffeneTische_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().OffeneTische; }
        }
        /// <summary>
        /// Two bytes, matching the UInt16 accessor.
        /// </summary>
        public int OffeneTische_Size
        {
            get { return 2; }
        }
        /// <summary>
        /// UInt16 at CurrentOffset plus OffeneTische_Offset, passed through BufferConverter with
        /// true as its last argument like the 32-bit fields.
        /// </summary>
        public UInt16 OffeneTische
        {
            get
            {
                if (OffeneTische_IsNull)
                    throw new InvalidOperationException("StatFg.OffeneTische_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + OffeneTische_Offset, true);
            }
            set
            {
                if (OffeneTische_IsNull)
                    throw new InvalidOperationException("StatFg.OffeneTische_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + OffeneTische_Offset, value, true);
            }
        }
        #endregion
        #region OffeneSeparierungen
        /// <summary>
        /// Raw two-byte copy, following the same pattern as OffeneTische_CopyCurrent.
        /// </summary>
        public void OffeneSeparierungen_CopyCurrent(StatFg src)
        {
            if (OffeneSeparierungen_IsNull || src.OffeneSeparierungen_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + OffeneSeparierungen_Offset, src.Buffer, src.CurrentOffset + src.OffeneSeparierungen_Offset, OffeneSeparierungen_Size, src.OffeneSeparierungen_Size);
        }
        public bool OffeneSeparierungen_IsNull
        {
            get { return false; }
        }
        public int OffeneSeparierungen_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().OffeneSeparierungen; }
        }
        public int OffeneSeparierungen_Size
        {
            get { return 2; }
        }
        /// <summary>
        /// UInt16 read and written at its own table offset, in the same way as OffeneTische.
        /// </summary>
        public UInt16 OffeneSeparierungen
        {
            get
            {
                if (OffeneSeparierungen_IsNull)
                    throw new InvalidOperationException("StatFg.OffeneSeparierungen_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + OffeneSeparierungen_Offset, true);
            }
            set
            {
                if (OffeneSeparierungen_IsNull)
                    throw new InvalidOperationException("StatFg.OffeneSeparierungen_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + OffeneSeparierungen_Offset, value, true);
            }
        }
        #endregion
        #region OffeneAufrechnungen
        /// <summary>
        /// Raw two-byte copy of OffeneAufrechnungen.
        /// </summary>
        public void OffeneAufrechnungen_CopyCurrent(StatFg src)
        {
            if (OffeneAufrechnungen_IsNull || src.OffeneAufrechnungen_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + OffeneAufrechnungen_Offset, src.Buffer, src.CurrentOffset + src.OffeneAufrechnungen_Offset, OffeneAufrechnungen_Size, src.OffeneAufrechnungen_Size);
        }
        public bool OffeneAufrechnungen_IsNull
        {
            get { return false; }
        }
        public int OffeneAufrechnungen_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().OffeneAufrechnungen; }
        }
        public int OffeneAufrechnungen_Size
        {
            get { return 2; }
        }
        /// <summary>
        /// UInt16 accessor following the same 16-bit pattern, with the true flag.
        /// </summary>
        public UInt16 OffeneAufrechnungen
        {
            get
            {
                if (OffeneAufrechnungen_IsNull)
                    throw new InvalidOperationException("StatFg.OffeneAufrechnungen_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + OffeneAufrechnungen_Offset, true);
            }
            set
            {
                if (OffeneAufrechnungen_IsNull)
                    throw new InvalidOperationException("StatFg.OffeneAufrechnungen_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + OffeneAufrechnungen_Offset, value, true);
            }
        }
        #endregion
        #region OffeneAbrechnungen
        /// <summary>
        /// Raw two-byte copy of OffeneAbrechnungen.
        /// </summary>
        public void OffeneAbrechnungen_CopyCurrent(StatFg src)
        {
            if (OffeneAbrechnungen_IsNull || src.OffeneAbrechnungen_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + OffeneAbrechnungen_Offset, src.Buffer, src.CurrentOffset + src.OffeneAbrechnungen_Offset, OffeneAbrechnungen_Size, src.OffeneAbrechnungen_Size);
        }
        public bool OffeneAbrechnungen_IsNull
        {
            get { return false; }
        }
        public int OffeneAbrechnungen_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().OffeneAbrechnungen; }
        }
        public int OffeneAbrechnungen_Size
        {
            get { return 2; }
        }
        /// <summary>
        /// UInt16 accessor at OffeneAbrechnungen_Offset, a position separate from
        /// OffeneAufrechnungen.
        /// </summary>
        public UInt16 OffeneAbrechnungen
        {
            get
            {
                if (OffeneAbrechnungen_IsNull)
                    throw new InvalidOperationException("StatFg.OffeneAbrechnungen_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + OffeneAbrechnungen_Offset, true);
            }
            set
            {
                if (OffeneAbrechnungen_IsNull)
                    throw new InvalidOperationException("StatFg.OffeneAbrechnungen_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + OffeneAbrechnungen_Offset, value, true);
            }
        }
        #endregion
        #region ExterneAbrechnungen
        /// <summary>
        /// Raw two-byte copy of ExterneAbrechnungen.
        /// </summary>
        public void ExterneAbrechnungen_CopyCurrent(StatFg src)
        {
            if (ExterneAbrechnungen_IsNull || src.ExterneAbrechnungen_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ExterneAbrechnungen_Offset, src.Buffer, src.CurrentOffset + src.ExterneAbrechnungen_Offset, ExterneAbrechnungen_Size, src.ExterneAbrechnungen_Size);
        }
        public bool ExterneAbrechnungen_IsNull
        {
            get { return false; }
        }
        public int ExterneAbrechnungen_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().ExterneAbrechnungen; }
        }
        public int ExterneAbrechnungen_Size
        {
            get { return 2; }
        }
        /// <summary>
        /// UInt16 accessor following the same 16-bit pattern.
        /// </summary>
        public UInt16 ExterneAbrechnungen
        {
            get
            {
                if (ExterneAbrechnungen_IsNull)
                    throw new InvalidOperationException("StatFg.ExterneAbrechnungen_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + ExterneAbrechnungen_Offset, true);
            }
            set
            {
                if (ExterneAbrechnungen_IsNull)
                    throw new InvalidOperationException("StatFg.ExterneAbrechnungen_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + ExterneAbrechnungen_Offset, value, true);
            }
        }
        #endregion
        #region vbdKaAus
        /// <summary>
        /// Raw two-byte copy of vbdKaAus.
        /// </summary>
        public void vbdKaAus_CopyCurrent(StatFg src)
        {
            if (vbdKaAus_IsNull || src.vbdKaAus_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + vbdKaAus_Offset, src.Buffer, src.CurrentOffset + src.vbdKaAus_Offset, vbdKaAus_Size, src.vbdKaAus_Size);
        }
        public bool vbdKaAus_IsNull
        {
            get { return false; }
        }
        public int vbdKaAus_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().vbdKaAus; }
        }
        public int vbdKaAus_Size
        {
            get { return 2; }
        }
        /// <summary>
        /// UInt16 accessor at vbdKaAus_Offset.
        /// </summary>
        public UInt16 vbdKaAus
        {
            get
            {
                if (vbdKaAus_IsNull)
                    throw new InvalidOperationException("StatFg.vbdKaAus_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + vbdKaAus_Offset, true);
            }
            set
            {
                if (vbdKaAus_IsNull)
                    throw new InvalidOperationException("StatFg.vbdKaAus_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + vbdKaAus_Offset, value, true);
            }
        }
        #endregion
        #region vbdKaElim
        /// <summary>
        /// Raw two-byte copy of vbdKaElim.
        /// </summary>
        public void vbdKaElim_CopyCurrent(StatFg src)
        {
            if (vbdKaElim_IsNull || src.vbdKaElim_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + vbdKaElim_Offset, src.Buffer, src.CurrentOffset + src.vbdKaElim_Offset, vbdKaElim_Size, src.vbdKaElim_Size);
        }
        public bool vbdKaElim_IsNull
        {
            get { return false; }
        }
        public int vbdKaElim_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().vbdKaElim; }
        }
        public int vbdKaElim_Size
        {
            get { return 2; }
        }
        /// <summary>
        /// UInt16 accessor at vbdKaElim_Offset, following the same pattern as vbdKaAus.
        /// </summary>
        public UInt16 vbdKaElim
        {
            get
            {
                if (vbdKaElim_IsNull)
                    throw new InvalidOperationException("StatFg.vbdKaElim_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + vbdKaElim_Offset, true);
            }
            set
            {
                if (vbdKaElim_IsNull)
                    throw new InvalidOperationException("StatFg.vbdKaElim_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + vbdKaElim_Offset, value, true);
            }
        }
        #endregion
        #region KA
        /// <summary>
        /// Copies the entire ka array, all 15 entries, in one block of ka_Size bytes rather than
        /// entry by entry.
        /// </summary>
        public void ka_CopyCurrent(StatFg src)
        {
            if (ka_IsNull || src.ka_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ka_Offset, src.Buffer, src.CurrentOffset + src.ka_Offset, ka_Size, src.ka_Size);
        }
        public bool ka_IsNull
        {
            get { return false; }
        }
        public int ka_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_FREIGABESTATUS>().ka; }
        }
        /// <summary>
        /// Whole array length is one Offset_KASSENSTATUS entry size times 15; for example, an
        /// 8-byte entry would make the region span 120 bytes.
        /// </summary>
        public int ka_Size
        {
            get { return (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KASSENSTATUS>() * 15; }
        }
        /// <summary>
        /// OFFSET.FREIGABESTATUS.ka_Anz
        /// </summary>
        public int ka_Anz
        {
            // Returns 15 while ka_IsNull is false, which is always the case here; the 0 branch
            // would make every indexed accessor below throw.
            get
            {
                if (ka_IsNull)
                    return 0;
                return 15;
            }
        }
        /// <summary>
        /// Reads kaNr of entry idx0. The offset add is idx0 times the entry size plus kaNr's offset
        /// inside an entry, so with an 8-byte entry, kaNr at 0 and idx0 3, add is 24 and the byte
        /// at CurrentOffset plus ka_Offset plus 24 is read. An idx0 of 15 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public Byte Get_ka_kaNr(int idx0)
        {
            if (idx0 >= ka_Anz)
                throw new IndexOutOfRangeException("StatFg.ka_Anz");
            int add = idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KASSENSTATUS>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KASSENSTATUS>().kaNr;
            return BufferConverter.GetByte(Buffer, CurrentOffset + ka_Offset + add);
        }
        /// <summary>
        /// Writes kaNr of entry idx0 at the same position Get_ka_kaNr computes.
        /// </summary>
        public void Set_ka_kaNr(int idx0, Byte value)
        {
            if (idx0 >= ka_Anz)
                throw new IndexOutOfRangeException("StatFg.ka_Anz");
            int add = idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KASSENSTATUS>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KASSENSTATUS>().kaNr;
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + ka_Offset + add, value);
        }
        /// <summary>
        /// Uses the same address formula with Keschl's offset inside the entry; for example, entry
        /// size 8, Keschl at 1 and idx0 2 give add 17.
        /// </summary>
        public Byte Get_ka_Keschl(int idx0)
        {
            if (idx0 >= ka_Anz)
                throw new IndexOutOfRangeException("StatFg.ka_Anz");
            int add = idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KASSENSTATUS>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KASSENSTATUS>().Keschl;
            return BufferConverter.GetByte(Buffer, CurrentOffset + ka_Offset + add);
        }
        /// <summary>
        /// Writes Keschl of entry idx0 at the position Get_ka_Keschl reads.
        /// </summary>
        public void Set_ka_Keschl(int idx0, Byte value)
        {
            if (idx0 >= ka_Anz)
                throw new IndexOutOfRangeException("StatFg.ka_Anz");
            int add = idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KASSENSTATUS>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KASSENSTATUS>().Keschl;
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + ka_Offset + add, value);
        }
        /// <summary>
        /// Reads a 32-bit value at the entry's bits offset and wraps it in a bits32 typed by
        /// Offset_KASSENSTATUS_BITS. Callers change bits on the returned value and write them back
        /// with Set_ka_bits.
        /// </summary>
        public DataTypes.bits32<GalleMex.Offset.Impl.Offset_KASSENSTATUS_BITS> Get_ka_bits(int idx0)
        {
            if (idx0 >= ka_Anz)
                throw new IndexOutOfRangeException("StatFg.ka_Anz");
            int add = idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KASSENSTATUS>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KASSENSTATUS>().bits;
            return new DataTypes.bits32<GalleMex.Offset.Impl.Offset_KASSENSTATUS_BITS>(BufferConverter.GetUInt32(Buffer, CurrentOffset + ka_Offset + add, true));
        }
        /// <summary>
        /// Stores value.Data as a UInt32 at the entry's bits offset, using the same true flag as
        /// the getter.
        /// </summary>
        public void Set_ka_bits(int idx0, DataTypes.bits32<GalleMex.Offset.Impl.Offset_KASSENSTATUS_BITS> value)
        {
            if (idx0 >= ka_Anz)
                throw new IndexOutOfRangeException("StatFg.ka_Anz");
            int add = idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KASSENSTATUS>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KASSENSTATUS>().bits;
            CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + ka_Offset + add, value.Data, true);
        }
        #endregion
    }
    /// <summary>
    /// EIFFEL: MemKndR
    /// </summary>
    public sealed class MemKndR : DataAccessor
    {
        /// <summary>
        /// Takes the shared DataAccessors, and Anz and Ptr below read and write through Data.MemFa,
        /// so they depend on that accessor being available.
        /// </summary>
        public MemKndR(DataAccessors data)
            : base(data)
        {
        }
        #region Metadaten
        /// <summary>
        /// Shortcut to the MemFa accessor in the same DataAccessors, which holds this table's
        /// record count and pointer.
        /// </summary>
        public MemFa MemFa
        {
            get { return Data.MemFa; }
        }
        public MemRa MemRa
        {
            get { return Data.MemRa; }
        }
        /// <summary>
        /// Records sit at the RAM origin, Data.OrgRam.
        /// </summary>
        public override int Org
        {
            get { return Data.OrgRam; }
        }
        /// <summary>
        /// Record count is kndAnz from MemFa, so changing it there changes how many records this
        /// table has and how large OnInit_Offsets sizes it.
        /// </summary>
        public override int Anz
        {
            get { return MemFa.kndAnz; }
        }
        /// <summary>
        /// Each record is one Offset_GAST layout in size.
        /// </summary>
        public override int Size
        {
            get { return (int)Data.OffsetManager.GetOffsetSize<GalleMex.Offset.Impl.Offset_GAST>(); }
        }
        /// <summary>
        /// Ptr is kept in MemFa.kndPtr, and the internal setter casts the int to UInt32 before
        /// storing it.
        /// </summary>
        public override int Ptr
        {
            get { return (int)MemFa.kndPtr; }
            internal set { MemFa.kndPtr = (UInt32)value; }
        }
        #endregion
        #region OnInit
        /// <summary>
        /// Returns Anz times Size for the whole table; for example, 50 records of 90 bytes reserve
        /// 4500.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            int size = 0;
            size += kndNr_Size;
            size += kndAdr_Size;
            size += cs_Size;
            return Anz * Size;
        }
        /// <summary>
        /// Stores the table's absolute start as Org plus the address handed in, so Org 1000 and
        /// address 256 give kndPtr 1256, which Ptr then returns.
        /// </summary>
        protected override void OnInit_Ptr(int address)
        {
            MemFa.kndPtr = (UInt32)(Org + address);
        }
        /// <summary>
        /// Describes one block built from false, 0 and cs_Offset, which ties the record's cs field
        /// into the base class's block list.
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] dataBlocks = new DataBlockInfo[] 
            {
                new DataBlockInfo(false, 0, cs_Offset),
            };
            return dataBlocks;
        }
        /// <summary>
        /// The record key is kndNr. Assigning a UInt64 keeps only its low 32 bits under the default
        /// unchecked cast, so 0x100000005 becomes 5.
        /// </summary>
        public override UInt64 Key
        {
            get { return kndNr; }
            set { kndNr = (UInt32)value; }
        }
        /// <summary>
        /// A new record gets kndNr 0, and each of the four kndAdr lines gets attribute byte 128;
        /// the string parts are left as they are.
        /// </summary>
        internal override void OnDefault(int record)
        {
            kndNr = 0;
            for (int i = 0; i < kndAdr_Anz; i++)
                Set_kndAdr_attr(i, new DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>((Byte)128));
        }
        /// <summary>
        /// Copies the current record only when the merge type includes eProgSp, whereas StatFg
        /// reacts to eStatSp.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            if ((type & DataMergeType.eProgSp) != 0)
                CopyCurrent(accessor);
        }
        #endregion
        #region kndNr
        /// <summary>
        /// Copies the four raw kndNr bytes, so no BcdHex32 conversion is applied on the way.
        /// </summary>
        public void kndNr_CopyCurrent(MemKndR src)
        {
            if (kndNr_IsNull || src.kndNr_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kndNr_Offset, src.Buffer, src.CurrentOffset + src.kndNr_Offset, kndNr_Size, src.kndNr_Size);
        }
        public bool kndNr_IsNull
        {
            get { return false; }
        }
        public int kndNr_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_GAST>().kndNr; }
        }
        public int kndNr_Size
        {
            get { return 4; }
        }
        /// <summary>
        /// Unlike the plain integer fields, kndNr goes through DataConverter.GetBcdHex32 and
        /// SetBcdHex32, so the stored bytes use that encoding rather than a direct UInt32; read and
        /// write it only through this property.
        /// </summary>
        public UInt32 kndNr
        {
            get
            {
                if (kndNr_IsNull)
                    throw new InvalidOperationException("MemKndR.kndNr_IsNull");
                return DataConverter.GetBcdHex32(Buffer, CurrentOffset + kndNr_Offset, true);
            }
            set
            {
                if (kndNr_IsNull)
                    throw new InvalidOperationException("MemKndR.kndNr_IsNull");
                CurrentModified = DataConverter.SetBcdHex32(Buffer, CurrentOffset + kndNr_Offset, value, true);
            }
        }
        #endregion
        #region kndAdr
        /// <summary>
        /// Copies all four address lines, kndAdr_Size bytes, in one block.
        /// </summary>
        public void kndAdr_CopyCurrent(MemKndR src)
        {
            if (kndAdr_IsNull || src.kndAdr_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kndAdr_Offset, src.Buffer, src.CurrentOffset + src.kndAdr_Offset, kndAdr_Size, src.kndAdr_Size);
        }
        public bool kndAdr_IsNull
        {
            get { return false; }
        }
        public int kndAdr_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_GAST>().kndAdr; }
        }
        /// <summary>
        /// Four Offset_KSTR20 entries stored back to back.
        /// </summary>
        public int kndAdr_Size
        {
            get { return (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() * 4; }
        }
        /// <summary>
        /// OFFSET.GAST.kndAdr_Anz
        /// </summary>
        public int kndAdr_Anz
        {
            // Four lines while kndAdr_IsNull stays false, and OnDefault loops up to this count.
            get
            {
                if (kndAdr_IsNull)
                    return 0;
                return 4;
            }
        }
        /// <summary>
        /// The entry address is kndAdr_Offset plus idx0 times the KSTR20 entry size plus the attr
        /// offset inside it. The byte read there is wrapped as a bits8 of Offset_KSTR_ATTR, and an
        /// idx0 of 4 or more throws.
        /// </summary>
        public DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> Get_kndAdr_attr(int idx0)
        {
            if (idx0 >= kndAdr_Anz)
                throw new IndexOutOfRangeException("MemKndR.kndAdr_Anz");
            return new DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + kndAdr_Offset + idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr));
        }
        /// <summary>
        /// Writes value.Data, one byte, at the same attr position the getter reads.
        /// </summary>
        public void Set_kndAdr_attr(int idx0, DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> value)
        {
            if (idx0 >= kndAdr_Anz)
                throw new IndexOutOfRangeException("MemKndR.kndAdr_Anz");
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + kndAdr_Offset + idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr, value.Data);
        }
        /// <summary>
        /// The text runs from the str offset to the end of the entry, so its length is entry size
        /// minus str offset. For example, a 21-byte entry with str at 1 allows 20 bytes, decoded
        /// with Data.CodePage.
        /// </summary>
        public String Get_kndAdr_str(int idx0)
        {
            if (idx0 >= kndAdr_Anz)
                throw new IndexOutOfRangeException("MemKndR.kndAdr_Anz");
            return BufferConverter.GetString(Buffer, CurrentOffset + kndAdr_Offset + idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, Data.CodePage);
        }
        /// <summary>
        /// Writes into the same fixed-length slot using Data.CodePage, and
        /// BufferConverter.SetString decides how a string of a different length is fitted into it.
        /// </summary>
        public void Set_kndAdr_str(int idx0, String value)
        {
            if (idx0 >= kndAdr_Anz)
                throw new IndexOutOfRangeException("MemKndR.kndAdr_Anz");
            CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + kndAdr_Offset + idx0 * (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, (int)GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, value, Data.CodePage);
        }
        #endregion
        #region cs
        /// <summary>
        /// Raw copy of the two cs bytes.
        /// </summary>
        public void cs_CopyCurrent(MemKndR src)
        {
            if (cs_IsNull || src.cs_IsNull)
                return;
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, cs_Size, src.cs_Size);
        }
        public bool cs_IsNull
        {
            get { return false; }
        }
        /// <summary>
        /// Same offset that OnInit_Cs passes in its DataBlockInfo, so moving cs in the layout also
        /// moves that block entry.
        /// </summary>
        public int cs_Offset
        {
            get { return (int)GetOffset<GalleMex.Offset.Impl.Offset_GAST>().cs; }
        }
        public int cs_Size
        {
            get { return 2; }
        }
        /// <summary>
        /// UInt16 at CurrentOffset plus cs_Offset, using the true flag like StatFg's 16-bit fields.
        /// </summary>
        public UInt16 cs
        {
            get
            {
                if (cs_IsNull)
                    throw new InvalidOperationException("MemKndR.cs_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true);
            }
            set
            {
                if (cs_IsNull)
                    throw new InvalidOperationException("MemKndR.cs_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true);
            }
        }
        #endregion
    }
}
