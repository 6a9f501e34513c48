/*
 * Maps the byte layout of one workstation record in the RAM image onto typed properties.
 * OnInit_Offsets computes each section start and the record size and stores them in MemFa. Anz,
 * Size, Ptr and every field offset read those values back, so layout must run before any field is
 * touched. OnInit_Cs lists the check-summed blocks, and OnMerge copies whole sections of the
 * current record from another MemAplR, chosen by merge flags. Each field property reaches its
 * bytes in the shared Buffer by adding the current record offset, the section start from MemFa and
 * its place in the shared offset tables. The foreign currency ways and the monthly totals are
 * optional: while they are absent, their accessors throw.
 */
using System;

using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Accessor for the workstation (APL) records in RAM: the register-level twin of the waiter
    /// totals in MemKeR. One record per workstation (MemFa.aplAnz) holds the journal control time,
    /// the target cash amounts (sollDM, sollEuro), the foreign currency ways from the third currency
    /// on, and the daily (umsT) and monthly (umsM) totals laid out as Offset_APL_UMS. The key is the
    /// workstation number, record index + 1.
    /// </summary>
    public sealed class MemAplR : DataAccessor
    {
        /// <summary>
        /// Only registers the owning container with the base. Sizes and offsets stay unknown until
        /// OnInit_Offsets runs, because all of them are read from MemFa.
        /// </summary>
        public MemAplR(DataAccessors data) : base(data) { }
        /// <summary>
        /// Every count, section start, record size and the pointer of this table are read from this
        /// MemFa on each access. Values therefore change as soon as MemFa changes or OnInit_Offsets
        /// rewrites them.
        /// </summary>
        public MemFa MemFa { get { return Data.MemFa; } }
        /// <summary>
        /// The table lives in the RAM part of the image, so its origin is the container's RAM
        /// start. OnInit_Ptr adds this origin to the packed address it receives.
        /// </summary>
        public override int Org { get { return Data.OrgRam; } }
        /// <summary>
        /// One record per workstation, taken live from MemFa.aplAnz. With a count of zero,
        /// OnInit_Offsets reports no bytes for the table.
        /// </summary>
        public override int Anz { get { return MemFa.aplAnz; } }
        /// <summary>
        /// Record length as last stored in MemFa.aplSize by OnInit_Offsets. It includes the
        /// optional sections only when they were present at layout time.
        /// </summary>
        public override int Size { get { return MemFa.aplSize; } }
        /// <summary>
        /// MemFa keeps the absolute address as a 32-bit unsigned value. The getter casts it to int
        /// and the internal setter casts back, so addresses must fit in both types.
        /// </summary>
        public override int Ptr { get { return (int)MemFa.aplPtr; } internal set { MemFa.aplPtr = (uint)value; } }

        /// <summary>
        /// Lays out one record in storage order and publishes each section start and the record
        /// size to MemFa, as MemKeR does. Optional sections take no bytes while they are null.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            // Builds the record from front to back, with offset as a running total relative to the
            // record start. The sequence of additions is the byte order in memory, so moving one
            // step shifts every later section. The general section comes first and therefore
            // always starts at zero.
            int offset = 0;
            MemFa.ofAplUmsAllg = (ushort)offset;
            // The general section always takes its full Offset_APL_SP size. jourKontr, sollDM and
            // sollEuro are found inside it at their Offset_APL_SP positions.
            offset += GetOffsetSize<Offset_APL_SP>();
            MemFa.ofAplWh = (ushort)offset;
            // With MemFa.whAnz = 4 the foreign ways take two Offset_FI_WEG_WH entries. With whAnz
            // of 2 or less they take nothing, so ofAplWh and ofAplWhCs end up equal.
            offset += fiwegWh_IsNull ? 0 : fiwegWh_Size;
            MemFa.ofAplWhCs = (ushort)offset;
            // The separate 2-byte check sum is reserved only together with the foreign ways,
            // because fiwegWhCs_IsNull simply returns fiwegWh_IsNull.
            offset += fiwegWhCs_IsNull ? 0 : fiwegWhCs_Size;
            MemFa.ofAplUmsT = (ushort)offset;
            // Daily totals have no null condition in the layout and always take one full
            // Offset_APL_UMS.
            offset += umsT_Size;
            MemFa.ofAplUmsM = (ushort)offset;
            // Monthly totals take a second Offset_APL_UMS only while the monthly report bit in
            // MemFa.softwFo is set. Otherwise ofAplUmsM points at the end of the record and no
            // bytes are reserved for it.
            offset += umsM_IsNull ? 0 : umsM_Size;
            // Section starts and the record size are stored as ushort, so the layout assumes a
            // record below 65536 bytes. aplSize must be written before the return, because Size
            // reads it back from MemFa.
            MemFa.aplSize = (ushort)offset;
            // Table size in bytes: number of records times record size. Example: MemFa.aplAnz = 8
            // and a computed record of 300 bytes give 2400.
            return Anz * Size;
        }

        /// <summary>
        /// Adds the RAM origin to the given address and stores the result in MemFa, where Ptr finds
        /// it. Example: address 0x200 with OrgRam 0x10000 stores 0x10200.
        /// </summary>
        protected override void OnInit_Ptr(int address)
        {
            MemFa.aplPtr = (uint)(Org + address);
        }

        /// <summary>
        /// Each block ends right before its own check sum; the foreign currency ways are followed
        /// by fiwegWhCs.
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            // Offsets here are relative to the record start, the same base the field properties
            // use. Each entry carries its section's null flag, so absent sections can be skipped.
            // The foreign ways block takes its full length, because its check sum is the separate
            // fiwegWhCs word. jourKontr belongs to no block. umsT and umsM each add the same six
            // sub-blocks, shifted by their own section start, for 15 entries in all.
            DataBlockInfo[] cs = new DataBlockInfo[] {
                    new DataBlockInfo(sollDM_IsNull, sollDM_Offset, sollDM_Size - 2),
                    new DataBlockInfo(sollEuro_IsNull, sollEuro_Offset, sollEuro_Size - 2),
                    new DataBlockInfo(fiwegWh_IsNull, fiwegWh_Offset, fiwegWh_Size),
                    new DataBlockInfo(umsT_IsNull, umsT_Offset + (int)GetOffset<Offset_APL_UMS>().umsatz12, GetOffsetSize<Offset_UMSATZ_12>() - 2),
                    new DataBlockInfo(umsT_IsNull, umsT_Offset + (int)GetOffset<Offset_APL_UMS>().fiWeg, GetOffsetSize<Offset_FI_WEG>() - 2),
                    new DataBlockInfo(umsT_IsNull, umsT_Offset + (int)GetOffset<Offset_APL_UMS>().sonder, GetOffsetSize<Offset_SONDER>() - 2),
                    new DataBlockInfo(umsT_IsNull, umsT_Offset + (int)GetOffset<Offset_APL_UMS>().storno, GetOffsetSize<Offset_STORNO>() - 2),
                    new DataBlockInfo(umsT_IsNull, umsT_Offset + (int)GetOffset<Offset_APL_UMS>().fkt34, GetOffsetSize<Offset_FKT_34>() - 2),
                    new DataBlockInfo(umsT_IsNull, umsT_Offset + (int)GetOffset<Offset_APL_UMS>().gast, GetOffsetSize<Offset_GAST_UMS_ANZ>() - 2),
                    new DataBlockInfo(umsM_IsNull, umsM_Offset + (int)GetOffset<Offset_APL_UMS>().umsatz12, GetOffsetSize<Offset_UMSATZ_12>() - 2),
                    new DataBlockInfo(umsM_IsNull, umsM_Offset + (int)GetOffset<Offset_APL_UMS>().fiWeg, GetOffsetSize<Offset_FI_WEG>() - 2),
                    new DataBlockInfo(umsM_IsNull, umsM_Offset + (int)GetOffset<Offset_APL_UMS>().sonder, GetOffsetSize<Offset_SONDER>() - 2),
                    new DataBlockInfo(umsM_IsNull, umsM_Offset + (int)GetOffset<Offset_APL_UMS>().storno, GetOffsetSize<Offset_STORNO>() - 2),
                    new DataBlockInfo(umsM_IsNull, umsM_Offset + (int)GetOffset<Offset_APL_UMS>().fkt34, GetOffsetSize<Offset_FKT_34>() - 2),
                    new DataBlockInfo(umsM_IsNull, umsM_Offset + (int)GetOffset<Offset_APL_UMS>().gast, GetOffsetSize<Offset_GAST_UMS_ANZ>() - 2),
                };
            // Entries for absent sections stay in the array with their null flag set. The position
            // of each block in the array therefore does not depend on the configuration.
            return cs;
        }

        /// <summary>
        /// A new workstation record starts empty; there are no defaults to write.
        /// </summary>
        internal override void OnDefault(int record)
        {
        }

        /// <summary>
        /// Copies sections of src's current record into this accessor's current record, so both
        /// cursors must already point at the wanted workstation. The cast throws
        /// InvalidCastException when an accessor of another type is passed.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            MemAplR src = (MemAplR)accessor;
            // The flags are tested independently, so a value with both bits set copies every
            // section. eArbeitSp alone takes only the journal control time.
            if ((type & DataMergeType.eArbeitSp) != 0)
            {
                jourKontr_CopyCurrent(src);
            }
            // eUmsatzSp takes the target amounts, the foreign ways with their check sum and both
            // total blocks. Each copy does nothing when either side lacks the section; for
            // example, monthly totals are not copied into an image without monthly reports.
            if ((type & DataMergeType.eUmsatzSp) != 0)
            {
                sollDM_CopyCurrent(src);
                sollEuro_CopyCurrent(src);
                // The foreign ways and their check sum word are copied as a pair. The ways thus
                // arrive together with the sum that was stored beside them in src.
                fiwegWh_CopyCurrent(src);
                fiwegWhCs_CopyCurrent(src);
                // Whole total blocks are copied, so the check sums inside their sub-blocks come
                // along with the data and need no recomputation here.
                umsT_CopyCurrent(src);
                umsM_CopyCurrent(src);
            }
        }

        #region Element jourKontr - Journalkontrolle
        /// <summary>
        /// Copies the field's bytes from src's current record into this one, passing both sizes to
        /// BufferConverter.Copy. The converter's result becomes CurrentModified. Nothing is copied
        /// when either side lacks the field.
        /// </summary>
        public void jourKontr_CopyCurrent(MemAplR src)
        {
            if (!this.jourKontr_IsNull && !src.jourKontr_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + jourKontr_Offset, src.Buffer, src.CurrentOffset + src.jourKontr_Offset, this.jourKontr_Size, src.jourKontr_Size);
            }
        }

        /// <summary>
        /// The time is part of every layout, so the checks against this flag in the property below
        /// never throw.
        /// </summary>
        public bool jourKontr_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Record-relative position: the general section start, which OnInit_Offsets sets to zero,
        /// plus the jourKontr place in Offset_APL_SP.
        /// </summary>
        public int jourKontr_Offset
        {
            get { return MemFa.ofAplUmsAllg + (int)GetOffset<Offset_APL_SP>().jourKontr; }
        }

        /// <summary>
        /// Byte width of one Offset_ZEIT value. Only the copy method uses it; the property reads
        /// and writes through DataConverter instead.
        /// </summary>
        public int jourKontr_Size
        {
            get { return GetOffsetSize<Offset_ZEIT>(); }
        }

        /// <summary>
        /// Reads and writes at CurrentOffset + jourKontr_Offset, so the record cursor decides which
        /// workstation's time is touched. The setter stores the converter's result as
        /// CurrentModified.
        /// </summary>
        public DateTime jourKontr
        {
            get
            {
                if (this.jourKontr_IsNull) throw new InvalidOperationException("MemAplR.jourKontr_IsNull");
                return DataConverter.GetDateTime(this.Buffer, base.CurrentOffset + jourKontr_Offset + 0);
            }
            set
            {
                if (this.jourKontr_IsNull) throw new InvalidOperationException("MemAplR.jourKontr_IsNull");
                base.CurrentModified = DataConverter.SetDateTime(this.Buffer, base.CurrentOffset + jourKontr_Offset + 0, value);
            }
        }
        #endregion

        #region Element sollDM - Sollbestand
        /// <summary>
        /// Copies the whole target block, check sum word included, so the copied amounts and their
        /// stored sum stay together.
        /// </summary>
        public void sollDM_CopyCurrent(MemAplR src)
        {
            if (!this.sollDM_IsNull && !src.sollDM_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + sollDM_Offset, src.Buffer, src.CurrentOffset + src.sollDM_Offset, this.sollDM_Size, src.sollDM_Size);
            }
        }

        /// <summary>
        /// Always present in the layout; the checks in the properties of this block never throw.
        /// </summary>
        public bool sollDM_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Lies inside the general section, at the sollDM place given by Offset_APL_SP.
        /// </summary>
        public int sollDM_Offset
        {
            get { return MemFa.ofAplUmsAllg + (int)GetOffset<Offset_APL_SP>().sollDM; }
        }

        /// <summary>
        /// The block uses the Offset_FI_WEG_TI layout, which carries a fiTiEinAus field that the
        /// Euro block lacks. This size counts the cs word as well, hence the minus 2 in OnInit_Cs.
        /// </summary>
        public int sollDM_Size
        {
            get { return GetOffsetSize<Offset_FI_WEG_TI>(); }
        }

        /// <summary>
        /// Each amount is a 32-bit field at CurrentOffset + sollDM_Offset + its Offset_FI_WEG_TI
        /// place, converted with MemFa.nksDruck as the scale argument. Setting an amount leaves
        /// sollDM_cs unchanged, so the check sum has to be written on its own.
        /// </summary>
        public decimal sollDM_bar
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                // adr is relative to the start of the block; the record offset and section offset
                // are added in the call below.
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().bar;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().bar;
                // The converter's return value becomes the current record's modified flag.
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Same pattern at the scheck place. All amounts of this block share the nksDruck scale
        /// argument.
        /// </summary>
        public decimal sollDM_scheck
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().scheck;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().scheck;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit1 to kredit6 differ only in which Offset_FI_WEG_TI field they address. Each needs
        /// a positioned record, since its address starts at CurrentOffset.
        /// </summary>
        public decimal sollDM_kredit1
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit1;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit1;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Second credit way of the target block, at the kredit2 place.
        /// </summary>
        public decimal sollDM_kredit2
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit2;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit2;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Third credit way. Like the others, a write marks the record through CurrentModified.
        /// </summary>
        public decimal sollDM_kredit3
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit3;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit3;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Fourth credit way, read and written with the same nksDruck scale argument.
        /// </summary>
        public decimal sollDM_kredit4
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit4;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit4;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Fifth credit way of the target block.
        /// </summary>
        public decimal sollDM_kredit5
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit5;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit5;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Sixth and last credit way of the TI layout.
        /// </summary>
        public decimal sollDM_kredit6
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit6;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().kredit6;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Only the TI layout has this field; sollEuro offers no counterpart.
        /// </summary>
        public decimal sollDM_fiTiEinAus
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().fiTiEinAus;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_TI>().fiTiEinAus;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Raw 16-bit check sum word, read and written without scaling. It is the word that follows
        /// the bytes covered by the sollDM entry of OnInit_Cs.
        /// </summary>
        public ushort sollDM_cs
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + sollDM_Offset + (int)GetOffset<Offset_FI_WEG_TI>().cs, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemAplR.sollDM_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + sollDM_Offset + (int)GetOffset<Offset_FI_WEG_TI>().cs, value, true);
            }
        }
        #endregion

        #region Element sollEuro - Sollbestand Euro
        /// <summary>
        /// Copies the Euro target block together with its check sum word. Nothing is copied if
        /// either side lacks the block, which cannot happen with the constant flag below.
        /// </summary>
        public void sollEuro_CopyCurrent(MemAplR src)
        {
            if (!this.sollEuro_IsNull && !src.sollEuro_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + sollEuro_Offset, src.Buffer, src.CurrentOffset + src.sollEuro_Offset, this.sollEuro_Size, src.sollEuro_Size);
            }
        }

        /// <summary>
        /// Always present in the layout.
        /// </summary>
        public bool sollEuro_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Lies inside the general section, at the sollEuro place of Offset_APL_SP.
        /// </summary>
        public int sollEuro_Offset
        {
            get { return MemFa.ofAplUmsAllg + (int)GetOffset<Offset_APL_SP>().sollEuro; }
        }

        /// <summary>
        /// Size of the Offset_FI_WEG_EURO layout, check sum word included; OnInit_Cs subtracts 2
        /// from it.
        /// </summary>
        public int sollEuro_Size
        {
            get { return GetOffsetSize<Offset_FI_WEG_EURO>(); }
        }

        /// <summary>
        /// Euro amounts use the same MemFa.nksDruck scale argument as the sollDM amounts, at their
        /// places in Offset_FI_WEG_EURO.
        /// </summary>
        public decimal sollEuro_bar
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().bar;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().bar;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Scheck amount of the Euro target block.
        /// </summary>
        public decimal sollEuro_scheck
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().scheck;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().scheck;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit1 to kredit6 address the matching fields of Offset_FI_WEG_EURO.
        /// </summary>
        public decimal sollEuro_kredit1
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit1;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit1;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Second Euro credit way.
        /// </summary>
        public decimal sollEuro_kredit2
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit2;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit2;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Third Euro credit way.
        /// </summary>
        public decimal sollEuro_kredit3
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit3;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit3;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Fourth Euro credit way.
        /// </summary>
        public decimal sollEuro_kredit4
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit4;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit4;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Fifth Euro credit way.
        /// </summary>
        public decimal sollEuro_kredit5
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit5;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit5;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Sixth Euro credit way; the Euro layout has no fiTiEinAus field.
        /// </summary>
        public decimal sollEuro_kredit6
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit6;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                int adr = (int)GetOffset<Offset_FI_WEG_EURO>().kredit6;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Raw check sum word of the Euro block, found through Offset_FI_WEG_EURO.cs. The amount
        /// setters do not update it.
        /// </summary>
        public ushort sollEuro_cs
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + sollEuro_Offset + (int)GetOffset<Offset_FI_WEG_EURO>().cs, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemAplR.sollEuro_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + sollEuro_Offset + (int)GetOffset<Offset_FI_WEG_EURO>().cs, value, true);
            }
        }
        #endregion

        #region Element fiwegWh - Finanzwege Fremdwährungen (ab der dritten Währung)
        /// <summary>
        /// When both images have more than two currencies but different counts, the two sizes
        /// differ. Both are handed to BufferConverter.Copy, which decides how many bytes move.
        /// </summary>
        public void fiwegWh_CopyCurrent(MemAplR src)
        {
            if (!this.fiwegWh_IsNull && !src.fiwegWh_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + fiwegWh_Offset, src.Buffer, src.CurrentOffset + src.fiwegWh_Offset, this.fiwegWh_Size, src.fiwegWh_Size);
            }
        }

        /// <summary>
        /// Entries exist only from the third currency on: whAnz = 3 gives one entry, and whAnz = 2
        /// or less gives none.
        /// </summary>
        public bool fiwegWh_IsNull
        {
            get { return MemFa.whAnz <= 2; }
        }

        /// <summary>
        /// Read from MemFa rather than derived from the general section size, so it always reflects
        /// the start stored by OnInit_Offsets.
        /// </summary>
        public int fiwegWh_Offset
        {
            get { return MemFa.ofAplWh; }
        }

        /// <summary>
        /// Entry size times (whAnz - 2), meaningful only while fiwegWh_IsNull is false.
        /// OnInit_Offsets adds it only in that case, and OnInit_Cs passes the null flag alongside
        /// it.
        /// </summary>
        public int fiwegWh_Size
        {
            get { return GetOffsetSize<Offset_FI_WEG_WH>() * (MemFa.whAnz - 2); }
        }

        /// <summary>
        /// Zero while the section is absent. The index checks below then reject every non-negative
        /// index with IndexOutOfRangeException rather than InvalidOperationException.
        /// </summary>
        public int fiwegWh_Anz
        {
            get { return fiwegWh_IsNull ? 0 : MemFa.whAnz - 2; }
        }

        /// <summary>
        /// Entries are packed back to back. Example: idx0 = 1 reads at fiwegWh_Offset + one
        /// Offset_FI_WEG_WH size + the bar place, all added to CurrentOffset.
        /// </summary>
        public decimal Get_fiwegWh_bar(int idx0)
        {
            if (idx0 >= fiwegWh_Anz) throw new IndexOutOfRangeException("MemAplR.fiwegWh_Anz");
            int adr = idx0 * GetOffsetSize<Offset_FI_WEG_WH>() + (int)GetOffset<Offset_FI_WEG_WH>().bar;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + fiwegWh_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Writes one entry's bar amount. fiwegWhCs is not recomputed, so the check sum has to be
        /// set separately.
        /// </summary>
        public void Set_fiwegWh_bar(int idx0, decimal value)
        {
            if (idx0 >= fiwegWh_Anz) throw new IndexOutOfRangeException("MemAplR.fiwegWh_Anz");
            int adr = idx0 * GetOffsetSize<Offset_FI_WEG_WH>() + (int)GetOffset<Offset_FI_WEG_WH>().bar;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + fiwegWh_Offset + adr, value, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Scheck amount of entry idx0, addressed like the bar amount but at the scheck place of
        /// Offset_FI_WEG_WH.
        /// </summary>
        public decimal Get_fiwegWh_scheck(int idx0)
        {
            if (idx0 >= fiwegWh_Anz) throw new IndexOutOfRangeException("MemAplR.fiwegWh_Anz");
            int adr = idx0 * GetOffsetSize<Offset_FI_WEG_WH>() + (int)GetOffset<Offset_FI_WEG_WH>().scheck;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + fiwegWh_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Writes entry idx0's scheck amount and stores the converter's result as CurrentModified.
        /// </summary>
        public void Set_fiwegWh_scheck(int idx0, decimal value)
        {
            if (idx0 >= fiwegWh_Anz) throw new IndexOutOfRangeException("MemAplR.fiwegWh_Anz");
            int adr = idx0 * GetOffsetSize<Offset_FI_WEG_WH>() + (int)GetOffset<Offset_FI_WEG_WH>().scheck;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + fiwegWh_Offset + adr, value, this.MemFa.nksDruck, true);
        }
        #endregion

        #region Element fiwegWhCs - Checksumme der Fremdwährungs-Finanzwege
        /// <summary>
        /// Copies the two check sum bytes. OnMerge calls it right after copying the ways
        /// themselves.
        /// </summary>
        public void fiwegWhCs_CopyCurrent(MemAplR src)
        {
            if (!this.fiwegWhCs_IsNull && !src.fiwegWhCs_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + fiwegWhCs_Offset, src.Buffer, src.CurrentOffset + src.fiwegWhCs_Offset, this.fiwegWhCs_Size, src.fiwegWhCs_Size);
            }
        }

        /// <summary>
        /// Absent exactly when the foreign ways are absent, so the sum is never reserved without
        /// data to cover.
        /// </summary>
        public bool fiwegWhCs_IsNull
        {
            get { return fiwegWh_IsNull; }
        }

        /// <summary>
        /// Start stored by OnInit_Offsets, directly after the last foreign way.
        /// </summary>
        public int fiwegWhCs_Offset
        {
            get { return MemFa.ofAplWhCs; }
        }

        /// <summary>
        /// A single 16-bit word, matching the 2 bytes that OnInit_Offsets reserves.
        /// </summary>
        public int fiwegWhCs_Size
        {
            get { return 2; }
        }

        /// <summary>
        /// Raw check sum of the foreign ways. Unlike the other sums, it stands outside the block it
        /// covers, which is why OnInit_Cs gives that block its full length.
        /// </summary>
        public ushort fiwegWhCs
        {
            get
            {
                if (this.fiwegWhCs_IsNull) throw new InvalidOperationException("MemAplR.fiwegWhCs_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + fiwegWhCs_Offset + 0, true);
            }
            set
            {
                if (this.fiwegWhCs_IsNull) throw new InvalidOperationException("MemAplR.fiwegWhCs_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + fiwegWhCs_Offset + 0, value, true);
            }
        }
        #endregion

        #region Element umsT - Tagesumsätze
        /// <summary>
        /// Copies the whole daily block, so every sub-block arrives with its own check sum.
        /// </summary>
        public void umsT_CopyCurrent(MemAplR src)
        {
            if (!this.umsT_IsNull && !src.umsT_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + umsT_Offset, src.Buffer, src.CurrentOffset + src.umsT_Offset, this.umsT_Size, src.umsT_Size);
            }
        }

        /// <summary>
        /// Daily totals are part of every layout, so checks against this flag never throw.
        /// </summary>
        public bool umsT_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Start of the daily block, stored by OnInit_Offsets after the foreign ways and their
        /// check sum.
        /// </summary>
        public int umsT_Offset
        {
            get { return MemFa.ofAplUmsT; }
        }

        /// <summary>
        /// One Offset_APL_UMS. umsM has the same size, so both blocks are addressed with the same
        /// field offsets from different starts.
        /// </summary>
        public int umsT_Size
        {
            get { return GetOffsetSize<Offset_APL_UMS>(); }
        }

        /// <summary>
        /// Fixed at four entries. The Get and Set methods read this property first, so an absent
        /// section would raise InvalidOperationException before the index check.
        /// </summary>
        public int umsT_umsatz12_umsFkt12_Anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                return 4;
            }
        }

        /// <summary>
        /// Entries are 4 bytes apart, starting at umsatz12 + umsFkt12 + ums. Example: idx0 = 3
        /// reads 12 bytes past that base inside the daily block, and idx0 = 4 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public decimal Get_umsT_umsatz12_umsFkt12_ums(int idx0)
        {
            if (idx0 >= umsT_umsatz12_umsFkt12_Anz) throw new IndexOutOfRangeException("MemAplR.umsT_umsatz12_umsFkt12_Anz");
            int adr = (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().umsFkt12 + GetOffset<Offset_UMSATZ>().ums) + idx0 * 4;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Writes entry idx0 with the nksDruck scale argument. umsT_umsatz12_cs is left unchanged.
        /// </summary>
        public void Set_umsT_umsatz12_umsFkt12_ums(int idx0, decimal value)
        {
            if (idx0 >= umsT_umsatz12_umsFkt12_Anz) throw new IndexOutOfRangeException("MemAplR.umsT_umsatz12_umsFkt12_Anz");
            int adr = (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().umsFkt12 + GetOffset<Offset_UMSATZ>().ums) + idx0 * 4;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Converted with scale argument 0 instead of MemFa.nksDruck, both when reading and when
        /// writing.
        /// </summary>
        public decimal umsT_umsatz12_bonAnz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().bonAnz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, 0, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().bonAnz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, 0, true);
            }
        }

        /// <summary>
        /// Check sum word of the umsatz12 sub-block, located through Offset_UMSATZ_12.cs inside the
        /// daily block.
        /// </summary>
        public ushort umsT_umsatz12_cs
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().cs), true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().cs), value, true);
            }
        }

        /// <summary>
        /// Addresses in this block combine three offset tables: the sub-block in Offset_APL_UMS,
        /// the way in Offset_FI_WEG, and btr or anz in Offset_BTR_ANZ.
        /// </summary>
        public decimal umsT_fiWeg_bar_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().bar + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().bar + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz half of the pair is converted with MemFa.nksDruck, the same scale as the amount,
        /// not with 0 as bonAnz is.
        /// </summary>
        public decimal umsT_fiWeg_bar_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().bar + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().bar + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Scheck amount, at the scheck place of Offset_FI_WEG.
        /// </summary>
        public decimal umsT_fiWeg_scheck_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().scheck + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().scheck + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Scheck anz, scaled like its amount.
        /// </summary>
        public decimal umsT_fiWeg_scheck_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().scheck + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().scheck + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit1 to kredit6 each hold a btr/anz pair at their own Offset_FI_WEG place.
        /// </summary>
        public decimal umsT_fiWeg_kredit1_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit1 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit1 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the first credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit1_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit1 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit1 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the second credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit2_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit2 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit2 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the second credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit2_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit2 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit2 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the third credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit3_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit3 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit3 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the third credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit3_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit3 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit3 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the fourth credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit4_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit4 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit4 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the fourth credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit4_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit4 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit4 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the fifth credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit5_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit5 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit5 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the fifth credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit5_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit5 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit5 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the sixth credit way.
        /// </summary>
        public decimal umsT_fiWeg_kredit6_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit6 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit6 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the sixth credit way, the last pair before the fiWeg check sum.
        /// </summary>
        public decimal umsT_fiWeg_kredit6_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit6 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit6 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the fiWeg sub-block. The setters of its pairs leave it unchanged.
        /// </summary>
        public ushort umsT_fiWeg_cs
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().cs), true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().cs), value, true);
            }
        }

        /// <summary>
        /// Each sonder entry is a btr/anz pair at its Offset_SONDER place, both converted with
        /// MemFa.nksDruck.
        /// </summary>
        public decimal umsT_sonder_aufschlag_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of aufschlag.
        /// </summary>
        public decimal umsT_sonder_aufschlag_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of nachlass.
        /// </summary>
        public decimal umsT_sonder_nachlass_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of nachlass.
        /// </summary>
        public decimal umsT_sonder_nachlass_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of einzahl.
        /// </summary>
        public decimal umsT_sonder_einzahl_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of einzahl.
        /// </summary>
        public decimal umsT_sonder_einzahl_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of auszahl.
        /// </summary>
        public decimal umsT_sonder_auszahl_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of auszahl.
        /// </summary>
        public decimal umsT_sonder_auszahl_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of tiEinzahl.
        /// </summary>
        public decimal umsT_sonder_tiEinzahl_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of tiEinzahl.
        /// </summary>
        public decimal umsT_sonder_tiEinzahl_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of tiAuszahl.
        /// </summary>
        public decimal umsT_sonder_tiAuszahl_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of tiAuszahl.
        /// </summary>
        public decimal umsT_sonder_tiAuszahl_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of privat.
        /// </summary>
        public decimal umsT_sonder_privat_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().privat + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().privat + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of privat.
        /// </summary>
        public decimal umsT_sonder_privat_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().privat + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().privat + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of ah.
        /// </summary>
        public decimal umsT_sonder_ah_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().ah + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().ah + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of ah.
        /// </summary>
        public decimal umsT_sonder_ah_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().ah + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().ah + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of tischreakt.
        /// </summary>
        public decimal umsT_sonder_tischreakt_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of tischreakt.
        /// </summary>
        public decimal umsT_sonder_tischreakt_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of manrech.
        /// </summary>
        public decimal umsT_sonder_manrech_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().manrech + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().manrech + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of manrech, the last pair of the sonder sub-block.
        /// </summary>
        public decimal umsT_sonder_manrech_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().manrech + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().manrech + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the sonder sub-block; OnInit_Cs checks the bytes in front of it.
        /// </summary>
        public ushort umsT_sonder_cs
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().cs), true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().cs), value, true);
            }
        }

        /// <summary>
        /// Storno entries follow the same btr/anz pattern, at their places inside Offset_STORNO.
        /// </summary>
        public decimal umsT_storno_sofort_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().sofort + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().sofort + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of sofort.
        /// </summary>
        public decimal umsT_storno_sofort_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().sofort + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().sofort + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of posten.
        /// </summary>
        public decimal umsT_storno_posten_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of posten.
        /// </summary>
        public decimal umsT_storno_posten_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of z.
        /// </summary>
        public decimal umsT_storno_z_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of z.
        /// </summary>
        public decimal umsT_storno_z_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of retour.
        /// </summary>
        public decimal umsT_storno_retour_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of retour.
        /// </summary>
        public decimal umsT_storno_retour_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of schank.
        /// </summary>
        public decimal umsT_storno_schank_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of schank.
        /// </summary>
        public decimal umsT_storno_schank_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the storno sub-block, at Offset_STORNO.cs.
        /// </summary>
        public ushort umsT_storno_cs
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().cs), true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().cs), value, true);
            }
        }

        /// <summary>
        /// The fkt34 sub-block holds two btr/anz pairs, fkt3 and fkt4, followed by its check sum.
        /// </summary>
        public decimal umsT_fkt34_fkt3_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of fkt3.
        /// </summary>
        public decimal umsT_fkt34_fkt3_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of fkt4.
        /// </summary>
        public decimal umsT_fkt34_fkt4_btr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of fkt4.
        /// </summary>
        public decimal umsT_fkt34_fkt4_anz
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the fkt34 sub-block.
        /// </summary>
        public ushort umsT_fkt34_cs
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().cs), true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().cs), value, true);
            }
        }

        /// <summary>
        /// The gast sub-block stores plain values at their Offset_GAST_UMS_ANZ places, without a
        /// btr/anz level.
        /// </summary>
        public decimal umsT_gast_umsGesTi
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesTi);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesTi);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Converted with MemFa.nksDruck, like every value of this sub-block.
        /// </summary>
        public decimal umsT_gast_gastAnzTi
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().gastAnzTi);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().gastAnzTi);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Value at the umsGesAufr place of the gast sub-block.
        /// </summary>
        public decimal umsT_gast_umsGesAufr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesAufr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesAufr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Value at the anzAufr place, the last value before the gast check sum.
        /// </summary>
        public decimal umsT_gast_anzAufr
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().anzAufr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().anzAufr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the gast sub-block, which ends the daily block.
        /// </summary>
        public ushort umsT_gast_cs
        {
            get
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().cs), true);
            }
            set
            {
                if (this.umsT_IsNull) throw new InvalidOperationException("MemAplR.umsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsT_Offset + (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().cs), value, true);
            }
        }
        #endregion

        #region Element umsM - Monatsumsätze (nur mit Monatsberichten)
        /// <summary>
        /// Copies the monthly block only when both images keep monthly totals.
        /// </summary>
        public void umsM_CopyCurrent(MemAplR src)
        {
            if (!this.umsM_IsNull && !src.umsM_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + umsM_Offset, src.Buffer, src.CurrentOffset + src.umsM_Offset, this.umsM_Size, src.umsM_Size);
            }
        }

        /// <summary>
        /// Present only while the berMonat bit of MemFa.softwFo is set; the bit index comes from
        /// Offset_VBD_SOFT_FO. Changing the bit after layout changes this flag at once, while the
        /// bytes reserved by OnInit_Offsets stay as they were until it runs again.
        /// </summary>
        public bool umsM_IsNull
        {
            get { return !MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat]; }
        }

        /// <summary>
        /// Start stored by OnInit_Offsets. When the section is absent, this is the end of the
        /// record, so it is only usable after checking umsM_IsNull.
        /// </summary>
        public int umsM_Offset
        {
            get { return MemFa.ofAplUmsM; }
        }

        /// <summary>
        /// Same Offset_APL_UMS size as umsT. OnInit_Offsets adds it only while the section is
        /// present.
        /// </summary>
        public int umsM_Size
        {
            get { return GetOffsetSize<Offset_APL_UMS>(); }
        }

        /// <summary>
        /// Four entries as in umsT, but this throws InvalidOperationException when monthly totals
        /// are absent, and the indexed accessors below pass that on.
        /// </summary>
        public int umsM_umsatz12_umsFkt12_Anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                return 4;
            }
        }

        /// <summary>
        /// Example: idx0 = 2 reads 8 bytes past umsatz12 + umsFkt12 + ums, counted from
        /// umsM_Offset.
        /// </summary>
        public decimal Get_umsM_umsatz12_umsFkt12_ums(int idx0)
        {
            if (idx0 >= umsM_umsatz12_umsFkt12_Anz) throw new IndexOutOfRangeException("MemAplR.umsM_umsatz12_umsFkt12_Anz");
            int adr = (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().umsFkt12 + GetOffset<Offset_UMSATZ>().ums) + idx0 * 4;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Writes monthly entry idx0; umsM_umsatz12_cs is not updated.
        /// </summary>
        public void Set_umsM_umsatz12_umsFkt12_ums(int idx0, decimal value)
        {
            if (idx0 >= umsM_umsatz12_umsFkt12_Anz) throw new IndexOutOfRangeException("MemAplR.umsM_umsatz12_umsFkt12_Anz");
            int adr = (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().umsFkt12 + GetOffset<Offset_UMSATZ>().ums) + idx0 * 4;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Scale argument 0, matching umsT_umsatz12_bonAnz.
        /// </summary>
        public decimal umsM_umsatz12_bonAnz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().bonAnz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, 0, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().bonAnz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, 0, true);
            }
        }

        /// <summary>
        /// Check sum word of the monthly umsatz12 sub-block.
        /// </summary>
        public ushort umsM_umsatz12_cs
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().cs), true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().umsatz12 + GetOffset<Offset_UMSATZ_12>().cs), value, true);
            }
        }

        /// <summary>
        /// The monthly fiWeg pairs mirror the daily ones at the same offsets, counted from
        /// umsM_Offset instead of umsT_Offset.
        /// </summary>
        public decimal umsM_fiWeg_bar_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().bar + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().bar + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of bar, scaled with MemFa.nksDruck like the amount.
        /// </summary>
        public decimal umsM_fiWeg_bar_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().bar + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().bar + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of scheck.
        /// </summary>
        public decimal umsM_fiWeg_scheck_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().scheck + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().scheck + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of scheck.
        /// </summary>
        public decimal umsM_fiWeg_scheck_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().scheck + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().scheck + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the first credit way; without monthly reports it throws
        /// InvalidOperationException.
        /// </summary>
        public decimal umsM_fiWeg_kredit1_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit1 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit1 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the first credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit1_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit1 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit1 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the second credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit2_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit2 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit2 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the second credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit2_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit2 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit2 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the third credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit3_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit3 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit3 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the third credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit3_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit3 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit3 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the fourth credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit4_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit4 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit4 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the fourth credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit4_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit4 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit4 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the fifth credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit5_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit5 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit5 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the fifth credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit5_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit5 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit5 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of the sixth credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit6_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit6 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit6 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the sixth credit way.
        /// </summary>
        public decimal umsM_fiWeg_kredit6_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit6 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().kredit6 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the monthly fiWeg sub-block.
        /// </summary>
        public ushort umsM_fiWeg_cs
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().cs), true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().fiWeg + GetOffset<Offset_FI_WEG>().cs), value, true);
            }
        }

        /// <summary>
        /// The monthly sonder pairs use the Offset_SONDER places from umsM_Offset and throw while
        /// monthly totals are absent.
        /// </summary>
        public decimal umsM_sonder_aufschlag_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of aufschlag.
        /// </summary>
        public decimal umsM_sonder_aufschlag_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().aufschlag + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of nachlass.
        /// </summary>
        public decimal umsM_sonder_nachlass_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of nachlass.
        /// </summary>
        public decimal umsM_sonder_nachlass_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().nachlass + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of einzahl.
        /// </summary>
        public decimal umsM_sonder_einzahl_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of einzahl.
        /// </summary>
        public decimal umsM_sonder_einzahl_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().einzahl + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of auszahl.
        /// </summary>
        public decimal umsM_sonder_auszahl_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of auszahl.
        /// </summary>
        public decimal umsM_sonder_auszahl_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().auszahl + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of tiEinzahl.
        /// </summary>
        public decimal umsM_sonder_tiEinzahl_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of tiEinzahl.
        /// </summary>
        public decimal umsM_sonder_tiEinzahl_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiEinzahl + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of tiAuszahl.
        /// </summary>
        public decimal umsM_sonder_tiAuszahl_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of tiAuszahl.
        /// </summary>
        public decimal umsM_sonder_tiAuszahl_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tiAuszahl + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of privat.
        /// </summary>
        public decimal umsM_sonder_privat_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().privat + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().privat + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of privat.
        /// </summary>
        public decimal umsM_sonder_privat_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().privat + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().privat + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of ah.
        /// </summary>
        public decimal umsM_sonder_ah_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().ah + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().ah + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of ah.
        /// </summary>
        public decimal umsM_sonder_ah_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().ah + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().ah + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of tischreakt.
        /// </summary>
        public decimal umsM_sonder_tischreakt_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of tischreakt.
        /// </summary>
        public decimal umsM_sonder_tischreakt_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().tischreakt + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of manrech.
        /// </summary>
        public decimal umsM_sonder_manrech_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().manrech + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().manrech + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of manrech.
        /// </summary>
        public decimal umsM_sonder_manrech_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().manrech + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().manrech + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the monthly sonder sub-block.
        /// </summary>
        public ushort umsM_sonder_cs
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().cs), true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().sonder + GetOffset<Offset_SONDER>().cs), value, true);
            }
        }

        /// <summary>
        /// The monthly storno pairs sit at the Offset_STORNO places, counted from umsM_Offset.
        /// </summary>
        public decimal umsM_storno_sofort_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().sofort + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().sofort + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of sofort.
        /// </summary>
        public decimal umsM_storno_sofort_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().sofort + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().sofort + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of posten.
        /// </summary>
        public decimal umsM_storno_posten_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of posten.
        /// </summary>
        public decimal umsM_storno_posten_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().posten + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of z.
        /// </summary>
        public decimal umsM_storno_z_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of z.
        /// </summary>
        public decimal umsM_storno_z_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().z + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of retour.
        /// </summary>
        public decimal umsM_storno_retour_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of retour.
        /// </summary>
        public decimal umsM_storno_retour_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().retour + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of schank.
        /// </summary>
        public decimal umsM_storno_schank_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of schank.
        /// </summary>
        public decimal umsM_storno_schank_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().schank + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the monthly storno sub-block.
        /// </summary>
        public ushort umsM_storno_cs
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().cs), true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().storno + GetOffset<Offset_STORNO>().cs), value, true);
            }
        }

        /// <summary>
        /// btr of the monthly fkt3 pair.
        /// </summary>
        public decimal umsM_fkt34_fkt3_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of fkt3.
        /// </summary>
        public decimal umsM_fkt34_fkt3_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt3 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// btr of fkt4.
        /// </summary>
        public decimal umsM_fkt34_fkt4_btr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of fkt4.
        /// </summary>
        public decimal umsM_fkt34_fkt4_anz
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().fkt4 + GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the monthly fkt34 sub-block.
        /// </summary>
        public ushort umsM_fkt34_cs
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().cs), true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().fkt34 + GetOffset<Offset_FKT_34>().cs), value, true);
            }
        }

        /// <summary>
        /// The monthly gast values sit directly at their Offset_GAST_UMS_ANZ places, scaled with
        /// MemFa.nksDruck.
        /// </summary>
        public decimal umsM_gast_umsGesTi
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesTi);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesTi);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Value at the gastAnzTi place.
        /// </summary>
        public decimal umsM_gast_gastAnzTi
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().gastAnzTi);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().gastAnzTi);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Value at the umsGesAufr place.
        /// </summary>
        public decimal umsM_gast_umsGesAufr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesAufr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().umsGesAufr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Value at the anzAufr place.
        /// </summary>
        public decimal umsM_gast_anzAufr
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().anzAufr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                int adr = (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().anzAufr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Check sum word of the monthly gast sub-block, the last field of the monthly block and so
        /// of the record when that block is present.
        /// </summary>
        public ushort umsM_gast_cs
        {
            get
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().cs), true);
            }
            set
            {
                if (this.umsM_IsNull) throw new InvalidOperationException("MemAplR.umsM_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + umsM_Offset + (int)(GetOffset<Offset_APL_UMS>().gast + GetOffset<Offset_GAST_UMS_ANZ>().cs), value, true);
            }
        }
        #endregion

    }
}
