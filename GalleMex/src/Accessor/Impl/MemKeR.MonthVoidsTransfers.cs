/*
 * Exposes the keUmsM region of the byte buffer held by this partial MemKeR accessor as typed
 * properties. Each property finds its bytes in three steps. It takes the position of a sub-block
 * inside the Offset_KE_UMS layout, adds the position of a field inside that sub-block's own
 * layout, and for amount/count pairs adds the btr or anz position inside Offset_BTR_ANZ; the
 * result is then added to CurrentOffset and keUmsM_Offset. Decimal fields go through
 * DataConverter's Int32/decimal pair with MemFa.nksDruck as an argument, while cs fields are plain
 * UInt16 values through BufferConverter. Every accessor checks keUmsM_IsNull first, every setter
 * stores the converter's result in CurrentModified, and the gangUms entries are reached by index.
 */
using System;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
    public sealed partial class MemKeR : DataAccessor
    {
        /// <summary>
        /// Unsigned 16-bit cs field of the sonder sub-block, the only sonder field in this part of
        /// the class. Unlike the decimal properties it has no scale argument: the stored value
        /// comes back unchanged as a ushort through BufferConverter rather than DataConverter.
        /// </summary>
        public ushort keUmsM_sonder_cs
        {
            get
            {
                // The guard runs before any offset arithmetic, so Buffer is never read when
                // keUmsM_IsNull is set. Callers that want to avoid the InvalidOperationException
                // must test keUmsM_IsNull themselves before using any property in this file.
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // The relative offset has two terms here: sonder's position inside Offset_KE_UMS
                // plus cs's position inside Offset_SONDER. Both layout objects are fetched through
                // GetOffset on every access instead of being kept in a field.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().sonder +
                              (int)this.GetOffset<Offset_SONDER>().cs;
                // The absolute index is CurrentOffset plus keUmsM_Offset plus the relative sum.
                // For example, with CurrentOffset 200, keUmsM_Offset 16 and a relative offset of
                // 30, the two bytes starting at index 246 are read.
                return GalleMex.Helper.BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, true);
            }

            set
            {
                // The setter repeats the getter's guard, so assigning to a property while
                // keUmsM_IsNull is set throws before Buffer is touched.
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // The setter rebuilds the same sum as the getter. If one expression is edited, the
                // other must change with it, or reads and writes will address different bytes.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().sonder +
                              (int)this.GetOffset<Offset_SONDER>().cs;
                // CurrentModified is overwritten with this call's return value rather than
                // combined with its earlier value. After several assignments it holds the result
                // of the most recent write only.
                this.CurrentModified =
                    GalleMex.Helper.BufferConverter.SetUInt16(this.Buffer,
                                                              this.CurrentOffset + this.keUmsM_Offset +
                                                              _Offset, value, true);
            }
        }

        /// <summary>
        /// The storno sub-block holds the pairs sofort, posten, z, retour and schank, each with a
        /// btr and an anz entry in Offset_BTR_ANZ layout; this property is the btr entry of sofort.
        /// Every property that shares a pair differs from its partner only in the final offset
        /// term.
        /// </summary>
        public decimal keUmsM_storno_sofort_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // The offset has three terms: storno inside Offset_KE_UMS, sofort inside
                // Offset_STORNO and btr inside Offset_BTR_ANZ. For example, storno at 40, sofort
                // at 0 and btr at 0 give a relative offset of 40, which the return line adds to
                // CurrentOffset and keUmsM_Offset.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().sofort +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                // The stored integer becomes a decimal through DataConverter.GetInt32Decimal with
                // MemFa.nksDruck as its argument. That value is read from MemFa on each call
                // rather than held by this accessor, so every decimal property in this file shares
                // one setting.
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                // Same null guard as the getter; nothing is written and CurrentModified stays as
                // it was when it throws.
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().sofort +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                // The setter passes the same MemFa.nksDruck and the same final true flag as the
                // getter. Keep both sides identical so that reads and writes of this field use one
                // encoding.
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the sofort pair. Although it sits beside the amount, it is still read
        /// as a decimal through GetInt32Decimal with MemFa.nksDruck, exactly as the btr entry is.
        /// </summary>
        public decimal keUmsM_storno_sofort_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // Only the last term differs from keUmsM_storno_sofort_btr: anz replaces btr
                // within the same Offset_BTR_ANZ block selected by storno and sofort.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().sofort +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().sofort +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                // The write goes through the same DataConverter call and arguments as the btr
                // setter, so both halves of a pair are encoded alike.
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The btr entry of the posten pair. It has the same storno base as sofort, but
        /// Offset_STORNO.posten selects a different Offset_BTR_ANZ block as the middle term.
        /// </summary>
        public decimal keUmsM_storno_posten_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // For example, with storno at 40, posten at 8 and btr at 0, the relative offset is
                // 48. That is 8 bytes past where keUmsM_storno_sofort_btr reads if sofort sits at
                // 0.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().posten +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().posten +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the posten pair: storno plus posten plus Offset_BTR_ANZ.anz, decoded
        /// with the same MemFa.nksDruck argument as every other decimal field here.
        /// </summary>
        public decimal keUmsM_storno_posten_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // Changing only the last term from btr to anz moves the address within the posten
                // block without changing which block is addressed.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().posten +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().posten +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The btr entry of the z pair. The pattern is the same as the other storno pairs, with
        /// Offset_STORNO.z as the middle term of the sum.
        /// </summary>
        public decimal keUmsM_storno_z_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // As with every pair, the address depends on the three layout objects returned by
                // GetOffset, so a change to Offset_STORNO moves this field without any change
                // here.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().z +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().z +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the z pair, at the same block as keUmsM_storno_z_btr with
        /// Offset_BTR_ANZ.anz as the final term.
        /// </summary>
        public decimal keUmsM_storno_z_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().z +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().z +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                // Assigning here replaces CurrentModified with this write's result, just as each
                // other setter in this file does.
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The btr entry of the retour pair: storno base, Offset_STORNO.retour as the block, btr
        /// inside it.
        /// </summary>
        public decimal keUmsM_storno_retour_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // The getter and setter of retour compute the same three-term sum, so a value
                // written through this property is addressed at the same bytes it is read from.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().retour +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().retour +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the retour pair, read and written with the same converter pair and
        /// MemFa.nksDruck argument as its btr partner.
        /// </summary>
        public decimal keUmsM_storno_retour_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().retour +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().retour +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The btr entry of the schank pair, the last of the storno pairs in this file, selected by
        /// Offset_STORNO.schank.
        /// </summary>
        public decimal keUmsM_storno_schank_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // For example, with storno at 40, schank at 32 and btr at 0, the relative offset
                // is 72. That value is then added to CurrentOffset and keUmsM_Offset as in every
                // other property.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().schank +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().schank +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the schank pair: storno plus schank plus Offset_BTR_ANZ.anz, decoded as
        /// a decimal like the rest.
        /// </summary>
        public decimal keUmsM_storno_schank_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().schank +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().schank +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The unsigned 16-bit cs field of the storno sub-block. The setters of the storno pairs
        /// above write only their own field, and nothing in this file updates this cs when those
        /// fields change, so callers that depend on it must assign it themselves.
        /// </summary>
        public ushort keUmsM_storno_cs
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // The offset has two terms, because cs sits directly in Offset_STORNO rather than
                // inside an Offset_BTR_ANZ pair.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().cs;
                return GalleMex.Helper.BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().storno +
                              (int)this.GetOffset<Offset_STORNO>().cs;
                // The write goes through BufferConverter.SetUInt16 with no scale argument, so the
                // ushort is stored exactly as given.
                this.CurrentModified =
                    GalleMex.Helper.BufferConverter.SetUInt16(this.Buffer,
                                                              this.CurrentOffset + this.keUmsM_Offset +
                                                              _Offset, value, true);
            }
        }

        /// <summary>
        /// The fkt34 sub-block follows the Offset_FKT_34 layout. The accessors here cover two
        /// Offset_BTR_ANZ pairs, fkt3 and fkt4, plus a cs field; this property is the btr entry of
        /// fkt3.
        /// </summary>
        public decimal keUmsM_fkt34_fkt3_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // The sum is fkt34 inside Offset_KE_UMS plus fkt3 inside Offset_FKT_34 plus btr.
                // For example, 96 + 0 + 0 gives a relative offset of 96.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().fkt3 +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().fkt3 +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the fkt3 pair, decoded with the same GetInt32Decimal call and
        /// MemFa.nksDruck argument as the amount.
        /// </summary>
        public decimal keUmsM_fkt34_fkt3_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().fkt3 +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().fkt3 +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The btr entry of the fkt4 pair, which has the same fkt34 base with Offset_FKT_34.fkt4 as
        /// the middle term.
        /// </summary>
        public decimal keUmsM_fkt34_fkt4_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // For example, with fkt34 at 96, fkt4 at 8 and btr at 0, the relative offset is
                // 104, which is 8 bytes past the fkt3 amount in that layout.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().fkt4 +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().fkt4 +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the fkt4 pair: fkt34 plus fkt4 plus Offset_BTR_ANZ.anz.
        /// </summary>
        public decimal keUmsM_fkt34_fkt4_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().fkt4 +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().fkt4 +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The cs field of the fkt34 sub-block, read and written as a raw ushort at fkt34 plus
        /// Offset_FKT_34.cs. Like the storno cs, it is not changed by the fkt3 or fkt4 setters.
        /// </summary>
        public ushort keUmsM_fkt34_cs
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().cs;
                return GalleMex.Helper.BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().fkt34 +
                              (int)this.GetOffset<Offset_FKT_34>().cs;
                this.CurrentModified =
                    GalleMex.Helper.BufferConverter.SetUInt16(this.Buffer,
                                                              this.CurrentOffset + this.keUmsM_Offset +
                                                              _Offset, value, true);
            }
        }

        /// <summary>
        /// The kass sub-block follows Offset_KE_KASS. umKassiert is a single decimal rather than a
        /// btr/anz pair, so its offset has two terms, kass plus Offset_KE_KASS.umKassiert, with no
        /// Offset_BTR_ANZ part.
        /// </summary>
        public decimal keUmsM_kass_umKassiert
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // Because no Offset_BTR_ANZ term is added, a change to that layout does not move
                // this field, while it does move the kass pair fields.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umKassiert;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umKassiert;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// umbuchVon is another single decimal directly inside kass, addressed as kass plus
        /// Offset_KE_KASS.umbuchVon.
        /// </summary>
        public decimal keUmsM_kass_umbuchVon
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umbuchVon;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umbuchVon;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// umbuchNach is a separate single decimal beside umbuchVon. It is read and written
        /// independently, and nothing here keeps the two in any relation to each other.
        /// </summary>
        public decimal keUmsM_kass_umbuchNach
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umbuchNach;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umbuchNach;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kassObKe is a btr/anz pair nested in kass, so its offset goes back to three terms: kass,
        /// Offset_KE_KASS.kassObKe and Offset_BTR_ANZ.btr.
        /// </summary>
        public decimal keUmsM_kass_kassObKe_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // For example, with kass at 120, kassObKe at 12 and btr at 0, the relative offset
                // is 132.
                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().kassObKe +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().kassObKe +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the kassObKe pair, at the same block as its btr partner with anz as the
        /// last term.
        /// </summary>
        public decimal keUmsM_kass_kassObKe_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().kassObKe +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().kassObKe +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The btr entry of the umsObKe pair, the second btr/anz pair inside kass, selected by
        /// Offset_KE_KASS.umsObKe.
        /// </summary>
        public decimal keUmsM_kass_umsObKe_btr
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umsObKe +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umsObKe +
                              (int)this.GetOffset<Offset_BTR_ANZ>().btr;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The anz entry of the umsObKe pair, decoded with MemFa.nksDruck like every decimal in
        /// this region.
        /// </summary>
        public decimal keUmsM_kass_umsObKe_anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umsObKe +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().umsObKe +
                              (int)this.GetOffset<Offset_BTR_ANZ>().anz;
                this.CurrentModified =
                    GalleMex.Helper.DataConverter.SetInt32Decimal(this.Buffer,
                                                                  this.CurrentOffset + this.keUmsM_Offset +
                                                                  _Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// The cs field of the kass sub-block, stored as a raw ushort at kass plus
        /// Offset_KE_KASS.cs. It is not updated by any of the kass setters in this file.
        /// </summary>
        public ushort keUmsM_kass_cs
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().cs;
                return GalleMex.Helper.BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, true);
            }

            set
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                int _Offset = (int)this.GetOffset<Offset_KE_UMS>().kass +
                              (int)this.GetOffset<Offset_KE_KASS>().cs;
                this.CurrentModified =
                    GalleMex.Helper.BufferConverter.SetUInt16(this.Buffer,
                                                              this.CurrentOffset + this.keUmsM_Offset +
                                                              _Offset, value, true);
            }
        }

        /// <summary>
        /// The element count of the gangUms array inside keGang. Once keUmsM is present it is
        /// always 9, whatever Buffer holds; the null check still runs, so asking for the count of a
        /// null region throws.
        /// </summary>
        public int keUmsM_keGang_gangUms_Anz
        {
            get
            {
                if (keUmsM_IsNull)
                    throw new InvalidOperationException("MemKeR.keUmsM_IsNull");

                // The count is a literal in code, not read from the layout. If the array in
                // Offset_KE_GANG_UMS changes length, this number has to be changed by hand to
                // match.
                return 9;
            }
        }

        /// <summary>
        /// Reads the btr entry of one gangUms element. idx0 is zero-based: 0 addresses the first
        /// element, because the stride is multiplied by idx0 directly.
        /// </summary>
        public decimal Get_keUmsM_keGang_gangUms_btr(int idx0)
        {
            // The bound comes from keUmsM_keGang_gangUms_Anz, so this call also carries that
            // property's keUmsM_IsNull check. A null region throws InvalidOperationException
            // before the index is compared, and an idx0 of 9 or more throws
            // IndexOutOfRangeException.
            if (idx0 >= this.keUmsM_keGang_gangUms_Anz)
                throw new IndexOutOfRangeException("MemKeR.keUmsM_keGang_gangUms_Anz");

            // Elements lie back to back with a stride of GetOffsetSize<Offset_BTR_ANZ>(), and
            // btr's position within one element is added last. For example, with idx0 = 2 and a
            // stride of 8, the element starts 16 bytes past keGang plus gangUms.
            int _Offset = (int)this.GetOffset<Offset_KE_UMS>().keGang +
                          (int)this.GetOffset<Offset_KE_GANG_UMS>().gangUms +
                          idx0*this.GetOffsetSize<Offset_BTR_ANZ>() + (int)this.GetOffset<Offset_BTR_ANZ>().btr;
            // Decoding matches the scalar btr properties: the same base of CurrentOffset plus
            // keUmsM_Offset, the same MemFa.nksDruck argument and the same final true flag.
            return GalleMex.Helper.DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.keUmsM_Offset + _Offset, MemFa.nksDruck, true);
        }
    }
}
