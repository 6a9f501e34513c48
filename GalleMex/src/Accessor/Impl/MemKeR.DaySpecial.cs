/*
 * Reads and writes fixed-position fields of the keUmsT block of the current MemKeR record,
 * directly inside the shared byte Buffer. Each property finds its field in three steps. It starts
 * from CurrentOffset, adds keUmsT_Offset, and then adds the members of nested layouts
 * (Offset_KE_UMS, then Offset_SONDER, Offset_STORNO or Offset_KE_UGR, and finally Offset_BTR_ANZ
 * where it applies). Every accessor first checks keUmsT_IsNull and throws
 * InvalidOperationException when that flag is set, so callers must test that flag before any
 * access. Getters decode through BufferConverter or DataConverter. Setters encode through the same
 * converters and store the converter's return value in CurrentModified. Decimal fields also depend
 * on MemFa.nksDruck.
 */
namespace GalleMex.Accessor.Impl
{
    using System;

    using Offset.Impl;
    using Helper;

    public sealed partial class MemKeR : DataAccessor
    {
        #region GET / SET

        /// <summary>
        /// A two-byte unsigned field reached through the keUgr substructure. Unlike the decimal
        /// properties, it goes through BufferConverter and ignores MemFa.nksDruck, so the stored
        /// value comes back unconverted as a UInt16.
        /// </summary>
        public UInt16 keUmsT_keUgr_cs
        {
            get
            {
                // The guard runs before any layout lookup or buffer access. With keUmsT_IsNull
                // set, the getter reads nothing and throws with a message that names the flag.
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // The position inside keUmsT is keUgr from the Offset_KE_UMS layout plus cs from
                // the Offset_KE_UGR layout. For example, keUgr 12 and cs 6 give 18. Each layout
                // member is cast to int before the addition.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().keUgr + (int)this.GetOffset<Offset_KE_UGR>().cs;
                // The absolute index stacks three levels: the record (CurrentOffset), the block
                // (keUmsT_Offset) and the relative offset. With 1000, 40 and 18, the read starts
                // at byte 1058. The trailing true is passed unchanged to every converter call in
                // this file.
                return BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, true);
            }
            set
            {
                // The setter repeats the guard, so a write to a null block throws before any byte
                // changes. Buffer and CurrentModified keep their previous state in that case.
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // This expression must stay identical to the getter's. If only one side changed, a
                // value written would land at a different place from the one later read.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().keUgr + (int)this.GetOffset<Offset_KE_UGR>().cs;
                // CurrentModified is assigned the converter's result, not combined with its
                // earlier value. After this call it reflects only this write.
                this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, true);
            }
        }


        /// <summary>
        /// Opens the sonder family. Each sonder entry (aufschlag, nachlass, einzahl, auszahl,
        /// tiEinzahl, tiAuszahl, privat, ah, tischreakt, manrech) has a btr and an anz property,
        /// and the two differ only in which Offset_BTR_ANZ member ends the offset sum.
        /// </summary>
        public decimal keUmsT_sonder_aufschlag_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // The three-level offset is sonder within keUmsT, aufschlag within sonder, and btr
                // within the btr/anz pair. For example, sonder 40, aufschlag 0 and btr 0 sum to
                // 40, so with CurrentOffset 1000 and keUmsT_Offset 40 the converter starts at byte
                // 1080.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().aufschlag + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                // GetInt32Decimal receives MemFa.nksDruck, so the decimal returned depends on that
                // MemFa value as well as on the stored bytes. A null MemFa makes this throw
                // NullReferenceException after the keUmsT check has passed.
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().aufschlag + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                // The setter passes the same MemFa.nksDruck as the getter, which keeps reads and
                // writes on one conversion setting. If that value changes between a write and a
                // read, the same bytes can read back as a different decimal.
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The anz twin of the property above. Only the last term of the sum differs, yet the count
        /// is still typed decimal and goes through GetInt32Decimal with MemFa.nksDruck exactly like
        /// the amount.
        /// </summary>
        public decimal keUmsT_sonder_aufschlag_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // With sonder 40, aufschlag 0 and anz 4, the relative offset is 44. With
                // CurrentOffset 1000 and keUmsT_Offset 40, the read starts at byte 1084.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().aufschlag + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().aufschlag + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                // On success the write sets CurrentModified from this call alone. An earlier
                // write's flag value is replaced, not kept.
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Same pattern as aufschlag, with the middle term taken from Offset_SONDER.nachlass. The
        /// offsets come from GetOffset on every access; they are not cached in these properties.
        /// </summary>
        public decimal keUmsT_sonder_nachlass_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // Swapping the Offset_SONDER member is the whole difference between sonder
                // entries. A new entry must use the same member in its getter and setter.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().nachlass + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().nachlass + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// Pairs with the nachlass amount above and shares its sonder and nachlass prefix; only
        /// Offset_BTR_ANZ.anz is added at the end.
        /// </summary>
        public decimal keUmsT_sonder_nachlass_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().nachlass + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().nachlass + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                // As in every decimal setter, the value goes to SetInt32Decimal. Range handling
                // for values that do not fit the stored form is left to that converter.
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }


        /// <summary>
        /// A read throws on a null block just like a write does. Code that only wants to display
        /// this value must still check keUmsT_IsNull first.
        /// </summary>
        public decimal keUmsT_sonder_einzahl_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // The middle term is einzahl. Example: sonder 40 and einzahl 16 with btr 0 place
                // the field at relative 56.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().einzahl + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().einzahl + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of einzahl. It lies at sonder plus einzahl plus anz, which with the
        /// numbers above and an anz of 4 is relative 60.
        /// </summary>
        public decimal keUmsT_sonder_einzahl_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().einzahl + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().einzahl + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The auszahl pair follows the same layout chain, with Offset_SONDER.auszahl as the middle
        /// step.
        /// </summary>
        public decimal keUmsT_sonder_auszahl_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().auszahl + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // The setter recomputes the offset rather than sharing it with the getter, so both
                // expressions must be edited together.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().auszahl + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of auszahl. Apart from the final anz term, everything matches the
        /// amount property above it.
        /// </summary>
        public decimal keUmsT_sonder_auszahl_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().auszahl + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().auszahl + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }


        /// <summary>
        /// The tiEinzahl entry, with the same null guard, decimal conversion and MemFa.nksDruck
        /// dependency as the other sonder fields.
        /// </summary>
        public decimal keUmsT_sonder_tiEinzahl_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // The relative offset is the sum of sonder, tiEinzahl and btr. The index passed on
                // is CurrentOffset plus keUmsT_Offset plus that sum.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tiEinzahl + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tiEinzahl + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of tiEinzahl, read and written as a decimal.
        /// </summary>
        public decimal keUmsT_sonder_tiEinzahl_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tiEinzahl + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tiEinzahl + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The tiAuszahl entry; only the middle layout member distinguishes it from tiEinzahl.
        /// </summary>
        public decimal keUmsT_sonder_tiAuszahl_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tiAuszahl + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tiAuszahl + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of tiAuszahl, ending the sum with Offset_BTR_ANZ.anz.
        /// </summary>
        public decimal keUmsT_sonder_tiAuszahl_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tiAuszahl + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tiAuszahl + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                // A failed guard leaves this setter without any effect on Buffer; a passed guard
                // always ends with CurrentModified overwritten.
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }


        /// <summary>
        /// The privat entry of sonder, with the same btr/anz layout.
        /// </summary>
        public decimal keUmsT_sonder_privat_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().privat + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().privat + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of privat.
        /// </summary>
        public decimal keUmsT_sonder_privat_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().privat + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().privat + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The ah entry of sonder, reached through Offset_SONDER.ah.
        /// </summary>
        public decimal keUmsT_sonder_ah_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().ah + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().ah + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of ah.
        /// </summary>
        public decimal keUmsT_sonder_ah_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().ah + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().ah + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The tischreakt entry of sonder; the amount is at sonder plus tischreakt plus btr.
        /// </summary>
        public decimal keUmsT_sonder_tischreakt_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tischreakt + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tischreakt + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of tischreakt.
        /// </summary>
        public decimal keUmsT_sonder_tischreakt_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tischreakt + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().tischreakt + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The manrech entry, the last sonder pair in this group.
        /// </summary>
        public decimal keUmsT_sonder_manrech_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().manrech + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().manrech + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of manrech.
        /// </summary>
        public decimal keUmsT_sonder_manrech_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().manrech + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().manrech + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }


        /// <summary>
        /// The two-byte cs field directly inside sonder, two levels deep with no Offset_BTR_ANZ
        /// term. Like keUmsT_keUgr_cs, it bypasses MemFa.nksDruck.
        /// </summary>
        public UInt16 keUmsT_sonder_cs
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // For example, sonder 40 and cs 80 give relative 120.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().cs;
                return BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().sonder + (int)this.GetOffset<Offset_SONDER>().cs;
                // The UInt16 setter also assigns CurrentModified, so a write to cs affects the
                // modified flag the same way a decimal write does.
                this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, true);
            }
        }


        /// <summary>
        /// Switches to the storno substructure. The first two terms now come from
        /// Offset_KE_UMS.storno and Offset_STORNO, while the same Offset_BTR_ANZ layout supplies
        /// btr and anz.
        /// </summary>
        public decimal keUmsT_storno_sofort_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // The sum is storno, then sofort, then btr. Example: storno 200, sofort 0 and btr
                // 0 give relative 200.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().storno + (int)this.GetOffset<Offset_STORNO>().sofort + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().storno + (int)this.GetOffset<Offset_STORNO>().sofort + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The count partner of storno sofort, at storno plus sofort plus anz.
        /// </summary>
        public decimal keUmsT_storno_sofort_anz
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().storno + (int)this.GetOffset<Offset_STORNO>().sofort + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().storno + (int)this.GetOffset<Offset_STORNO>().sofort + (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The posten entry of storno, with Offset_STORNO.posten as the middle term.
        /// </summary>
        public decimal keUmsT_storno_posten_btr
        {
            get
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                // With storno 200, posten 8 and btr 0, the field sits at relative 208. Added to
                // CurrentOffset 1000 and keUmsT_Offset 40, it is read from byte 1248.
                int offset = (int)this.GetOffset<Offset_KE_UMS>().storno + (int)this.GetOffset<Offset_STORNO>().posten + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.keUmsT_IsNull) throw new InvalidOperationException("MemKeR.keUmsT_IsNull");
                int offset = (int)this.GetOffset<Offset_KE_UMS>().storno + (int)this.GetOffset<Offset_STORNO>().posten + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                // Like every setter here, this writes only after the null guard and records the
                // converter's return value in CurrentModified.
                this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsT_Offset + offset, value, this.MemFa.nksDruck, true);
            }
        }

        #endregion
    }
}
