using System;
using System.Text;

using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset.Impl;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Implementation of KeR-Data (partial Implementation, that is normally supplemented by the generated Code)
    /// </summary>
    public sealed partial class MemKeR : DataAccessor
    {
        public MemKeR(DataAccessors data) : base(data) { }
        public MemFa MemFa { get { return Data.MemFa; } }
        public MemRa MemRa { get { return Data.MemRa; } }
        public override int Org { get { return Data.OrgRam; } }
        public override int Anz { get { return MemFa.keAnz; } }
        public override int Size { get { return MemFa.keRSize; } }
        /// <summary>
        /// The pointer is kept as uint and exposed as int, so the cast wraps for values above
        /// int.MaxValue.
        /// </summary>
        public override int Ptr { get { return (int)MemFa.keRPtr; } internal set { MemFa.keRPtr = (uint)value; } }
        /// <summary>
        /// This lays out one record by summing element sizes in storage order. Each ofKe* field
        /// records where a section starts, so the order of these lines is the record layout itself.
        /// Inserting, removing or reordering a line shifts every later offset and the checksum
        /// blocks.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            int offset = 0;
            // privBerZeit comes first, so ofKeAllg is set after its size rather than at zero.
            offset += privBerZeit_Size;
            MemFa.ofKeAllg = (ushort)offset;
            offset += kePrg_name_Size;
            offset += kePrg_pin_Size;
            offset += kePrg_kaBer_Size;
            offset += kePrg_pef_Size;
            offset += kePrg_af_Size;
            offset += kePrg_bits_Size;
            offset += kePrg_ppk_Size;
            offset += kePrg_rabatt_Size;
            offset += kePrg_cs_Size;
            offset += park_mpluAnz_Size;
            offset += park_mplu_Size;
            offset += park_nummer_Size;
            offset += boLiAnz_Size;
            offset += boLi_Size;
            offset += anmeldezeit_Size;
            offset += astat_Size;
            offset += fiWegTaste_Size;
            offset += fehlercode_Size;
            offset += bits1_Size;
            offset += bonNr_Size;
            offset += bonNrAufr_Size;
            offset += lfdBonNr_Size;
            offset += lfdRechNr_Size;
            offset += tiNr_Size;
            offset += bits2_Size;
            offset += tempPosten_Size;
            offset += tempTotal_Size;
            offset += umsFkt12_Size;
            offset += umsFkt12ges_Size;
            offset += umsFkt34ges_Size;
            offset += umsFkt5_Size;
            offset += umsges_Size;
            offset += whAbrechBtr_Size;
            offset += whAbrechNr_Size;
            offset += drNr_Size;
            offset += ziNr_Size;
            offset += bits3_Size;
            offset += rechTeilFaktor_Size;
            offset += mltplPrListe_Size;
            offset += sollDM_Size;
            offset += sollEuro_Size;
            offset += gastAnzSep_Size;
            MemFa.ofKeWh = (ushort)offset;
            // Optional parts add zero bytes when their IsNull is true. The next section then
            // starts where this one would have begun, so the section offsets depend on which parts
            // exist.
            offset += fiwegWh_IsNull ? 0 : fiwegWh_Size;
            MemFa.ofKeWhCs = (ushort)offset;
            offset += csWh_IsNull ? 0 : csWh_Size;
            MemFa.ofKeBprListe = (ushort)offset;
            offset += bprListe_Size;            
            MemFa.ofKeKprListe = (ushort)offset;
            offset += kprListe_IsNull ? 0 : kprListe_Size;            
            MemFa.ofKeFpmGangKont = (ushort)offset;
            offset += fpmGaKo_IsNull ? 0 : fpmGaKo_Size;
            MemFa.ofKeUmsT = (ushort)offset;
            offset += keUmsT_Size;
            MemFa.ofKeUmsM = (ushort)offset;
            offset += keUmsM_IsNull ? 0 : keUmsM_Size;
            // keRSize must be stored before the return, because Size reads it back. For example,
            // 10 records of 300 bytes give 3000.
            MemFa.keRSize = (ushort)offset;
            // The total byte count of all records is returned. Anz comes from keAnz, so this is
            // zero when keAnz is zero.
            return Anz * Size;
        }
        /// <summary>
        /// The record area's absolute address is the RAM origin plus the given address, stored as
        /// unsigned.
        /// </summary>
        protected override void OnInit_Ptr(int address)
        {
            MemFa.keRPtr = (uint)(Org + address);
        }
        protected override DataBlockInfo[] OnInit_Cs()
        {
            #region Blocks for Cs-Calculation
            // Each block lists the record bytes that go into the checksum, with a null flag so
            // that absent optional parts can be left out. The order and offsets must follow
            // OnInit_Offsets, or the checksum is taken over the wrong bytes.
            DataBlockInfo[] cs = new DataBlockInfo[] {
                    new DataBlockInfo(false, kePrg_name_Offset, kePrg_cs_Offset - kePrg_name_Offset),
                    new DataBlockInfo(sollDM_IsNull, sollDM_Offset, sollDM_Size - 2),
                    new DataBlockInfo(sollEuro_IsNull, sollEuro_Offset, sollEuro_Size - 2),
                    new DataBlockInfo(fiwegWh_IsNull, fiwegWh_Offset, fiwegWh_Size),

                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().umsatz12, GetOffsetSize<Offset_KE_UMS_12>() - 2),
                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().fiWeg, GetOffsetSize<Offset_FI_WEG>() - 2),
                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().keUgr, GetOffsetSize<Offset_KE_UGR>() - 2),
                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().sonder, GetOffsetSize<Offset_SONDER>() - 2),
                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().storno, GetOffsetSize<Offset_STORNO>() - 2),
                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().fkt34, GetOffsetSize<Offset_FKT_34>() - 2),
                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().kass, GetOffsetSize<Offset_KE_KASS>() - 2),
                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().keGang, GetOffsetSize<Offset_KE_GANG_UMS>() - 2),
                    new DataBlockInfo(keUmsT_IsNull, keUmsT_Offset + (int)GetOffset<Offset_KE_UMS>().gast, GetOffsetSize<Offset_GAST_UMS_ANZ>() - 2),

                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().umsatz12, GetOffsetSize<Offset_KE_UMS_12>() - 2), 
                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().fiWeg, GetOffsetSize<Offset_FI_WEG>() - 2),
                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().keUgr, GetOffsetSize<Offset_KE_UGR>() - 2),
                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().sonder, GetOffsetSize<Offset_SONDER>() - 2),
                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().storno, GetOffsetSize<Offset_STORNO>() - 2),
                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().fkt34, GetOffsetSize<Offset_FKT_34>() - 2),
                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().kass, GetOffsetSize<Offset_KE_KASS>() - 2),
                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().keGang, GetOffsetSize<Offset_KE_GANG_UMS>() - 2),
                    new DataBlockInfo(keUmsM_IsNull, keUmsM_Offset + (int)GetOffset<Offset_KE_UMS>().gast, GetOffsetSize<Offset_GAST_UMS_ANZ>() - 2),

                };
            #endregion
            return cs;
        }        
        /// <summary>
        /// This sets defaults for the current record. It writes only the name attribute, name text,
        /// PIN and kaBer, and every other field keeps what the buffer already holds.
        /// </summary>
        internal override void OnDefault(int record)
        {
            kePrg_name_attr = new bits8<Offset_KSTR_ATTR>(0x81);
            // An empty string is written into the fixed-size name field.
            kePrg_name_str = "";
            kePrg_pin = 0;
            // 0xFFFE sets all sixteen bits except the lowest one.
            kePrg_kaBer = new bits16<Offset_KA_BER>(0xFFFE);            
        }
        /// <summary>
        /// Fields are copied from another record, grouped by storage area. The type flags may be
        /// combined, so several groups can be copied in one call. The cast throws
        /// InvalidCastException if the accessor is not a MemKeR.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            MemKeR src = (MemKeR)accessor;
            // The program-area group includes kePrg_cs, so the copied checksum arrives together
            // with the bytes it covers.
            if ((type & DataMergeType.eProgSp) != 0)
            {                
                kePrg_name_CopyCurrent(src);
                kePrg_pin_CopyCurrent(src);
                kePrg_kaBer_CopyCurrent(src);
                kePrg_pef_CopyCurrent(src);
                kePrg_af_CopyCurrent(src);
                kePrg_bits_CopyCurrent(src);
                kePrg_ppk_CopyCurrent(src);
                kePrg_rabatt_CopyCurrent(src);
                kePrg_cs_CopyCurrent(src);
            }
            // This is the working-area group.
            if ((type & DataMergeType.eArbeitSp) != 0)
            {                
                privBerZeit_CopyCurrent(src);
                park_mpluAnz_CopyCurrent(src);
                park_mplu_CopyCurrent(src);
                park_nummer_CopyCurrent(src);
                boLiAnz_CopyCurrent(src);
                boLi_CopyCurrent(src);
                anmeldezeit_CopyCurrent(src);
                astat_CopyCurrent(src);
                fiWegTaste_CopyCurrent(src);
                fehlercode_CopyCurrent(src);
                bits1_CopyCurrent(src);
                bonNr_CopyCurrent(src);
                bonNrAufr_CopyCurrent(src);
                lfdBonNr_CopyCurrent(src);
                lfdRechNr_CopyCurrent(src);
                tiNr_CopyCurrent(src);
                bits2_CopyCurrent(src);
                tempPosten_CopyCurrent(src);
                tempTotal_CopyCurrent(src);
                umsFkt12_CopyCurrent(src);
                umsFkt12ges_CopyCurrent(src); 
                umsFkt34ges_CopyCurrent(src);
                umsFkt5_CopyCurrent(src);
                umsges_CopyCurrent(src);
                whAbrechBtr_CopyCurrent(src);
                whAbrechNr_CopyCurrent(src);                
                drNr_CopyCurrent(src);
                ziNr_CopyCurrent(src);
                bits3_CopyCurrent(src);
                rechTeilFaktor_CopyCurrent(src);
                mltplPrListe_CopyCurrent(src);
                
            }
            // The sales-area group holds the optional parts. Each one is copied only where both
            // records have it, because every CopyCurrent checks IsNull on both sides.
            if ((type & DataMergeType.eUmsatzSp) != 0)
            {
                sollDM_CopyCurrent(src);
                sollEuro_CopyCurrent(src);
                gastAnzSep_CopyCurrent(src);
                fiwegWh_CopyCurrent(src);
                csWh_CopyCurrent(src);
                bprListe_CopyCurrent(src);
                kprListe_CopyCurrent(src);
                fpmGaKo_CopyCurrent(src);
                keUmsT_CopyCurrent(src);
                keUmsM_CopyCurrent(src);
            }
        }        
        #region Element privBerZeit - Private Berechnungszeit
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void privBerZeit_CopyCurrent(MemKeR src)
        {
            // Nothing is copied unless both this record and src hold the element. Both sizes are
            // passed so that Copy sees the lengths of both records.
            if (!privBerZeit_IsNull && !src.privBerZeit_IsNull)
            {
                // CurrentModified takes the result of the copy, as every writer in this class
                // does.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + privBerZeit_Offset, src.Buffer, src.CurrentOffset + src.privBerZeit_Offset, privBerZeit_Size, src.privBerZeit_Size);
            }
        }
        /// <summary>
        /// privBerZeit is always present here, so the null checks below never throw.
        /// </summary>
        public bool privBerZeit_IsNull { get { return false; } }
        public int privBerZeit_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().privBerZeit; } }
        public int privBerZeit_Size { get { return GetOffsetSize<Offset_ZEIT>(); } }
        public DateTime privBerZeit
        {
            get
            {
                if (privBerZeit_IsNull) throw new InvalidOperationException("MemKeR.privBerZeit_IsNull");
                return DataConverter.GetDateTime(Buffer, CurrentOffset + privBerZeit_Offset);
            }
            set
            {
                if (privBerZeit_IsNull) throw new InvalidOperationException("MemKeR.privBerZeit_IsNull");
                CurrentModified = DataConverter.SetDateTime(Buffer, CurrentOffset + privBerZeit_Offset, value);
            }
        }
        #endregion
        #region Element kePrg_name - Programmschalter
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_name_CopyCurrent(MemKeR src)
        {
            if (!kePrg_name_IsNull && !src.kePrg_name_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_name_Offset, src.Buffer, src.CurrentOffset + src.kePrg_name_Offset, kePrg_name_Size, src.kePrg_name_Size);
            }
        }
        public bool kePrg_name_IsNull { get { return false; } }
        public int kePrg_name_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_name; } }
        public int kePrg_name_Size { get { return GetOffsetSize<Offset_KSTR10>(); } }
        /// <summary>
        /// The name is a KSTR10 block, with an attribute byte at attr and the text at str.
        /// </summary>
        public bits8<Offset_KSTR_ATTR> kePrg_name_attr
        {
            get
            {
                if (kePrg_name_IsNull) throw new InvalidOperationException("MemKeR.kePrg_name_IsNull");
                return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + kePrg_name_Offset + (int)GetOffset<Offset_KSTR10>().attr));
            }
            set
            {
                if (kePrg_name_IsNull) throw new InvalidOperationException("MemKeR.kePrg_name_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + kePrg_name_Offset + (int)GetOffset<Offset_KSTR10>().attr, value.Data);
            }
        }
        public string kePrg_name_str
        {
            get
            {
                if (kePrg_name_IsNull) throw new InvalidOperationException("MemKeR.kePrg_name_IsNull");
                // The text length is the whole KSTR10 size minus the str offset. For example, a
                // 12-byte block with str at 2 gives 10 bytes. The bytes are converted using the
                // data set's CodePage.
                return BufferConverter.GetString(Buffer, CurrentOffset + kePrg_name_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, this.Data.CodePage);
            }
            set
            {
                if (kePrg_name_IsNull) throw new InvalidOperationException("MemKeR.kePrg_name_IsNull");
                // The text is written into the same fixed-length window, using the record's
                // CodePage.
                CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + kePrg_name_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, value, this.Data.CodePage);
            }
        }
        #endregion
        #region Element kePrg_pin - PIN-Nummer Programmierungsschalter
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_pin_CopyCurrent(MemKeR src)
        {
            if (!kePrg_pin_IsNull && !src.kePrg_pin_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_pin_Offset, src.Buffer, src.CurrentOffset + src.kePrg_pin_Offset, kePrg_pin_Size, src.kePrg_pin_Size);
            }
        }
        public bool kePrg_pin_IsNull { get { return false; } }
        public int kePrg_pin_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_pin; } }
        /// <summary>
        /// The PIN is a fixed two-byte field, read and written as an unsigned 16-bit value.
        /// </summary>
        public int kePrg_pin_Size { get { return 2; } }
        public ushort kePrg_pin
        {
            get
            {
                if (kePrg_pin_IsNull) throw new InvalidOperationException("MemKeR.kePrg_pin_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + kePrg_pin_Offset, true);
            }
            set
            {
                if (kePrg_pin_IsNull) throw new InvalidOperationException("MemKeR.kePrg_pin_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + kePrg_pin_Offset, value, true);
            }
        }
        #endregion
        #region Element kePrg_kaBer - PLU-Kassenberechtigung
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_kaBer_CopyCurrent(MemKeR src)
        {
            if (!kePrg_kaBer_IsNull && !src.kePrg_kaBer_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_kaBer_Offset, src.Buffer, src.CurrentOffset + src.kePrg_kaBer_Offset, kePrg_kaBer_Size, src.kePrg_kaBer_Size);
            }
        }
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object that are coverd by a given mask
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        /// <param name="mask">Mask that define what is copied</param>
        public void kePrg_kaBer_CopyCurrent(MemKeR src, int mask)
        {
            if (!kePrg_kaBer_IsNull && !src.kePrg_kaBer_IsNull)
            {
                // CopyBits gets this record's kaBer size.
                CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + kePrg_kaBer_Offset, src.Buffer, src.CurrentOffset + src.kePrg_kaBer_Offset, mask, kePrg_kaBer_Size);
            }
        }
        public bool kePrg_kaBer_IsNull { get { return false; } }
        public int kePrg_kaBer_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_kaBer; } }
        public int kePrg_kaBer_Size { get { return 2; } }
        public bits16<Offset_KA_BER> kePrg_kaBer
        {
            get
            {
                if (kePrg_kaBer_IsNull) throw new InvalidOperationException("MemKeR.kePrg_kaBer_IsNull");
                return new bits16<Offset_KA_BER>(BufferConverter.GetUInt16(Buffer, CurrentOffset + kePrg_kaBer_Offset, true));
            }
            set
            {
                if (kePrg_kaBer_IsNull) throw new InvalidOperationException("MemKeR.kePrg_kaBer_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + kePrg_kaBer_Offset, value.Data, true);
            }
        }
        #endregion
        #region Element kePrg_pef - Programmanforderungs-Flags
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_pef_CopyCurrent(MemKeR src)
        {
            if (!kePrg_pef_IsNull && !src.kePrg_pef_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_pef_Offset, src.Buffer, src.CurrentOffset + src.kePrg_pef_Offset, kePrg_pef_Size, src.kePrg_pef_Size);
            }
        }
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object that are coverd by a given mask
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        /// <param name="mask">Mask that define what is copied</param>
        public void kePrg_pef_CopyCurrent(MemKeR src, int mask)
        {
            if (!kePrg_pef_IsNull && !src.kePrg_pef_IsNull)
            {
                CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + kePrg_pef_Offset, src.Buffer, src.CurrentOffset + src.kePrg_pef_Offset, mask, kePrg_pef_Size);
            }
        }
        public bool kePrg_pef_IsNull { get { return false; } }
        public int kePrg_pef_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_pef; } }
        public int kePrg_pef_Size { get { return 1; } }
        public bits8<Offset_KE_PRG_PEF> kePrg_pef
        {
            get
            {
                if (kePrg_pef_IsNull) throw new InvalidOperationException("MemKeR.kePrg_pef_IsNull");
                return new bits8<Offset_KE_PRG_PEF>(BufferConverter.GetByte(Buffer, CurrentOffset + kePrg_pef_Offset));
            }
            set
            {
                if (kePrg_pef_IsNull) throw new InvalidOperationException("MemKeR.kePrg_pef_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + kePrg_pef_Offset, value.Data);
            }
        }
        #endregion
        #region Element kePrg_af - Programmschalter Adressierungs-Flags
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_af_CopyCurrent(MemKeR src)
        {
            if (!kePrg_af_IsNull && !src.kePrg_af_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_af_Offset, src.Buffer, src.CurrentOffset + src.kePrg_af_Offset, kePrg_af_Size, src.kePrg_af_Size);
            }
        }
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object that are coverd by a given mask
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        /// <param name="mask">Mask that define what is copied</param>
        public void kePrg_af_CopyCurrent(MemKeR src, int mask)
        {
            if (!kePrg_af_IsNull && !src.kePrg_af_IsNull)
            {
                CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + kePrg_af_Offset, src.Buffer, src.CurrentOffset + src.kePrg_af_Offset, mask, kePrg_af_Size);
            }
        }
        public bool kePrg_af_IsNull { get { return false; } }
        public int kePrg_af_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_af; } }
        public int kePrg_af_Size { get { return 1; } }
        public bits8<Offset_KE_PRG_AF> kePrg_af
        {
            get
            {
                if (kePrg_af_IsNull) throw new InvalidOperationException("MemKeR.kePrg_af_IsNull");
                return new bits8<Offset_KE_PRG_AF>(BufferConverter.GetByte(Buffer, CurrentOffset + kePrg_af_Offset));
            }
            set
            {
                if (kePrg_af_IsNull) throw new InvalidOperationException("MemKeR.kePrg_af_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + kePrg_af_Offset, value.Data);
            }
        }
        #endregion
        #region Element kePrg_bits - Programmschalter Bits
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_bits_CopyCurrent(MemKeR src)
        {
            if (!kePrg_bits_IsNull && !src.kePrg_bits_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_bits_Offset, src.Buffer, src.CurrentOffset + src.kePrg_bits_Offset, kePrg_bits_Size, src.kePrg_bits_Size);
            }
        }
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object that are coverd by a given mask
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        /// <param name="mask">Mask that define what is copied</param>
        public void kePrg_bits_CopyCurrent(MemKeR src, int mask)
        {
            if (!kePrg_bits_IsNull && !src.kePrg_bits_IsNull)
            {
                CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + kePrg_bits_Offset, src.Buffer, src.CurrentOffset + src.kePrg_bits_Offset, mask, kePrg_bits_Size);
            }
        }
        public bool kePrg_bits_IsNull { get { return false; } }
        public int kePrg_bits_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_bits; } }
        public int kePrg_bits_Size { get { return 2; } }
        public bits16<Offset_KE_PRG_BITS> kePrg_bits
        {
            get
            {
                if (kePrg_bits_IsNull) throw new InvalidOperationException("MemKeR.kePrg_bits_IsNull");
                return new bits16<Offset_KE_PRG_BITS>(BufferConverter.GetUInt16(Buffer, CurrentOffset + kePrg_bits_Offset, true));
            }
            set
            {
                if (kePrg_bits_IsNull) throw new InvalidOperationException("MemKeR.kePrg_bits_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + kePrg_bits_Offset, value.Data, true);
            }
        }
        #endregion
        #region Element kePrg_ppk - PLU-Preiskennzeichnung
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_ppk_CopyCurrent(MemKeR src)
        {
            if (!kePrg_ppk_IsNull && !src.kePrg_ppk_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_ppk_Offset, src.Buffer, src.CurrentOffset + src.kePrg_ppk_Offset, kePrg_ppk_Size, src.kePrg_ppk_Size);
            }
        }
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object that are coverd by a given mask
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        /// <param name="mask">Mask that define what is copied</param>
        public void kePrg_ppk_CopyCurrent(MemKeR src, int mask)
        {
            if (!kePrg_ppk_IsNull && !src.kePrg_ppk_IsNull)
            {
                CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + kePrg_ppk_Offset, src.Buffer, src.CurrentOffset + src.kePrg_ppk_Offset, mask, kePrg_ppk_Size);
            }
        }
        public bool kePrg_ppk_IsNull { get { return false; } }
        public int kePrg_ppk_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_ppk; } }
        public int kePrg_ppk_Size { get { return 2; } }
        public bits16<Offset_KE_PRG_PPK> kePrg_ppk
        {
            get
            {
                if (kePrg_ppk_IsNull) throw new InvalidOperationException("MemKeR.kePrg_ppk_IsNull");
                return new bits16<Offset_KE_PRG_PPK>(BufferConverter.GetUInt16(Buffer, CurrentOffset + kePrg_ppk_Offset, true));
            }
            set
            {
                if (kePrg_ppk_IsNull) throw new InvalidOperationException("MemKeR.kePrg_ppk_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + kePrg_ppk_Offset, value.Data, true);
            }
        }
        #endregion
        #region Element kePrg_rabatt - Prozentsatz Preisnachlass (%RBS)
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_rabatt_CopyCurrent(MemKeR src)
        {
            if (!kePrg_rabatt_IsNull && !src.kePrg_rabatt_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_rabatt_Offset, src.Buffer, src.CurrentOffset + src.kePrg_rabatt_Offset, kePrg_rabatt_Size, src.kePrg_rabatt_Size);
            }
        }
        public bool kePrg_rabatt_IsNull { get { return false; } }
        public int kePrg_rabatt_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_rabatt; } }
        /// <summary>
        /// The discount is stored as a four-byte integer scaled to two decimal places, so a stored
        /// 1250 reads as 12.50.
        /// </summary>
        public int kePrg_rabatt_Size { get { return 4; } }
        public decimal kePrg_rabatt
        {
            get
            {
                if (kePrg_rabatt_IsNull) throw new InvalidOperationException("MemKeR.kePrg_rabatt_IsNull");
                // Two decimal places are used when reading, so a value with more places set
                // through the setter cannot be read back with them.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + kePrg_rabatt_Offset, 2, true);
            }
            set
            {
                if (kePrg_rabatt_IsNull) throw new InvalidOperationException("MemKeR.kePrg_rabatt_IsNull");
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + kePrg_rabatt_Offset, value, 2, true);
            }
        }
        #endregion
        #region Element kePrg_cs - Checksumme für Programmierschalter und Parkplätze
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void kePrg_cs_CopyCurrent(MemKeR src)
        {
            if (!kePrg_cs_IsNull && !src.kePrg_cs_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kePrg_cs_Offset, src.Buffer, src.CurrentOffset + src.kePrg_cs_Offset, kePrg_cs_Size, src.kePrg_cs_Size);
            }
        }
        public bool kePrg_cs_IsNull { get { return false; } }
        /// <summary>
        /// kePrg_cs sits directly after the range covered by the first checksum block. Its offset
        /// is that block's end.
        /// </summary>
        public int kePrg_cs_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().kePrg_cs; } }
        public int kePrg_cs_Size { get { return 2; } }
        /// <summary>
        /// This gives raw access to the stored checksum. Setting it here does not recompute it.
        /// </summary>
        public ushort kePrg_cs
        {
            get
            {
                if (kePrg_cs_IsNull) throw new InvalidOperationException("MemKeR.kePrg_cs_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + kePrg_cs_Offset, true);
            }
            set
            {
                if (kePrg_cs_IsNull) throw new InvalidOperationException("MemKeR.kePrg_cs_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + kePrg_cs_Offset, value, true);
            }
        }
        #endregion
        #region Element park_mpluAnz - Anzahl belegter Parkplätze FMPLUNB
        /// <summary>
        /// Method that copies the content of the Element of the Data-Object from a given Object to the current Object
        /// </summary>
        /// <param name="src">Source that contain the new Value to be set in the current Object</param>
        public void park_mpluAnz_CopyCurrent(MemKeR src)
        {
            if (!park_mpluAnz_IsNull && !src.park_mpluAnz_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + park_mpluAnz_Offset, src.Buffer, src.CurrentOffset + src.park_mpluAnz_Offset, park_mpluAnz_Size, src.park_mpluAnz_Size);
            }
        }
        public bool park_mpluAnz_IsNull { get { return false; } }
        public int park_mpluAnz_Offset { get { return (int)GetOffset<Offset_KE_ALLG>().park_mpluAnz; } }
        /// <summary>
        /// This is a fixed two-byte count with only copy, offset and size members, so no typed
        /// getter or setter exists.
        /// </summary>
        public int park_mpluAnz_Size { get { return 2; } }
        #endregion
    }
}
