/*
 * Maps named fields onto byte ranges of the current record in a shared Buffer. Every address is
 * CurrentOffset plus an element offset plus a field offset. sollEuro and gastAnzSep take their
 * element offset from the Offset_KE_ALLG table. The remaining elements take theirs from MemFa,
 * whose counts (whAnz, kprAnz, fpmAnz) also set their sizes and decide whether they exist. Each
 * element has an IsNull test, an Offset, a Size and a CopyCurrent that moves raw bytes from
 * another MemKeR's current record. Amounts pass through DataConverter with MemFa.nksDruck, and
 * each setter stores its converter's return value in CurrentModified.
 */
using System;

using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// The MemKeR regions behind sollDM in the record layout of MemKeR.Impl.cs (OnInit_Offsets):
    /// sollEuro, gastAnzSep, the waiter-level foreign currency ways and their check sum, the bon and
    /// kitchen printer lists, the course control and the daily totals keUmsT. The daily totals have
    /// the layout of the monthly ones (keUmsM, Offset_KE_UMS) at MemFa.ofKeUmsT.
    /// </summary>
    public sealed partial class MemKeR : DataAccessor
    {
        #region Element sollEuro - Sollbestand Euro
        /// <summary>
        /// Copies the sollEuro bytes of src's current record over those of this one. The copy runs
        /// only when both sides report the element present, and sollEuro_IsNull is constant false,
        /// so it always runs. The target starts at this.CurrentOffset and the source at
        /// src.CurrentOffset, so the two accessors may sit on different records of different
        /// buffers.
        /// </summary>
        public void sollEuro_CopyCurrent(MemKeR src)
        {
            if (!this.sollEuro_IsNull && !src.sollEuro_IsNull)
            {
                // Each size is taken from its own accessor, and both are handed to Copy. Copy's
                // return replaces CurrentModified instead of being combined with its earlier
                // value.
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + sollEuro_Offset, src.Buffer, src.CurrentOffset + src.sollEuro_Offset, this.sollEuro_Size, src.sollEuro_Size);
            }
        }

        /// <summary>
        /// The element is treated as always present, so the guards in the accessors below never
        /// throw. The same guard shape is kept for elements whose presence depends on MemFa.
        /// </summary>
        public bool sollEuro_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Comes from the Offset_KE_ALLG table, unlike the elements further down, whose positions
        /// are read from MemFa fields.
        /// </summary>
        public int sollEuro_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().sollEuro; }
        }

        /// <summary>
        /// One Offset_FI_WEG_EURO block. Each field property below adds that block's own field
        /// offset (bar, scheck, kredit1 to kredit6) on top of sollEuro_Offset.
        /// </summary>
        public int sollEuro_Size
        {
            get { return base.GetOffsetSize<Offset_FI_WEG_EURO>(); }
        }

        /// <summary>
        /// Reads and writes at CurrentOffset + sollEuro_Offset + the bar offset inside
        /// Offset_FI_WEG_EURO. For example, with CurrentOffset 1000, sollEuro_Offset 40 and bar 0,
        /// the value sits at byte 1040 of Buffer.
        /// </summary>
        public decimal sollEuro_bar
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().bar;
                // MemFa.nksDruck is passed on every read and write, so get and set agree only
                // while nksDruck stays the same between them.
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().bar;
                // The setter stores SetInt32Decimal's return in CurrentModified, so after this
                // line the flag reflects this write alone.
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Same addressing as sollEuro_bar, with the scheck field offset in place of bar. Each of
        /// the eight sollEuro field properties looks up its field offset on every access, so a
        /// layout change in Offset_FI_WEG_EURO moves them all at once.
        /// </summary>
        public decimal sollEuro_scheck
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().scheck;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().scheck;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit1 through kredit6 follow one pattern and differ only in the Offset_FI_WEG_EURO
        /// field they add to sollEuro_Offset.
        /// </summary>
        public decimal sollEuro_kredit1
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit1;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit1;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Same pattern as kredit1, with the kredit2 field offset.
        /// </summary>
        public decimal sollEuro_kredit2
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit2;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit2;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        public decimal sollEuro_kredit3
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit3;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit3;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Same pattern, with the kredit4 field offset. Like the others, it throws only if
        /// sollEuro_IsNull were true, which it is not here.
        /// </summary>
        public decimal sollEuro_kredit4
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit4;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit4;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        public decimal sollEuro_kredit5
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit5;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit5;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Last of the kredit slots, addressed through the kredit6 field offset of
        /// Offset_FI_WEG_EURO.
        /// </summary>
        public decimal sollEuro_kredit6
        {
            get
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit6;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollEuro_IsNull) throw new InvalidOperationException("MemKeR.sollEuro_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_EURO>().kredit6;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollEuro_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }
        #endregion

        #region Element gastAnzSep - Gästeanzahl Separierung
        /// <summary>
        /// Copies the two raw bytes of gastAnzSep from src's current record. gastAnzSep_IsNull is
        /// constant false, so the guard always passes.
        /// </summary>
        public void gastAnzSep_CopyCurrent(MemKeR src)
        {
            if (!this.gastAnzSep_IsNull && !src.gastAnzSep_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + gastAnzSep_Offset, src.Buffer, src.CurrentOffset + src.gastAnzSep_Offset, this.gastAnzSep_Size, src.gastAnzSep_Size);
            }
        }

        public bool gastAnzSep_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Like sollEuro, positioned through the Offset_KE_ALLG table rather than a MemFa field.
        /// </summary>
        public int gastAnzSep_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().gastAnzSep; }
        }

        /// <summary>
        /// Hard-coded 2 bytes, matching the UInt16 that gastAnzSep reads and writes. Changing the
        /// field width means changing both.
        /// </summary>
        public int gastAnzSep_Size
        {
            get { return 2; }
        }

        /// <summary>
        /// Unsigned 16-bit value read and written directly through BufferConverter, without the
        /// nksDruck scaling used for amounts, so it ranges from 0 to 65535. The + 0 is the field
        /// offset inside the two-byte element.
        /// </summary>
        public ushort gastAnzSep
        {
            get
            {
                if (this.gastAnzSep_IsNull) throw new InvalidOperationException("MemKeR.gastAnzSep_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + gastAnzSep_Offset + 0, true);
            }
            set
            {
                if (this.gastAnzSep_IsNull) throw new InvalidOperationException("MemKeR.gastAnzSep_IsNull");
                // BufferConverter's return becomes CurrentModified, replacing the earlier flag
                // value.
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + gastAnzSep_Offset + 0, value, true);
            }
        }
        #endregion

        #region Element fiwegWh - Finanzwege Fremdwährungen (ab der dritten Währung)
        /// <summary>
        /// Skipped when either side has whAnz of 2 or less. Otherwise the block of whAnz - 2
        /// Offset_FI_WEG_WH entries is copied, with each side's size computed from its own MemFa.
        /// The sizes therefore differ when the two whAnz values differ.
        /// </summary>
        public void fiwegWh_CopyCurrent(MemKeR src)
        {
            if (!this.fiwegWh_IsNull && !src.fiwegWh_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + fiwegWh_Offset, src.Buffer, src.CurrentOffset + src.fiwegWh_Offset, this.fiwegWh_Size, src.fiwegWh_Size);
            }
        }

        /// <summary>
        /// The block exists only when more than two currencies are configured. With whAnz 2 or
        /// below, fiwegWh_Anz is 0, so index 0 already fails the bounds check of the indexed
        /// accessors.
        /// </summary>
        public bool fiwegWh_IsNull
        {
            get { return this.MemFa.whAnz <= 2; }
        }

        /// <summary>
        /// The position comes from MemFa.ofKeWh, so the block moves with the configuration instead
        /// of sitting at a fixed table offset.
        /// </summary>
        public int fiwegWh_Offset
        {
            get { return this.MemFa.ofKeWh; }
        }

        /// <summary>
        /// One Offset_FI_WEG_WH entry per currency beyond the second; whAnz 5 gives 3 entries of
        /// that size. For whAnz of 2 or less the product is zero or negative, which is why
        /// CopyCurrent checks fiwegWh_IsNull before using it.
        /// </summary>
        public int fiwegWh_Size
        {
            get { return base.GetOffsetSize<Offset_FI_WEG_WH>() * (this.MemFa.whAnz - 2); }
        }

        /// <summary>
        /// Entry count that bounds the indexed accessors. It is 0 when the block is absent,
        /// otherwise whAnz - 2; for example, whAnz 4 gives valid indexes 0 and 1.
        /// </summary>
        public int fiwegWh_Anz
        {
            get { return this.fiwegWh_IsNull ? 0 : this.MemFa.whAnz - 2; }
        }

        /// <summary>
        /// Entries lie back to back with stride GetOffsetSize&lt;Offset_FI_WEG_WH&gt;(), and the
        /// bar field offset is added inside the chosen entry. With a stride of 8 and bar at 0, idx0
        /// 2 resolves to byte 16 of the block.
        /// </summary>
        public decimal Get_fiwegWh_bar(int idx0)
        {
            // The check runs before adr is computed, so an index equal to or above the count is
            // rejected before Buffer is touched.
            if (idx0 >= fiwegWh_Anz) throw new IndexOutOfRangeException("MemKeR.fiwegWh_Anz");
            int adr = idx0 * base.GetOffsetSize<Offset_FI_WEG_WH>() + (int)base.GetOffset<Offset_FI_WEG_WH>().bar;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + fiwegWh_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Write counterpart of Get_fiwegWh_bar with the same address arithmetic and the same
        /// bounds check. The converter's return becomes CurrentModified.
        /// </summary>
        public void Set_fiwegWh_bar(int idx0, decimal value)
        {
            if (idx0 >= fiwegWh_Anz) throw new IndexOutOfRangeException("MemKeR.fiwegWh_Anz");
            int adr = idx0 * base.GetOffsetSize<Offset_FI_WEG_WH>() + (int)base.GetOffset<Offset_FI_WEG_WH>().bar;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + fiwegWh_Offset + adr, value, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Same stride as the bar accessors; only the scheck field offset differs. For idx0 1 the
        /// address is one stride plus scheck past fiwegWh_Offset.
        /// </summary>
        public decimal Get_fiwegWh_scheck(int idx0)
        {
            if (idx0 >= fiwegWh_Anz) throw new IndexOutOfRangeException("MemKeR.fiwegWh_Anz");
            int adr = idx0 * base.GetOffsetSize<Offset_FI_WEG_WH>() + (int)base.GetOffset<Offset_FI_WEG_WH>().scheck;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + fiwegWh_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Write counterpart of Get_fiwegWh_scheck. It uses the same bound, so it throws
        /// IndexOutOfRangeException whenever the block is absent.
        /// </summary>
        public void Set_fiwegWh_scheck(int idx0, decimal value)
        {
            if (idx0 >= fiwegWh_Anz) throw new IndexOutOfRangeException("MemKeR.fiwegWh_Anz");
            int adr = idx0 * base.GetOffsetSize<Offset_FI_WEG_WH>() + (int)base.GetOffset<Offset_FI_WEG_WH>().scheck;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + fiwegWh_Offset + adr, value, this.MemFa.nksDruck, true);
        }
        #endregion

        #region Element csWh - Checksumme der Fremdwährungs-Finanzwege
        /// <summary>
        /// Copies the two-byte csWh only when both sides have the foreign-currency block, because
        /// csWh_IsNull follows fiwegWh_IsNull.
        /// </summary>
        public void csWh_CopyCurrent(MemKeR src)
        {
            if (!this.csWh_IsNull && !src.csWh_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + csWh_Offset, src.Buffer, src.CurrentOffset + src.csWh_Offset, this.csWh_Size, src.csWh_Size);
            }
        }

        /// <summary>
        /// Present exactly when fiwegWh is present. With whAnz 2 or less, the csWh getter and
        /// setter throw InvalidOperationException.
        /// </summary>
        public bool csWh_IsNull
        {
            get { return this.fiwegWh_IsNull; }
        }

        /// <summary>
        /// Read from its own MemFa field, ofKeWhCs, rather than computed from ofKeWh and
        /// fiwegWh_Size.
        /// </summary>
        public int csWh_Offset
        {
            get { return this.MemFa.ofKeWhCs; }
        }

        public int csWh_Size
        {
            get { return 2; }
        }

        /// <summary>
        /// Raw 16-bit value with no scaling. The fiwegWh setters do not touch it, so any update to
        /// csWh is a separate write through this property.
        /// </summary>
        public ushort csWh
        {
            get
            {
                if (this.csWh_IsNull) throw new InvalidOperationException("MemKeR.csWh_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + csWh_Offset + 0, true);
            }
            set
            {
                if (this.csWh_IsNull) throw new InvalidOperationException("MemKeR.csWh_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + csWh_Offset + 0, value, true);
            }
        }
        #endregion

        #region Element bprListe - Bondrucker-Liste
        /// <summary>
        /// This list is handled only as one raw block: CopyCurrent moves it whole. bprListe_IsNull
        /// is constant false, so the copy always runs.
        /// </summary>
        public void bprListe_CopyCurrent(MemKeR src)
        {
            if (!this.bprListe_IsNull && !src.bprListe_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + bprListe_Offset, src.Buffer, src.CurrentOffset + src.bprListe_Offset, this.bprListe_Size, src.bprListe_Size);
            }
        }

        public bool bprListe_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// The position comes from MemFa.ofKeBprListe. The size is a single Offset_PR_LISTE entry,
        /// whereas kprListe below holds kprAnz such entries.
        /// </summary>
        public int bprListe_Offset
        {
            get { return this.MemFa.ofKeBprListe; }
        }

        public int bprListe_Size
        {
            get { return base.GetOffsetSize<Offset_PR_LISTE>(); }
        }
        #endregion

        #region Element kprListe - Küchendrucker-Liste, ein Eintrag je Küchendrucker
        /// <summary>
        /// Skipped when either side has kprAnz of 0 or less. Otherwise kprAnz entries are copied;
        /// when the two sides have different kprAnz values, the sizes passed to Copy differ too.
        /// </summary>
        public void kprListe_CopyCurrent(MemKeR src)
        {
            if (!this.kprListe_IsNull && !src.kprListe_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + kprListe_Offset, src.Buffer, src.CurrentOffset + src.kprListe_Offset, this.kprListe_Size, src.kprListe_Size);
            }
        }

        /// <summary>
        /// Absent when MemFa.kprAnz is 0 or negative, which is also when kprListe_Size would be
        /// zero or negative.
        /// </summary>
        public bool kprListe_IsNull
        {
            get { return this.MemFa.kprAnz <= 0; }
        }

        public int kprListe_Offset
        {
            get { return this.MemFa.ofKeKprListe; }
        }

        /// <summary>
        /// kprAnz consecutive Offset_PR_LISTE entries; kprAnz 3 gives three times the entry size.
        /// The entry type is the same one bprListe uses.
        /// </summary>
        public int kprListe_Size
        {
            get { return base.GetOffsetSize<Offset_PR_LISTE>() * this.MemFa.kprAnz; }
        }
        #endregion

        #region Element fpmGaKo - Gangkontrolle, ein Eintrag je FPM
        /// <summary>
        /// Copies fpmAnz Offset_FPM_GANG_KONTROLLE entries as raw bytes. It is skipped when either
        /// side's fpmAnz is 0 or less.
        /// </summary>
        public void fpmGaKo_CopyCurrent(MemKeR src)
        {
            if (!this.fpmGaKo_IsNull && !src.fpmGaKo_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + fpmGaKo_Offset, src.Buffer, src.CurrentOffset + src.fpmGaKo_Offset, this.fpmGaKo_Size, src.fpmGaKo_Size);
            }
        }

        /// <summary>
        /// Absent when MemFa.fpmAnz is 0 or negative, mirroring the kprListe rule.
        /// </summary>
        public bool fpmGaKo_IsNull
        {
            get { return this.MemFa.fpmAnz <= 0; }
        }

        public int fpmGaKo_Offset
        {
            get { return this.MemFa.ofKeFpmGangKont; }
        }

        /// <summary>
        /// One Offset_FPM_GANG_KONTROLLE entry per unit counted by fpmAnz; fpmAnz 2 gives twice the
        /// entry size. No per-entry accessors exist for this block, so it is only moved whole.
        /// </summary>
        public int fpmGaKo_Size
        {
            get { return base.GetOffsetSize<Offset_FPM_GANG_KONTROLLE>() * this.MemFa.fpmAnz; }
        }
        #endregion

        #region Element keUmsT - Tagesumsätze
        /// <summary>
        /// Copies the whole Offset_KE_UMS block as raw bytes, nested fields included. keUmsT_IsNull
        /// is constant false, so the copy always runs.
        /// </summary>
        public void keUmsT_CopyCurrent(MemKeR src)
        {
            if (!this.keUmsT_IsNull && !src.keUmsT_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + keUmsT_Offset, src.Buffer, src.CurrentOffset + src.keUmsT_Offset, this.keUmsT_Size, src.keUmsT_Size);
            }
        }

        /// <summary>
        /// Constant false, so none of the keUmsT guards below can throw, and the Anz properties
        /// always return their fixed counts.
        /// </summary>
        public bool keUmsT_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// MemFa.ofKeUmsT gives the block position. Inside it the layout comes from the
        /// Offset_KE_UMS family of tables, with each nested level adding its own field offset.
        /// </summary>
        public int keUmsT_Offset
        {
            get { return this.MemFa.ofKeUmsT; }
        }

        public int keUmsT_Size
        {
            get { return base.GetOffsetSize<Offset_KE_UMS>(); }
        }

        /// <summary>
        /// The address is two levels deep: umsatz12 within Offset_KE_UMS plus arbZeit within
        /// Offset_KE_UMS_12. The value is a plain UInt32, with no nksDruck scaling, unlike the
        /// amount fields.
        /// </summary>
        public uint keUmsT_umsatz12_arbZeit
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                return BufferConverter.GetUInt32(this.Buffer, base.CurrentOffset + keUmsT_Offset + (int)(base.GetOffset<Offset_KE_UMS>().umsatz12 + base.GetOffset<Offset_KE_UMS_12>().arbZeit), true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt32(this.Buffer, base.CurrentOffset + keUmsT_Offset + (int)(base.GetOffset<Offset_KE_UMS>().umsatz12 + base.GetOffset<Offset_KE_UMS_12>().arbZeit), value, true);
            }
        }

        /// <summary>
        /// Fixed count of 4 for umsFkt12, not taken from a table or a MemFa setting. The indexed
        /// accessors below depend on four slots placed 4 bytes apart.
        /// </summary>
        public int keUmsT_umsatz12_umsFkt12_Anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                return 4;
            }
        }

        /// <summary>
        /// The address is umsatz12 + umsFkt12 + ums, then idx0 * 4. The slots use a fixed 4-byte
        /// stride rather than a table size, so idx0 3 lands 12 bytes after slot 0.
        /// </summary>
        public decimal Get_keUmsT_umsatz12_umsFkt12_ums(int idx0)
        {
            if (idx0 >= keUmsT_umsatz12_umsFkt12_Anz) throw new IndexOutOfRangeException("MemKeR.keUmsT_umsatz12_umsFkt12_Anz");
            int adr = (int)(base.GetOffset<Offset_KE_UMS>().umsatz12 + base.GetOffset<Offset_KE_UMS_12>().umsFkt12 + base.GetOffset<Offset_UMSATZ>().ums) + idx0 * 4;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Write counterpart of Get_keUmsT_umsatz12_umsFkt12_ums, with the same bound of 4 and the
        /// same fixed 4-byte stride.
        /// </summary>
        public void Set_keUmsT_umsatz12_umsFkt12_ums(int idx0, decimal value)
        {
            if (idx0 >= keUmsT_umsatz12_umsFkt12_Anz) throw new IndexOutOfRangeException("MemKeR.keUmsT_umsatz12_umsFkt12_Anz");
            int adr = (int)(base.GetOffset<Offset_KE_UMS>().umsatz12 + base.GetOffset<Offset_KE_UMS_12>().umsFkt12 + base.GetOffset<Offset_UMSATZ>().ums) + idx0 * 4;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// A single scaled value at umsatz12 + umsFkt12 + ... no, at umsatz12 + umsFkt34ges. It is
        /// read and written with MemFa.nksDruck, like the indexed umsFkt12 slots.
        /// </summary>
        public decimal keUmsT_umsatz12_umsFkt34ges
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().umsatz12 + base.GetOffset<Offset_KE_UMS_12>().umsFkt34ges);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().umsatz12 + base.GetOffset<Offset_KE_UMS_12>().umsFkt34ges);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Raw UInt16 stored inside umsatz12. The setters for arbZeit, umsFkt12 and umsFkt34ges do
        /// not touch it, so a new value is always a separate write here.
        /// </summary>
        public ushort keUmsT_umsatz12_cs
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + keUmsT_Offset + (int)(base.GetOffset<Offset_KE_UMS>().umsatz12 + base.GetOffset<Offset_KE_UMS_12>().cs), true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + keUmsT_Offset + (int)(base.GetOffset<Offset_KE_UMS>().umsatz12 + base.GetOffset<Offset_KE_UMS_12>().cs), value, true);
            }
        }

        /// <summary>
        /// Three offsets are summed: fiWeg inside Offset_KE_UMS, the bar entry inside
        /// Offset_FI_WEG, and btr inside that Offset_BTR_ANZ pair. For example, fiWeg 40, bar 0 and
        /// btr 0 address keUmsT_Offset + 40 of the current record.
        /// </summary>
        public decimal keUmsT_fiWeg_bar_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().bar + base.GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().bar + base.GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz sits in the same Offset_BTR_ANZ pair as btr and passes through the same Int32
        /// decimal converter with nksDruck, so it is scaled exactly like btr.
        /// </summary>
        public decimal keUmsT_fiWeg_bar_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().bar + base.GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().bar + base.GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Same pair structure as the bar accessors, with Offset_FI_WEG.scheck selecting the pair.
        /// </summary>
        public decimal keUmsT_fiWeg_scheck_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().scheck + base.GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().scheck + base.GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz field of the scheck pair, scaled with nksDruck like every other field in this
        /// group.
        /// </summary>
        public decimal keUmsT_fiWeg_scheck_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().scheck + base.GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().scheck + base.GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit1 to kredit6 each select one Offset_BTR_ANZ pair inside Offset_FI_WEG. Each
        /// property recomputes its address from the tables on every access.
        /// </summary>
        public decimal keUmsT_fiWeg_kredit1_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit1 + base.GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit1 + base.GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the kredit1 pair: same fiWeg and kredit1 offsets as the btr property above, but
        /// with the anz field of the pair.
        /// </summary>
        public decimal keUmsT_fiWeg_kredit1_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit1 + base.GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit1 + base.GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit2 pair, btr field. Only the middle offset, taken from Offset_FI_WEG, changes
        /// between the kredit properties.
        /// </summary>
        public decimal keUmsT_fiWeg_kredit2_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit2 + base.GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit2 + base.GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        public decimal keUmsT_fiWeg_kredit2_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit2 + base.GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit2 + base.GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit3 pair, btr field. Its address is fiWeg + kredit3 + btr, each part read from its
        /// table at call time.
        /// </summary>
        public decimal keUmsT_fiWeg_kredit3_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit3 + base.GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit3 + base.GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        public decimal keUmsT_fiWeg_kredit3_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit3 + base.GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit3 + base.GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit4 pair, btr field. It is scaled with nksDruck like the other amounts in the block.
        /// </summary>
        public decimal keUmsT_fiWeg_kredit4_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit4 + base.GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit4 + base.GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        public decimal keUmsT_fiWeg_kredit4_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit4 + base.GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit4 + base.GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit5 pair, btr field, addressed like the kredit1 to kredit4 pairs.
        /// </summary>
        public decimal keUmsT_fiWeg_kredit5_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit5 + base.GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit5 + base.GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        public decimal keUmsT_fiWeg_kredit5_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit5 + base.GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit5 + base.GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit6 pair, the last pair in this group, btr field.
        /// </summary>
        public decimal keUmsT_fiWeg_kredit6_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit6 + base.GetOffset<Offset_BTR_ANZ>().btr);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit6 + base.GetOffset<Offset_BTR_ANZ>().btr);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// anz of the kredit6 pair. Like every anz here, it is read as a decimal through nksDruck,
        /// not as a raw integer.
        /// </summary>
        public decimal keUmsT_fiWeg_kredit6_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit6 + base.GetOffset<Offset_BTR_ANZ>().anz);
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int adr = (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().kredit6 + base.GetOffset<Offset_BTR_ANZ>().anz);
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// UInt16 at fiWeg + cs, unscaled. None of the fiWeg btr or anz setters changes it, so it
        /// is written only through this property.
        /// </summary>
        public ushort keUmsT_fiWeg_cs
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, base.CurrentOffset + keUmsT_Offset + (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().cs), true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                base.CurrentModified = BufferConverter.SetUInt16(this.Buffer, base.CurrentOffset + keUmsT_Offset + (int)(base.GetOffset<Offset_KE_UMS>().fiWeg + base.GetOffset<Offset_FI_WEG>().cs), value, true);
            }
        }

        /// <summary>
        /// Fixed count of 15 umsGr entries. Unlike umsFkt12, the stride between entries comes from
        /// GetOffsetSize&lt;Offset_BTR_ANZ&gt;().
        /// </summary>
        public int keUmsT_keUgr_umsGr_Anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                return 15;
            }
        }

        /// <summary>
        /// The address is keUgr + umsGr, then idx0 whole Offset_BTR_ANZ pairs, then the btr field
        /// inside the pair. With a pair size of 8 and btr at 0, idx0 14, the last allowed index,
        /// resolves to 112 bytes after umsGr.
        /// </summary>
        public decimal Get_keUmsT_keUgr_umsGr_btr(int idx0)
        {
            if (idx0 >= keUmsT_keUgr_umsGr_Anz) throw new IndexOutOfRangeException("MemKeR.keUmsT_keUgr_umsGr_Anz");
            int adr = (int)(base.GetOffset<Offset_KE_UMS>().keUgr + base.GetOffset<Offset_KE_UGR>().umsGr) + idx0 * base.GetOffsetSize<Offset_BTR_ANZ>() + (int)base.GetOffset<Offset_BTR_ANZ>().btr;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Write counterpart of Get_keUmsT_keUgr_umsGr_btr, using the same bound of 15 and the same
        /// pair stride.
        /// </summary>
        public void Set_keUmsT_keUgr_umsGr_btr(int idx0, decimal value)
        {
            if (idx0 >= keUmsT_keUgr_umsGr_Anz) throw new IndexOutOfRangeException("MemKeR.keUmsT_keUgr_umsGr_Anz");
            int adr = (int)(base.GetOffset<Offset_KE_UMS>().keUgr + base.GetOffset<Offset_KE_UGR>().umsGr) + idx0 * base.GetOffsetSize<Offset_BTR_ANZ>() + (int)base.GetOffset<Offset_BTR_ANZ>().btr;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Uses the same pair index as the btr accessor, so Get_keUmsT_keUgr_umsGr_btr(i) and this
        /// method read the two fields of one pair.
        /// </summary>
        public decimal Get_keUmsT_keUgr_umsGr_anz(int idx0)
        {
            if (idx0 >= keUmsT_keUgr_umsGr_Anz) throw new IndexOutOfRangeException("MemKeR.keUmsT_keUgr_umsGr_Anz");
            int adr = (int)(base.GetOffset<Offset_KE_UMS>().keUgr + base.GetOffset<Offset_KE_UGR>().umsGr) + idx0 * base.GetOffsetSize<Offset_BTR_ANZ>() + (int)base.GetOffset<Offset_BTR_ANZ>().anz;
            return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Writes the anz field of pair idx0. The converter's return replaces CurrentModified, as
        /// in every other setter here.
        /// </summary>
        public void Set_keUmsT_keUgr_umsGr_anz(int idx0, decimal value)
        {
            if (idx0 >= keUmsT_keUgr_umsGr_Anz) throw new IndexOutOfRangeException("MemKeR.keUmsT_keUgr_umsGr_Anz");
            int adr = (int)(base.GetOffset<Offset_KE_UMS>().keUgr + base.GetOffset<Offset_KE_UGR>().umsGr) + idx0 * base.GetOffsetSize<Offset_BTR_ANZ>() + (int)base.GetOffset<Offset_BTR_ANZ>().anz;
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + keUmsT_Offset + adr, value, this.MemFa.nksDruck, true);
        }
        #endregion

    }
}
