/*
 * Reads and writes the fields of fixed-size records kept in a shared byte buffer, one record per
 * entry of a block whose count, record size and start pointer are stored in the MemFa settings
 * object. OnInit_Offsets must run before any field access: it walks the fields in layout order,
 * stores each field's byte offset back into MemFa and derives the record size. Optional fields
 * take zero bytes when their bit in MemFa.softwFo or MemFa.newPriceBit is clear. Every typed
 * property then addresses Buffer at CurrentOffset plus the stored offset, behind a matching
 * _IsNull guard. The _CopyCurrent helpers and OnMerge move fields between two accessors, and Key
 * is delegated to the MemPluF accessor at the same record index.
 */
using System;
using System.Text;
using GalleMex.DataTypes;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using GalleMex.Offset.Impl._2_2;

namespace GalleMex.Accessor.Impl
{
    #region MemPluR

    /// <summary>
    /// class MemPluR.
    /// </summary>
    public sealed class MemPluR : DataAccessor
    {
        #region constructor

        /// <summary>
        /// constructor MemPluR.
        /// </summary>
        /// <param name="data">block acceesors.</param>
        public MemPluR(DataAccessors data)
            : base(data)
        {
        }

        #endregion

        #region fields

        /// <summary>
        /// access MemFa.
        /// </summary>
        public MemFa MemFa
        {
            // Both MemFa and MemRa come from the shared DataAccessors set passed to the
            // constructor. MemFa holds the offsets, record size, record count, pointer and feature
            // bits that nearly every member of this class reads, so it must be fully set up before
            // this accessor is used.
            get { return Data.MemFa; }
        }

        /// <summary>
        /// access MemRa.
        /// </summary>
        public MemRa MemRa
        {
            // Passes through the MemRa accessor from the same shared DataAccessors set, so callers
            // can reach it through this record accessor.
            get { return Data.MemRa; }
        }

        /// <summary>
        /// Org of MemPluR in absolute memory.
        /// </summary>
        public override int Org
        {
            // The block's origin is the shared RAM origin held in Data; OnInit_Ptr adds a relative
            // address to this value to form the absolute pointer stored in MemFa.pluRPtr.
            get { return Data.OrgRam; }
        }

        /// <summary>
        /// Anz of MemPluR.
        /// </summary>
        public override int Anz
        {
            // The record count comes from MemFa.pluAnz, so it has to be set there before
            // OnInit_Offsets runs, because that method's return value multiplies this count by
            // Size.
            get { return MemFa.pluAnz; }
        }

        /// <summary>
        /// Size of block.
        /// </summary>
        public override int Size
        {
            // Returns the record size that OnInit_Offsets writes into MemFa.pluRSize. Before that
            // method runs this returns whatever MemFa already held, so Size and the per-field
            // offsets only agree with each other after initialization.
            get { return MemFa.pluRSize; }
        }

        /// <summary>
        /// Ptr to beginapp of MemFa.
        /// </summary>
        public override int Ptr
        {
            // The pointer is stored as uint in MemFa and cast to int here; under C#'s default
            // unchecked conversion a stored value above int.MaxValue would come back negative.
            get { return (int) MemFa.pluRPtr; }
            // The internal setter writes straight through to MemFa.pluRPtr, the same field that
            // OnInit_Ptr fills, so whichever of the two runs last decides the pointer.
            internal set { MemFa.pluRPtr = (uint) value; }
        }

        /// <summary>
        /// OnInit_Offsets
        /// </summary>
        protected override int OnInit_Offsets()
        {
            // Fields are laid out back to back in the order below, starting at byte 0 of each
            // record. Each step first stores the running offset into MemFa and then adds the
            // field's size, so a field's offset is the sum of the sizes of every field before it.
            int ofs = 0;
            // kaBer is always present and two bytes long, so it sits at offset 0 and text1 always
            // starts at offset 2.
            MemFa.ofPluKaBer = (ushort) (ofs);
            ofs += kaBer_Size;
            MemFa.ofPluText1 = (ushort) (ofs);
            ofs += text1_Size;
            MemFa.ofPluText2 = (ushort) (ofs);
            // Optional fields still receive an offset, but add zero bytes when their _IsNull
            // property is true. An absent field therefore shares its offset with the next field
            // and takes no room in the record, and its accessors refuse access instead of reading
            // that shared position.
            ofs += text2_IsNull ? 0 : text2_Size;
            MemFa.ofPluPreis1 = (ushort) (ofs);
            ofs += preis1_Size;
            // Worked example: if preis1 sits at offset P, then with preis2 present preis2 lands at
            // P+4 and preis3 at P+8; with preis2 absent, preis2 and preis3 both land at P+4 and
            // every later field moves four bytes forward.
            MemFa.ofPluPreis2 = (ushort) (ofs);
            ofs += preis2_IsNull ? 0 : preis2_Size;
            MemFa.ofPluPreis3 = (ushort) (ofs);
            ofs += preis3_IsNull ? 0 : preis3_Size;
            // preis4 to preis9 follow preis3 in the layout and are gated by MemFa.newPriceBit
            // rather than softwFo, so the two flag sets together decide where each later field
            // lands. Changing either flag set after this method has run makes the _IsNull results
            // disagree with the stored offsets.
            MemFa.ofPluPreis4 = (ushort) (ofs);
            ofs += preis4_IsNull ? 0 : preis4_Size;
            MemFa.ofPluPreis5 = (ushort) (ofs);
            ofs += preis5_IsNull ? 0 : preis5_Size;
            MemFa.ofPluPreis6 = (ushort) (ofs);
            ofs += preis6_IsNull ? 0 : preis6_Size;
            MemFa.ofPluPreis7 = (ushort) (ofs);
            ofs += preis7_IsNull ? 0 : preis7_Size;
            MemFa.ofPluPreis8 = (ushort) (ofs);
            ofs += preis8_IsNull ? 0 : preis8_Size;
            MemFa.ofPluPreis9 = (ushort) (ofs);
            ofs += preis9_IsNull ? 0 : preis9_Size;
            // The awFenst area has no null check here because awFenst_IsNull is constant false; it
            // always takes four entries of the Offset_AWF_REFERENZ size.
            MemFa.ofPluAuswFenster = (ushort) (ofs);
            ofs += awFenst_Size;
            // The pluAusweichDrucker area is present only when the erwAuswDruck bit of softwFo is
            // set and otherwise adds nothing.
            MemFa.ofPluAusweichDrucker = (ushort) (ofs);
            ofs += pluAusweichDrucker_IsNull ? 0 : pluAusweichDrucker_Size;
            // bestell and lager both test the same lager bit, so they are laid out together or
            // dropped together, adding 8 bytes or none.
            MemFa.ofPluBestell = (ushort) (ofs);
            ofs += bestell_IsNull ? 0 : bestell_Size;
            MemFa.ofPluLager = (ushort) (ofs);
            ofs += lager_IsNull ? 0 : lager_Size;
            // ums1T is always present; ums2T to ums9T follow in sequence, each gated by the same
            // bit as the price with the same number, so a record carrying preis2 also carries
            // ums2T.
            MemFa.ofPluUmsAnz1T = (ushort) (ofs);
            ofs += ums1T_Size;
            MemFa.ofPluUmsAnz2T = (ushort) (ofs);
            ofs += ums2T_IsNull ? 0 : ums2T_Size;
            MemFa.ofPluUmsAnz3T = (ushort) (ofs);
            ofs += ums3T_IsNull ? 0 : ums3T_Size;
            MemFa.ofPluUmsAnz4T = (ushort) (ofs);
            ofs += ums4T_IsNull ? 0 : ums4T_Size;
            MemFa.ofPluUmsAnz5T = (ushort) (ofs);
            ofs += ums5T_IsNull ? 0 : ums5T_Size;
            MemFa.ofPluUmsAnz6T = (ushort) (ofs);
            ofs += ums6T_IsNull ? 0 : ums6T_Size;
            MemFa.ofPluUmsAnz7T = (ushort) (ofs);
            ofs += ums7T_IsNull ? 0 : ums7T_Size;
            MemFa.ofPluUmsAnz8T = (ushort) (ofs);
            ofs += ums8T_IsNull ? 0 : ums8T_Size;
            MemFa.ofPluUmsAnz9T = (ushort) (ofs);
            ofs += ums9T_IsNull ? 0 : ums9T_Size;
            // ums1M to ums9M add the berMonat bit on top: ums1M needs only berMonat, the others
            // need berMonat and the matching price bit, so clearing berMonat drops all nine of
            // them from the layout.
            MemFa.ofPluUmsAnz1M = (ushort) (ofs);
            ofs += ums1M_IsNull ? 0 : ums1M_Size;
            MemFa.ofPluUmsAnz2M = (ushort) (ofs);
            ofs += ums2M_IsNull ? 0 : ums2M_Size;
            MemFa.ofPluUmsAnz3M = (ushort) (ofs);
            ofs += ums3M_IsNull ? 0 : ums3M_Size;
            MemFa.ofPluUmsAnz4M = (ushort) (ofs);
            ofs += ums4M_IsNull ? 0 : ums4M_Size;
            MemFa.ofPluUmsAnz5M = (ushort) (ofs);
            ofs += ums5M_IsNull ? 0 : ums5M_Size;
            MemFa.ofPluUmsAnz6M = (ushort) (ofs);
            ofs += ums6M_IsNull ? 0 : ums6M_Size;
            MemFa.ofPluUmsAnz7M = (ushort) (ofs);
            ofs += ums7M_IsNull ? 0 : ums7M_Size;
            MemFa.ofPluUmsAnz8M = (ushort) (ofs);
            ofs += ums8M_IsNull ? 0 : ums8M_Size;
            MemFa.ofPluUmsAnz9M = (ushort) (ofs);
            ofs += ums9M_IsNull ? 0 : ums9M_Size;
            // cs is placed last and is always two bytes, so its offset equals the size of
            // everything before it and the finished record size is cs_Offset plus 2.
            MemFa.ofPluCs = (ushort) (ofs);
            ofs += cs_Size;
            // The record size is truncated to ushort like every offset above, so a layout beyond
            // 65535 bytes would wrap. Size reads this field back, which is why the return below
            // can use Size only after this assignment.
            MemFa.pluRSize = (ushort) (ofs);
            // Returns the byte count of the whole block, all Anz records times the record size
            // just computed; for example 500 records of 120 bytes give 60000.
            return Anz*Size;
        }

        /// <summary>
        /// OnInit_Ptr
        /// </summary>
        protected override void OnInit_Ptr(int address)
        {
            // Turns the block-relative address into an absolute one by adding the RAM origin; for
            // example Org 4096 and address 256 give pluRPtr 4352, which the Ptr getter then
            // returns.
            MemFa.pluRPtr = (uint) (Org + address);
        }

        /// <summary>
        /// OnInit_Cs
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            // Describes the record to the base class as a single DataBlockInfo built from false, 0
            // and cs_Offset. Because cs is the last field, cs_Offset equals the number of bytes
            // that precede the two cs bytes in each record.
            DataBlockInfo[] blocks = new DataBlockInfo[]
                                         {
                                             new DataBlockInfo(false, 0, cs_Offset)
                                         };
            return blocks;
        }

        #endregion

        #region Get/SetValue

        #region Key

        /// <summary>
        /// access Key.
        /// </summary>
        public override ulong Key
        {
            get
            {
                // The key is not stored in this record's bytes but in the MemPluF accessor; that
                // accessor is first moved to this accessor's CurrentRecord so both refer to the
                // same record index.
                MemPluF memPluF = Data.MemPluF;
                // Without this step the key of whatever record MemPluF last pointed at would be
                // returned instead of the key for this record.
                memPluF.CurrentRecord = CurrentRecord;
                return memPluF.Key;
            }
            set
            {
                // The setter aligns MemPluF to the same record index before writing, so the key is
                // stored for the record this accessor is positioned on.
                MemPluF memPluF = Data.MemPluF;
                memPluF.CurrentRecord = CurrentRecord;
                memPluF.Key = value;
            }
        }

        #endregion

        /// <summary>
        /// OnDefault.
        /// </summary>
        internal override void OnDefault(int record)
        {
            // Writes starting values into the current record: a fixed bit pattern for kaBer and a
            // fixed attribute byte for each text field the layout contains.
            kaBer = new bits16<Offset_KA_BER>(0xFFFE);
            text1_attr = new bits8<Offset_KSTR_ATTR>(0x81);
            // text2 is only touched when the layout includes it, because the text2_attr setter
            // throws InvalidOperationException whenever text2_IsNull is true.
            if (!text2_IsNull)
            {
                text2_attr = new bits8<Offset_KSTR_ATTR>(0x81);
            }
        }


        /// <summary>
        /// OnMerge.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            // The cast requires accessor to be a MemPluR; any other accessor type throws
            // InvalidCastException here, before anything is copied into this record.
            MemPluR src = (MemPluR) accessor;
            // type is a bit set. The eProgSp bit copies kaBer, both texts, all nine prices,
            // awFenst, the pluAusweichDrucker bytes, bestell and lager from src's current record
            // into this accessor's current record.
            if ((type & DataMergeType.eProgSp) != 0)
            {
                // The call order inside each group has no effect on the result: each copy touches
                // its own byte range and skips itself when either side lacks the field. If src has
                // preis4 cleared but this record has it, preis4 here keeps its previous value.
                kaBer_CopyCurrent(src);
                text1_CopyCurrent(src);
                text2_CopyCurrent(src);
                preis1_CopyCurrent(src);
                preis2_CopyCurrent(src);
                preis3_CopyCurrent(src);
                awFenst_CopyCurrent(src);
                pluAusweichDrucker_CopyCurrent(src);
                bestell_CopyCurrent(src);
                lager_CopyCurrent(src);
                preis4_CopyCurrent(src);
                preis5_CopyCurrent(src);
                preis6_CopyCurrent(src);
                preis7_CopyCurrent(src);
                preis8_CopyCurrent(src);
                preis9_CopyCurrent(src);
            }
            // The eUmsatzSp bit copies lager, every ums counter and the cs word. With both bits
            // set, lager is copied twice from the same source bytes, which leaves the same result.
            if ((type & DataMergeType.eUmsatzSp) != 0)
            {
                lager_CopyCurrent(src);
                ums1T_CopyCurrent(src);
                ums2T_CopyCurrent(src);
                ums3T_CopyCurrent(src);
                ums1M_CopyCurrent(src);
                ums2M_CopyCurrent(src);
                ums3M_CopyCurrent(src);
                ums4T_CopyCurrent(src);
                ums5T_CopyCurrent(src);
                ums6T_CopyCurrent(src);
                ums7T_CopyCurrent(src);
                ums8T_CopyCurrent(src);
                ums9T_CopyCurrent(src);
                ums4M_CopyCurrent(src);
                ums5M_CopyCurrent(src);
                ums6M_CopyCurrent(src);
                ums7M_CopyCurrent(src);
                ums8M_CopyCurrent(src);
                ums9M_CopyCurrent(src);
                // cs is copied only under eUmsatzSp, so a merge with just eProgSp leaves this
                // record's cs word unchanged while its other bytes take src's values.
                cs_CopyCurrent(src);
            }
        }

        #region kaBer

        /// <summary>
        /// Copy kaBer from current of src.
        /// </summary>
        public void kaBer_CopyCurrent(MemPluR src)
        {
            // Every _CopyCurrent method follows this guard: copy only when the field exists in
            // both this layout and src's, and otherwise leave this record untouched. For kaBer
            // both sides are always present, so the copy always runs.
            if (!kaBer_IsNull && !src.kaBer_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + kaBer_Offset,
                                                       src.Buffer, src.CurrentOffset + src.kaBer_Offset,
                                                       kaBer_Size, src.kaBer_Size);
            }
        }

        /// <summary>
        /// Copy mask kaBer from current of src.
        /// </summary>
        public void kaBer_CopyCurrent(MemPluR src, int mask)
        {
            // Variant of the copy above that hands a bit mask to BufferConverter.CopyBits. Unlike
            // the plain copy it passes only this record's kaBer_Size, which equals src's because
            // kaBer is always two bytes on both sides.
            if (!kaBer_IsNull && !src.kaBer_IsNull)
            {
                CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + kaBer_Offset,
                                                           src.Buffer, src.CurrentOffset + src.kaBer_Offset,
                                                           mask, kaBer_Size);
            }
        }

        /// <summary>
        /// Is null kaBer.
        /// </summary>
        public bool kaBer_IsNull
        {
            // Constant false: kaBer exists in every layout, so its getter and setter never throw
            // InvalidOperationException.
            get { return false; }
        }

        /// <summary>
        /// Offsete kaBer.
        /// </summary>
        public int kaBer_Offset
        {
            // Returns the offset that OnInit_Offsets stored, which is 0 because kaBer is the first
            // field of the record.
            get { return MemFa.ofPluKaBer; }
        }

        /// <summary>
        /// Size kaBer.
        /// </summary>
        public int kaBer_Size
        {
            get { return 2; }
        }

        /// <summary>
        /// Get/Set kaBer.
        /// </summary>
        public bits16<Offset_KA_BER> kaBer
        {
            get
            {
                if (kaBer_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.kaBer_IsNull");
                }
                // Reads the two bytes at the record's base plus kaBer's offset as a UInt16,
                // passing true to GetUInt16 just as the setter passes true to SetUInt16, and wraps
                // the result in bits16<Offset_KA_BER>.
                return new bits16<Offset_KA_BER>(BufferConverter.GetUInt16(Buffer, CurrentOffset + kaBer_Offset, true));
            }
            set
            {
                if (kaBer_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.kaBer_IsNull");
                }
                // Writes value.Data back into the same two bytes and assigns the converter's
                // result to CurrentModified, the pattern every setter and copy method in this
                // class follows.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + kaBer_Offset, value.Data, true);
            }
        }

        #endregion

        #region text1

        /// <summary>
        /// Copy text1 from current of src.
        /// </summary>
        public void text1_CopyCurrent(MemPluR src)
        {
            // text1 always exists on both sides, so this copies the full Offset_KSTR20 area,
            // attribute byte and string bytes together.
            if (!text1_IsNull && !src.text1_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + text1_Offset,
                                                       src.Buffer, src.CurrentOffset + src.text1_Offset,
                                                       text1_Size, src.text1_Size);
            }
        }

        /// <summary>
        /// Is null text1.
        /// </summary>
        public bool text1_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Offset text1.
        /// </summary>
        public int text1_Offset
        {
            get { return MemFa.ofPluText1; }
        }

        /// <summary>
        /// Size text1.
        /// </summary>
        public int text1_Size
        {
            // text1 occupies one whole Offset_KSTR20 structure; the attr and str members used
            // below are byte positions inside that structure, not inside the record.
            get { return GetOffsetSize<Offset_KSTR20>(); }
        }

        /// <summary>
        /// Get/Set text1.attr.
        /// </summary>
        public bits8<Offset_KSTR_ATTR> text1_attr
        {
            get
            {
                if (text1_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.text1_IsNull");
                }
                // The attribute is the single byte at the structure's attr position, counted from
                // text1's offset within the current record.
                return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + text1_Offset +
                                                                                   (int)GetOffset<Offset_KSTR20>().attr));
            }
            set
            {
                if (text1_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.text1_IsNull");
                }
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + text1_Offset +
                                                                  (int)GetOffset<Offset_KSTR20>().attr, value.Data);
            }
        }

        /// <summary>
        /// Get/Set String text1.str.
        /// </summary>
        public string text1_str
        {
            get
            {
                if (text1_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.text1_IsNull");
                }
                // The string area starts at the structure's str position and runs to the
                // structure's end, so its length is the structure size minus str. The bytes are
                // decoded with the code page configured in Data.
                return
                    BufferConverter.GetString(Buffer,
                                              CurrentOffset + text1_Offset + (int)GetOffset<Offset_KSTR20>().str,
                                              GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str,
                                              Data.CodePage);
            }
            set
            {
                if (text1_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.text1_IsNull");
                }
                // Encodes with Data.CodePage into the same fixed window the getter reads; how
                // strings longer or shorter than the window are fitted is left to
                // BufferConverter.SetString.
                CurrentModified = BufferConverter.SetString(Buffer,
                                                            CurrentOffset + text1_Offset + (int)GetOffset<Offset_KSTR20>().str,
                                                            GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str,
                                                            value, Data.CodePage);
            }
        }

        #endregion

        #region text2

        /// <summary>
        /// Copy text2 from current of src.
        /// </summary>
        public void text2_CopyCurrent(MemPluR src)
        {
            // Skipped when either record's layout lacks text2, so copying between blocks
            // configured with different softwFo bits leaves this record's text2 bytes as they
            // were.
            if (!text2_IsNull && !src.text2_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + text2_Offset,
                                                       src.Buffer, src.CurrentOffset + src.text2_Offset,
                                                       text2_Size, src.text2_Size);
            }
        }

        /// <summary>
        /// Is null text2.
        /// </summary>
        public bool text2_IsNull
        {
            get
            {
                // text2 exists only when the text2 bit of MemFa.softwFo is set. The same bit
                // decided in OnInit_Offsets whether text2 got any bytes, so the bit must not
                // change between layout and access.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().text2])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset text2.
        /// </summary>
        public int text2_Offset
        {
            // When text2 is absent this offset equals the offset of preis1, the next field; the
            // guarded accessors below stop any read or write from landing there.
            get { return MemFa.ofPluText2; }
        }

        /// <summary>
        /// Size text2.
        /// </summary>
        public int text2_Size
        {
            // Same size as text1 when present; OnInit_Offsets counts zero bytes for it when its
            // bit is clear, regardless of this value.
            get { return GetOffsetSize<Offset_KSTR20>(); }
        }

        /// <summary>
        /// Get/Set text2.attr.
        /// </summary>
        public bits8<Offset_KSTR_ATTR> text2_attr
        {
            get
            {
                if (text2_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.text2_IsNull");
                }
                // Uses the same attr position inside Offset_KSTR20 as text1_attr, but counted from
                // text2's offset.
                return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + text2_Offset +
                                                                                   (int)GetOffset<Offset_KSTR20>().attr));
            }
            set
            {
                if (text2_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.text2_IsNull");
                }
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + text2_Offset +
                                                                  (int)GetOffset<Offset_KSTR20>().attr, value.Data);
            }
        }

        /// <summary>
        /// Get/Set String text2.str.
        /// </summary>
        public string text2_str
        {
            get
            {
                if (text2_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.text2_IsNull");
                }
                // Same decoding window and code page as text1_str, shifted to text2's offset.
                return
                    BufferConverter.GetString(Buffer,
                                              CurrentOffset + text2_Offset + (int)GetOffset<Offset_KSTR20>().str,
                                              GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str,
                                              Data.CodePage);
            }
            set
            {
                if (text2_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.text2_IsNull");
                }
                // Throws before touching the buffer when text2 is absent, so a caller must check
                // text2_IsNull first when the feature bit may be clear.
                CurrentModified = BufferConverter.SetString(Buffer,
                                                            CurrentOffset + text2_Offset + (int)GetOffset<Offset_KSTR20>().str,
                                                            GetOffsetSize<Offset_KSTR20>() - (int)GetOffset<Offset_KSTR20>().str,
                                                            value, Data.CodePage);
            }
        }

        #endregion

        #region preis1

        /// <summary>
        /// Copy preis1 from current of src.
        /// </summary>
        public void preis1_CopyCurrent(MemPluR src)
        {
            // preis1 is always present, so this copies its four bytes whenever it is called.
            if (!preis1_IsNull && !src.preis1_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis1_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis1_Offset,
                                                       preis1_Size, src.preis1_Size);
            }
        }

        /// <summary>
        /// Is null preis1.
        /// </summary>
        public bool preis1_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Offset preis1.
        /// </summary>
        public int preis1_Offset
        {
            get { return MemFa.ofPluPreis1; }
        }

        /// <summary>
        /// Size preis1.
        /// </summary>
        public int preis1_Size
        {
            // Each price is a four-byte field, which is what OnInit_Offsets adds for it when
            // present.
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis1.
        /// </summary>
        public decimal preis1
        {
            get
            {
                if (preis1_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis1_IsNull");
                }
                // Reads the four bytes as an Int32 turned into decimal, passing MemFa.nksDruck as
                // the decimal-place argument; all prices and all ums amounts share that argument,
                // so they follow the same setting.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis1_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis1_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis1_IsNull");
                }
                // Converts value back with the same nksDruck argument; what happens to a value
                // that does not fit a 32-bit integer is decided inside
                // DataConverter.SetInt32Decimal.
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis1_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region preis2

        /// <summary>
        /// Copy preis2 from current of src.
        /// </summary>
        public void preis2_CopyCurrent(MemPluR src)
        {
            // Skipped unless both layouts include preis2, so merging from a block without preis2
            // keeps this record's preis2 value.
            if (!preis2_IsNull && !src.preis2_IsNull)
            {
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis2_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis2_Offset,
                                                       preis2_Size, src.preis2_Size);
            }
        }

        /// <summary>
        /// Is null preis2.
        /// </summary>
        public bool preis2_IsNull
        {
            get
            {
                // preis2 is gated by its own softwFo bit; the same bit also gates ums2T and,
                // together with berMonat, ums2M, so these three fields appear and disappear
                // together.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis2])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset preis2.
        /// </summary>
        public int preis2_Offset
        {
            // The offset is still defined when preis2 is absent and then equals preis3's offset;
            // the getter and setter below refuse access in that case instead of touching the next
            // field.
            get { return MemFa.ofPluPreis2; }
        }

        /// <summary>
        /// Size preis2.
        /// </summary>
        public int preis2_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis2.
        /// </summary>
        public decimal preis2
        {
            get
            {
                if (preis2_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis2_IsNull");
                }
                // Same scaled Int32 read as preis1, reached only after the feature-bit guard
                // above.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis2_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis2_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis2_IsNull");
                }
                // Throws InvalidOperationException instead of writing when preis2 is absent, so no
                // other field is overwritten through this setter.
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis2_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region preis3

        /// <summary>
        /// Copy preis3 from current of src.
        /// </summary>
        public void preis3_CopyCurrent(MemPluR src)
        {
            if (!preis3_IsNull && !src.preis3_IsNull)
            {
                // Copies preis3 only when both blocks carry it; otherwise the target's bytes stay
                // as they are.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis3_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis3_Offset,
                                                       preis3_Size, src.preis3_Size);
            }
        }

        /// <summary>
        /// Is null preis3.
        /// </summary>
        public bool preis3_IsNull
        {
            get
            {
                // preis3's softwFo bit also gates ums3T and, with berMonat, ums3M.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis3])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset preis3.
        /// </summary>
        public int preis3_Offset
        {
            // When preis3 is absent this offset coincides with preis4's, or with awFenst's if
            // preis4 to preis9 are also absent.
            get { return MemFa.ofPluPreis3; }
        }

        /// <summary>
        /// Size preis3.
        /// </summary>
        public int preis3_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis3.
        /// </summary>
        public decimal preis3
        {
            get
            {
                if (preis3_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis3_IsNull");
                }
                // Same scaled Int32 read as the other prices, using the nksDruck setting of MemFa.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis3_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis3_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis3_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis3_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region awFenst

        /// <summary>
        /// Copy awFenst from current of src.
        /// </summary>
        public void awFenst_CopyCurrent(MemPluR src)
        {
            if (!awFenst_IsNull && !src.awFenst_IsNull)
            {
                // awFenst is always present, so all four entries are copied as one contiguous
                // block.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + awFenst_Offset,
                                                       src.Buffer, src.CurrentOffset + src.awFenst_Offset,
                                                       awFenst_Size, src.awFenst_Size);
            }
        }

        /// <summary>
        /// Is null awFenst.
        /// </summary>
        public bool awFenst_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Offset awFenst.
        /// </summary>
        public int awFenst_Offset
        {
            // Follows the last price field present; with preis2 to preis9 all absent, awFenst
            // starts directly after preis1.
            get { return MemFa.ofPluAuswFenster; }
        }

        /// <summary>
        /// Size awFenst.
        /// </summary>
        public int awFenst_Size
        {
            // Four entries of the Offset_AWF_REFERENZ size each; with an entry size of e bytes the
            // area is 4e bytes.
            get { return GetOffsetSize<Offset_AWF_REFERENZ>()*4; }
        }

        /// <summary>
        /// Anz awFenst.
        /// </summary>
        public int awFenst_Anz
        {
            get
            {
                if (awFenst_IsNull)
                {
                    return 0;
                }
                // Fixed count of four entries; the zero branch above cannot be taken because
                // awFenst_IsNull is constant false.
                return 4;
            }
        }

        /// <summary>
        /// Get awFenst.
        /// </summary>
        public bits8<Offset_AWF_REFERENZ> Get_awFenst(int idx0)
        {
            // Valid indexes are 0 to 3; idx0 of 4 or more throws IndexOutOfRangeException before
            // any byte is read.
            if (idx0 >= awFenst_Anz)
            {
                throw new IndexOutOfRangeException("MemPluR.awFenst_Anz");
            }
            // Each entry starts at idx0 times the entry size, and only its first byte is read into
            // bits8. Example: idx0 3 reads the byte at awFenst_Offset plus 3e, where e is the
            // entry size.
            int subOffset = idx0*GetOffsetSize<Offset_AWF_REFERENZ>();
            return new bits8<Offset_AWF_REFERENZ>(BufferConverter.GetByte(Buffer, CurrentOffset + awFenst_Offset + subOffset));
        }

        /// <summary>
        /// Set awFenst.
        /// </summary>
        public void Set_awFenst(int idx0, bits8<Offset_AWF_REFERENZ> value)
        {
            if (idx0 >= awFenst_Anz)
            {
                throw new IndexOutOfRangeException("MemPluR.awFenst_Anz");
            }
            int subOffset = idx0*GetOffsetSize<Offset_AWF_REFERENZ>();
            // Writes one byte at exactly the position Get_awFenst reads, so a Set followed by a
            // Get with the same index returns the written value.
            CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + awFenst_Offset + subOffset, value.Data);
        }

        #endregion

        #region pluAusweichDrucker

        /// <summary>
        /// Copy pluAusweichDrucker from current of src.
        /// </summary>
        public void pluAusweichDrucker_CopyCurrent(MemPluR src)
        {
            if (!pluAusweichDrucker_IsNull && !src.pluAusweichDrucker_IsNull)
            {
                // Copies the whole byte area at once, which carries both the nr and typ nibbles of
                // every entry.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + pluAusweichDrucker_Offset,
                                                       src.Buffer, src.CurrentOffset + src.pluAusweichDrucker_Offset,
                                                       pluAusweichDrucker_Size, src.pluAusweichDrucker_Size);
            }
        }

        /// <summary>
        /// Is null pluAusweichDrucker.
        /// </summary>
        public bool pluAusweichDrucker_IsNull
        {
            get
            {
                // Gated by the erwAuswDruck bit of softwFo; when clear, the area takes no bytes
                // and every accessor below throws.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().erwAuswDruck])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset pluAusweichDrucker.
        /// </summary>
        public int pluAusweichDrucker_Offset
        {
            // When the area is absent this offset equals bestell's, or lager's, or ums1T's,
            // depending on which of those are present.
            get { return MemFa.ofPluAusweichDrucker; }
        }

        /// <summary>
        /// Size pluAusweichDrucker.
        /// </summary>
        public int pluAusweichDrucker_Size
        {
            // The area is as many bytes as the size of Offset_AUSWEICH_DRUCKER.
            get { return GetOffsetSize<Offset_AUSWEICH_DRUCKER>(); }
        }

        /// <summary>
        /// Anz pluAusweichDrucker.
        /// </summary>
        public int pluAusweichDrucker_Anz
        {
            get
            {
                if (pluAusweichDrucker_IsNull)
                {
                    return 0;
                }
                // The entry count equals the byte size of the area, so each entry is one byte
                // whose low nibble holds nr and whose high nibble holds typ, as the getters and
                // setters below read and write them.
                return GetOffsetSize<Offset_AUSWEICH_DRUCKER>();
            }
        }

        /// <summary>
        /// Get pluAusweichDrucker.nr.
        /// </summary>
        public byte Get_pluAusweichDrucker_nr(int idx0)
        {
            if (pluAusweichDrucker_IsNull)
            {
                throw new InvalidOperationException("MemFa.pluAusweichDrucker_IsNull");
            }
            // The area is copied before the index check, so with idx0 past the end the copy is
            // made and then IndexOutOfRangeException is thrown.
            byte[] data = BufferConverter.Clone(Buffer, CurrentOffset + pluAusweichDrucker_Offset,
                                                pluAusweichDrucker_Size);
            if (idx0 >= pluAusweichDrucker_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.pluAusweichDrucker_Anz");
            }
            // Reads the low nibble of byte idx0 from the copy taken above, not from Buffer
            // directly.
            return BufferConverter.GetByteLoNibble(data, idx0);
        }

        /// <summary>
        /// Set pluAusweichDrucker.nr.
        /// </summary>
        public void Set_pluAusweichDrucker_nr(int idx0, byte value)
        {
            if (pluAusweichDrucker_IsNull)
            {
                throw new InvalidOperationException("MemFa.pluAusweichDrucker_IsNull");
            }
            if (idx0 >= pluAusweichDrucker_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.erwAusweichDrucker_Anz");
            }
            // Writes the low nibble of byte idx0 directly into Buffer; typ lives in the high
            // nibble of the same byte and has its own setter.
            CurrentModified = BufferConverter.SetByteLoNibble(Buffer, CurrentOffset + pluAusweichDrucker_Offset + idx0, value);
        }

        /// <summary>
        /// Get pluAusweichDrucker.typ.
        /// </summary>
        public byte Get_pluAusweichDrucker_typ(int idx0)
        {
            if (pluAusweichDrucker_IsNull)
            {
                throw new InvalidOperationException("MemFa.pluAusweichDrucker_IsNull");
            }
            // Same flow as the nr getter: copy the area, check the index, then read from the copy.
            byte[] data = BufferConverter.Clone(Buffer, CurrentOffset + pluAusweichDrucker_Offset,
                                                pluAusweichDrucker_Size);
            if (idx0 >= pluAusweichDrucker_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.pluAusweichDrucker_Anz");
            }
            // Returns the high nibble of byte idx0, the counterpart of the low nibble returned for
            // nr.
            return BufferConverter.GetByteHiNibble(data, idx0);
        }

        /// <summary>
        /// Set pluAusweichDrucker.typ.
        /// </summary>
        public void Set_pluAusweichDrucker_typ(int idx0, byte value)
        {
            if (pluAusweichDrucker_IsNull)
            {
                throw new InvalidOperationException("MemFa.pluAusweichDrucker_IsNull");
            }
            if (idx0 >= pluAusweichDrucker_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.erwAusweichDrucker_Anz");
            }
            // Counterpart of Set_pluAusweichDrucker_nr that writes the high nibble of the same
            // byte in Buffer.
            CurrentModified = BufferConverter.SetByteHiNibble(Buffer, CurrentOffset + pluAusweichDrucker_Offset + idx0, value);
        }

        #endregion

        #region bestell

        /// <summary>
        /// Copy bestell from current of src.
        /// </summary>
        public void bestell_CopyCurrent(MemPluR src)
        {
            if (!bestell_IsNull && !src.bestell_IsNull)
            {
                // Copies bestell only when both layouts carry the lager bit, since bestell has no
                // bit of its own.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + bestell_Offset,
                                                       src.Buffer, src.CurrentOffset + src.bestell_Offset,
                                                       bestell_Size, src.bestell_Size);
            }
        }

        /// <summary>
        /// Is null bestell.
        /// </summary>
        public bool bestell_IsNull
        {
            get
            {
                // bestell tests the lager bit, so bestell and lager are always both present or
                // both absent.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().lager])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset bestell.
        /// </summary>
        public int bestell_Offset
        {
            // Placed directly before lager in the layout, so when both are present lager_Offset is
            // bestell_Offset plus 4.
            get { return MemFa.ofPluBestell; }
        }

        /// <summary>
        /// Size bestell.
        /// </summary>
        public int bestell_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal bestell.
        /// </summary>
        public decimal bestell
        {
            get
            {
                if (bestell_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.bestell_IsNull");
                }
                // Passes a fixed 3 as the decimal-place argument instead of MemFa.nksDruck, so
                // bestell's scale does not follow the price setting.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             bestell_Offset, 3, true);
            }
            set
            {
                if (bestell_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.bestell_IsNull");
                }
                // Writes with the same fixed 3 so that a value set here reads back unchanged
                // through the getter.
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        bestell_Offset, value, 3, true);
            }
        }

        #endregion

        #region lager

        /// <summary>
        /// Copy lager from current of src.
        /// </summary>
        public void lager_CopyCurrent(MemPluR src)
        {
            if (!lager_IsNull && !src.lager_IsNull)
            {
                // lager is copied by OnMerge under either merge bit, so it takes src's value
                // whenever any merge runs and both layouts have it.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + lager_Offset,
                                                       src.Buffer, src.CurrentOffset + src.lager_Offset,
                                                       lager_Size, src.lager_Size);
            }
        }

        /// <summary>
        /// Is null lager.
        /// </summary>
        public bool lager_IsNull
        {
            get
            {
                // Same bit as bestell; clearing it removes eight bytes from every record and moves
                // every ums offset forward by that amount.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().lager])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset lager.
        /// </summary>
        public int lager_Offset
        {
            get { return MemFa.ofPluLager; }
        }

        /// <summary>
        /// Size lager.
        /// </summary>
        public int lager_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal lager.
        /// </summary>
        public decimal lager
        {
            get
            {
                if (lager_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.lager_IsNull");
                }
                // Same fixed three-place conversion as bestell, independent of nksDruck.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             lager_Offset, 3, true);
            }
            set
            {
                if (lager_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.lager_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        lager_Offset, value, 3, true);
            }
        }

        #endregion

        #region ums1T

        /// <summary>
        /// Copy ums1T from current of src.
        /// </summary>
        public void ums1T_CopyCurrent(MemPluR src)
        {
            if (!ums1T_IsNull && !src.ums1T_IsNull)
            {
                // ums1T is always present, so its whole Offset_BTR_ANZ structure is copied on
                // every call.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums1T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums1T_Offset,
                                                       ums1T_Size, src.ums1T_Size);
            }
        }

        /// <summary>
        /// Is null ums1T.
        /// </summary>
        public bool ums1T_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Offset ums1T.
        /// </summary>
        public int ums1T_Offset
        {
            // First ums field in the layout; it follows lager, bestell, pluAusweichDrucker or
            // awFenst depending on which of these are present.
            get { return MemFa.ofPluUmsAnz1T; }
        }

        /// <summary>
        /// Size ums1T.
        /// </summary>
        public int ums1T_Size
        {
            // Each ums field is one Offset_BTR_ANZ structure, holding a btr member and an anz
            // member at the positions given by that structure.
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums1T.btr.
        /// </summary>
        public decimal ums1T_btr
        {
            get
            {
                if (ums1T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums1T_IsNull");
                }
                // btr is read at its position inside the structure and scaled with MemFa.nksDruck,
                // the same argument the prices use.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums1T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums1T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums1T_IsNull");
                }
                // The setter converts with the same position and scale the getter uses, so the
                // pair stays symmetric.
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums1T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums1T.anz.
        /// </summary>
        public decimal ums1T_anz
        {
            get
            {
                if (ums1T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums1T_IsNull");
                }
                // anz is also scaled with MemFa.nksDruck, the same argument as btr, not the fixed
                // 3 that bestell and lager use.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums1T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums1T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums1T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums1T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums2T

        /// <summary>
        /// Copy ums2T from current of src.
        /// </summary>
        public void ums2T_CopyCurrent(MemPluR src)
        {
            if (!ums2T_IsNull && !src.ums2T_IsNull)
            {
                // Skipped unless both layouts have the preis2 bit, so this record's ums2T is left
                // alone when src lacks it.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums2T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums2T_Offset,
                                                       ums2T_Size, src.ums2T_Size);
            }
        }

        /// <summary>
        /// Is null ums2T.
        /// </summary>
        public bool ums2T_IsNull
        {
            get
            {
                // Tests the preis2 bit, so ums2T exists exactly when preis2 does.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis2])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums2T.
        /// </summary>
        public int ums2T_Offset
        {
            // When absent, shares its offset with ums3T or the next present field.
            get { return MemFa.ofPluUmsAnz2T; }
        }

        /// <summary>
        /// Size ums2T.
        /// </summary>
        public int ums2T_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums2T.btr.
        /// </summary>
        public decimal ums2T_btr
        {
            get
            {
                if (ums2T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums2T_IsNull");
                }
                // Same btr read as ums1T_btr, shifted to ums2T's offset and guarded by the preis2
                // bit.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums2T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums2T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums2T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums2T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums2T.anz.
        /// </summary>
        public decimal ums2T_anz
        {
            get
            {
                if (ums2T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums2T_IsNull");
                }
                // Same anz read as ums1T_anz, shifted to ums2T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums2T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums2T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums2T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums2T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums3T

        /// <summary>
        /// Copy ums3T from current of src.
        /// </summary>
        public void ums3T_CopyCurrent(MemPluR src)
        {
            if (!ums3T_IsNull && !src.ums3T_IsNull)
            {
                // Copies only when both layouts have the preis3 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums3T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums3T_Offset,
                                                       ums3T_Size, src.ums3T_Size);
            }
        }

        /// <summary>
        /// Is null ums3T.
        /// </summary>
        public bool ums3T_IsNull
        {
            get
            {
                // Follows the preis3 bit, so ums3T exists exactly when preis3 does.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis3])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums3T.
        /// </summary>
        public int ums3T_Offset
        {
            get { return MemFa.ofPluUmsAnz3T; }
        }

        /// <summary>
        /// Size ums3T.
        /// </summary>
        public int ums3T_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums3T.btr.
        /// </summary>
        public decimal ums3T_btr
        {
            get
            {
                if (ums3T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums3T_IsNull");
                }
                // Same btr read as the other day counters, at ums3T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums3T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums3T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums3T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums3T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums3T.anz.
        /// </summary>
        public decimal ums3T_anz
        {
            get
            {
                if (ums3T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums3T_IsNull");
                }
                // Same anz read as the other day counters, at ums3T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums3T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums3T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums3T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums3T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums1M

        /// <summary>
        /// Copy ums1M from current of src.
        /// </summary>
        public void ums1M_CopyCurrent(MemPluR src)
        {
            if (!ums1M_IsNull && !src.ums1M_IsNull)
            {
                // Copied under eUmsatzSp only when both layouts have the berMonat bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums1M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums1M_Offset,
                                                       ums1M_Size, src.ums1M_Size);
            }
        }

        /// <summary>
        /// Is null ums1M.
        /// </summary>
        public bool ums1M_IsNull
        {
            get
            {
                // ums1M needs only the berMonat bit of softwFo, unlike ums2M to ums9M, which also
                // need their price bit.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums1M.
        /// </summary>
        public int ums1M_Offset
        {
            // First of the nine fields gated by berMonat; it follows ums9T or the last day counter
            // that is present.
            get { return MemFa.ofPluUmsAnz1M; }
        }

        /// <summary>
        /// Size ums1M.
        /// </summary>
        public int ums1M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums1M.btr.
        /// </summary>
        public decimal ums1M_btr
        {
            get
            {
                if (ums1M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums1M_IsNull");
                }
                // Same btr read and nksDruck scale as the day counters, at ums1M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums1M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums1M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums1M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums1M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums1M.anz.
        /// </summary>
        public decimal ums1M_anz
        {
            get
            {
                if (ums1M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums1M_IsNull");
                }
                // anz read at ums1M's offset with the same nksDruck scale.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums1M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums1M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums1M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums1M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums2M

        /// <summary>
        /// Copy ums2M from current of src.
        /// </summary>
        public void ums2M_CopyCurrent(MemPluR src)
        {
            if (!ums2M_IsNull && !src.ums2M_IsNull)
            {
                // Copies only when both layouts pass the two-bit test in ums2M_IsNull.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums2M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums2M_Offset,
                                                       ums2M_Size, src.ums2M_Size);
            }
        }

        /// <summary>
        /// Is null ums2M.
        /// </summary>
        public bool ums2M_IsNull
        {
            get
            {
                bits16<Offset_VBD_SOFT_FO> softwFo = MemFa.softwFo;
                // Absent when either berMonat or preis2 is clear; both bits must be set for ums2M
                // to exist. Example: berMonat set but preis2 clear gives true here, and
                // OnInit_Offsets gives ums2M zero bytes.
                if (!softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ||
                    !MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis2])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums2M.
        /// </summary>
        public int ums2M_Offset
        {
            // When absent, ums2M shares its offset with the next present monthly counter or with
            // cs.
            get { return MemFa.ofPluUmsAnz2M; }
        }

        /// <summary>
        /// Size ums2M.
        /// </summary>
        public int ums2M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums2M.btr.
        /// </summary>
        public decimal ums2M_btr
        {
            get
            {
                if (ums2M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums2M_IsNull");
                }
                // btr read at ums2M's offset; throws when either required bit is clear.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums2M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums2M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums2M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums2M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums2M.anz.
        /// </summary>
        public decimal ums2M_anz
        {
            get
            {
                if (ums2M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums2M_IsNull");
                }
                // anz read at ums2M's offset under the same two-bit guard.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums2M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums2M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums2M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums2M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums3M

        /// <summary>
        /// Copy ums3M from current of src.
        /// </summary>
        public void ums3M_CopyCurrent(MemPluR src)
        {
            if (!ums3M_IsNull && !src.ums3M_IsNull)
            {
                // Copies only when both layouts pass the berMonat and preis3 test.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums3M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums3M_Offset,
                                                       ums3M_Size, src.ums3M_Size);
            }
        }

        /// <summary>
        /// Is null ums3M.
        /// </summary>
        public bool ums3M_IsNull
        {
            get
            {
                bits16<Offset_VBD_SOFT_FO> softwFo = MemFa.softwFo;
                // Same two-bit rule as ums2M, with preis3 in place of preis2.
                if (!softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ||
                    !MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().preis3])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums3M.
        /// </summary>
        public int ums3M_Offset
        {
            get { return MemFa.ofPluUmsAnz3M; }
        }

        /// <summary>
        /// Size ums3M.
        /// </summary>
        public int ums3M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums3M.btr.
        /// </summary>
        public decimal ums3M_btr
        {
            get
            {
                if (ums3M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums3M_IsNull");
                }
                // btr read at ums3M's offset under the berMonat and preis3 guard.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums3M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums3M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums3M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums3M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums3M.anz.
        /// </summary>
        public decimal ums3M_anz
        {
            get
            {
                if (ums3M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums3M_IsNull");
                }
                // anz read at ums3M's offset under the same guard.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums3M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums3M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums3M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums3M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region preis4

        /// <summary>
        /// Copy preis4 from current of src.
        /// </summary>
        public void preis4_CopyCurrent(MemPluR src)
        {
            if (!preis4_IsNull && !src.preis4_IsNull)
            {
                // Copied under eProgSp only when both layouts have the preis4 bit in newPriceBit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis4_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis4_Offset,
                                                       preis4_Size, src.preis4_Size);
            }
        }

        /// <summary>
        /// Is null preis4.
        /// </summary>
        public bool preis4_IsNull
        {
            get
            {
                // preis4 to preis9 test MemFa.newPriceBit, a flag set separate from softwFo, each
                // at its own Offset_NEW_PRICE_BIT position.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis4])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset preis4.
        /// </summary>
        public int preis4_Offset
        {
            // Placed right after preis3 in the layout, even though its accessors appear after the
            // monthly counters here.
            get { return MemFa.ofPluPreis4; }
        }

        /// <summary>
        /// Size preis4.
        /// </summary>
        public int preis4_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis4.
        /// </summary>
        public decimal preis4
        {
            get
            {
                if (preis4_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis4_IsNull");
                }
                // Same scaled Int32 read as the other prices, guarded by the preis4 position of
                // newPriceBit.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis4_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis4_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis4_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis4_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region preis5

        /// <summary>
        /// Copy preis5 from current of src.
        /// </summary>
        public void preis5_CopyCurrent(MemPluR src)
        {
            if (!preis5_IsNull && !src.preis5_IsNull)
            {
                // Copied only when both layouts have the preis5 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis5_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis5_Offset,
                                                       preis5_Size, src.preis5_Size);
            }
        }

        /// <summary>
        /// Is null preis5.
        /// </summary>
        public bool preis5_IsNull
        {
            get
            {
                // Same rule as preis4, using the preis5 position of newPriceBit.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis5])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset preis5.
        /// </summary>
        public int preis5_Offset
        {
            get { return MemFa.ofPluPreis5; }
        }

        /// <summary>
        /// Size preis5.
        /// </summary>
        public int preis5_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis5.
        /// </summary>
        public decimal preis5
        {
            get
            {
                if (preis5_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis5_IsNull");
                }
                // Same scaled read at preis5's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis5_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis5_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis5_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis5_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region preis6

        /// <summary>
        /// Copy preis6 from current of src.
        /// </summary>
        public void preis6_CopyCurrent(MemPluR src)
        {
            if (!preis6_IsNull && !src.preis6_IsNull)
            {
                // Copied only when both layouts have the preis6 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis6_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis6_Offset,
                                                       preis6_Size, src.preis6_Size);
            }
        }

        /// <summary>
        /// Is null preis6.
        /// </summary>
        public bool preis6_IsNull
        {
            get
            {
                // Same rule as preis4, using the preis6 position of newPriceBit.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis6])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset preis6.
        /// </summary>
        public int preis6_Offset
        {
            get { return MemFa.ofPluPreis6; }
        }

        /// <summary>
        /// Size preis6.
        /// </summary>
        public int preis6_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis6.
        /// </summary>
        public decimal preis6
        {
            get
            {
                if (preis6_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis6_IsNull");
                }
                // Same scaled read at preis6's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis6_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis6_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis6_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis6_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region preis7

        /// <summary>
        /// Copy preis7 from current of src.
        /// </summary>
        public void preis7_CopyCurrent(MemPluR src)
        {
            if (!preis7_IsNull && !src.preis7_IsNull)
            {
                // Copied only when both layouts have the preis7 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis7_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis7_Offset,
                                                       preis7_Size, src.preis7_Size);
            }
        }

        /// <summary>
        /// Is null preis7.
        /// </summary>
        public bool preis7_IsNull
        {
            get
            {
                // Same rule as preis4, using the preis7 position of newPriceBit.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis7])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset preis7.
        /// </summary>
        public int preis7_Offset
        {
            get { return MemFa.ofPluPreis7; }
        }

        /// <summary>
        /// Size preis7.
        /// </summary>
        public int preis7_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis7.
        /// </summary>
        public decimal preis7
        {
            get
            {
                if (preis7_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis7_IsNull");
                }
                // Same scaled read at preis7's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis7_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis7_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis7_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis7_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region preis8

        /// <summary>
        /// Copy preis8 from current of src.
        /// </summary>
        public void preis8_CopyCurrent(MemPluR src)
        {
            if (!preis8_IsNull && !src.preis8_IsNull)
            {
                // Copied only when both layouts have the preis8 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis8_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis8_Offset,
                                                       preis8_Size, src.preis8_Size);
            }
        }

        /// <summary>
        /// Is null preis8.
        /// </summary>
        public bool preis8_IsNull
        {
            get
            {
                // Same rule as preis4, using the preis8 position of newPriceBit.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis8])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset preis8.
        /// </summary>
        public int preis8_Offset
        {
            get { return MemFa.ofPluPreis8; }
        }

        /// <summary>
        /// Size preis8.
        /// </summary>
        public int preis8_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis8.
        /// </summary>
        public decimal preis8
        {
            get
            {
                if (preis8_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis8_IsNull");
                }
                // Same scaled read at preis8's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis8_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis8_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis8_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis8_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region preis9

        /// <summary>
        /// Copy preis9 from current of src.
        /// </summary>
        public void preis9_CopyCurrent(MemPluR src)
        {
            if (!preis9_IsNull && !src.preis9_IsNull)
            {
                // Copied only when both layouts have the preis9 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + preis9_Offset,
                                                       src.Buffer, src.CurrentOffset + src.preis9_Offset,
                                                       preis9_Size, src.preis9_Size);
            }
        }

        /// <summary>
        /// Is null preis9.
        /// </summary>
        public bool preis9_IsNull
        {
            get
            {
                // Same rule as preis4, using the preis9 position of newPriceBit; preis9 is the
                // last price before awFenst in the layout.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis9])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset preis9.
        /// </summary>
        public int preis9_Offset
        {
            get { return MemFa.ofPluPreis9; }
        }

        /// <summary>
        /// Size preis9.
        /// </summary>
        public int preis9_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Get/Set decimal preis9.
        /// </summary>
        public decimal preis9
        {
            get
            {
                if (preis9_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis9_IsNull");
                }
                // Same scaled read at preis9's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset +
                                                             preis9_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (preis9_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.preis9_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset +
                                                                        preis9_Offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums4T

        /// <summary>
        /// Copy ums4T from current of src.
        /// </summary>
        public void ums4T_CopyCurrent(MemPluR src)
        {
            if (!ums4T_IsNull && !src.ums4T_IsNull)
            {
                // Copied under eUmsatzSp only when both layouts have the preis4 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums4T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums4T_Offset,
                                                       ums4T_Size, src.ums4T_Size);
            }
        }

        /// <summary>
        /// Is null ums4T.
        /// </summary>
        public bool ums4T_IsNull
        {
            get
            {
                // Tests the same newPriceBit position as preis4, so ums4T exists exactly when
                // preis4 does.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis4])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums4T.
        /// </summary>
        public int ums4T_Offset
        {
            get { return MemFa.ofPluUmsAnz4T; }
        }

        /// <summary>
        /// Size ums4T.
        /// </summary>
        public int ums4T_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums4T.btr.
        /// </summary>
        public decimal ums4T_btr
        {
            get
            {
                if (ums4T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums4T_IsNull");
                }
                // btr read at ums4T's offset with the nksDruck scale.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums4T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums4T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums4T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums4T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums4T.anz.
        /// </summary>
        public decimal ums4T_anz
        {
            get
            {
                if (ums4T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums4T_IsNull");
                }
                // anz read at ums4T's offset with the nksDruck scale.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums4T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums4T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums4T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums4T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums5T

        /// <summary>
        /// Copy ums5T from current of src.
        /// </summary>
        public void ums5T_CopyCurrent(MemPluR src)
        {
            if (!ums5T_IsNull && !src.ums5T_IsNull)
            {
                // Copied only when both layouts have the preis5 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums5T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums5T_Offset,
                                                       ums5T_Size, src.ums5T_Size);
            }
        }

        /// <summary>
        /// Is null ums5T.
        /// </summary>
        public bool ums5T_IsNull
        {
            get
            {
                // Follows preis5's newPriceBit position, so ums5T exists exactly when preis5 does.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis5])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums5T.
        /// </summary>
        public int ums5T_Offset
        {
            get { return MemFa.ofPluUmsAnz5T; }
        }

        /// <summary>
        /// Size ums5T.
        /// </summary>
        public int ums5T_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums5T.btr.
        /// </summary>
        public decimal ums5T_btr
        {
            get
            {
                if (ums5T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums5T_IsNull");
                }
                // btr read at ums5T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums5T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums5T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums5T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums5T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums5T.anz.
        /// </summary>
        public decimal ums5T_anz
        {
            get
            {
                if (ums5T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums5T_IsNull");
                }
                // anz read at ums5T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums5T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums5T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums5T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums5T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums6T

        /// <summary>
        /// Copy ums6T from current of src.
        /// </summary>
        public void ums6T_CopyCurrent(MemPluR src)
        {
            if (!ums6T_IsNull && !src.ums6T_IsNull)
            {
                // Copied only when both layouts have the preis6 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums6T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums6T_Offset,
                                                       ums6T_Size, src.ums6T_Size);
            }
        }

        /// <summary>
        /// Is null ums6T.
        /// </summary>
        public bool ums6T_IsNull
        {
            get
            {
                // Follows preis6's newPriceBit position.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis6])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums6T.
        /// </summary>
        public int ums6T_Offset
        {
            get { return MemFa.ofPluUmsAnz6T; }
        }

        /// <summary>
        /// Size ums6T.
        /// </summary>
        public int ums6T_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums6T.btr.
        /// </summary>
        public decimal ums6T_btr
        {
            get
            {
                if (ums6T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums6T_IsNull");
                }
                // btr read at ums6T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums6T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums6T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums6T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums6T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums6T.anz.
        /// </summary>
        public decimal ums6T_anz
        {
            get
            {
                if (ums6T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums6T_IsNull");
                }
                // anz read at ums6T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums6T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums6T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums6T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums6T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums7T

        /// <summary>
        /// Copy ums7T from current of src.
        /// </summary>
        public void ums7T_CopyCurrent(MemPluR src)
        {
            if (!ums7T_IsNull && !src.ums7T_IsNull)
            {
                // Copied only when both layouts have the preis7 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums7T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums7T_Offset,
                                                       ums7T_Size, src.ums7T_Size);
            }
        }

        /// <summary>
        /// Is null ums7T.
        /// </summary>
        public bool ums7T_IsNull
        {
            get
            {
                // Follows preis7's newPriceBit position.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis7])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums7T.
        /// </summary>
        public int ums7T_Offset
        {
            get { return MemFa.ofPluUmsAnz7T; }
        }

        /// <summary>
        /// Size ums7T.
        /// </summary>
        public int ums7T_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums7T.btr.
        /// </summary>
        public decimal ums7T_btr
        {
            get
            {
                if (ums7T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums7T_IsNull");
                }
                // btr read at ums7T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums7T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums7T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums7T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums7T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums7T.anz.
        /// </summary>
        public decimal ums7T_anz
        {
            get
            {
                if (ums7T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums7T_IsNull");
                }
                // anz read at ums7T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums7T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums7T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums7T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums7T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums8T

        /// <summary>
        /// Copy ums8T from current of src.
        /// </summary>
        public void ums8T_CopyCurrent(MemPluR src)
        {
            if (!ums8T_IsNull && !src.ums8T_IsNull)
            {
                // Copied only when both layouts have the preis8 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums8T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums8T_Offset,
                                                       ums8T_Size, src.ums8T_Size);
            }
        }

        /// <summary>
        /// Is null ums8T.
        /// </summary>
        public bool ums8T_IsNull
        {
            get
            {
                // Follows preis8's newPriceBit position.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis8])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums8T.
        /// </summary>
        public int ums8T_Offset
        {
            get { return MemFa.ofPluUmsAnz8T; }
        }

        /// <summary>
        /// Size ums8T.
        /// </summary>
        public int ums8T_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums8T.btr.
        /// </summary>
        public decimal ums8T_btr
        {
            get
            {
                if (ums8T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums8T_IsNull");
                }
                // btr read at ums8T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums8T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums8T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums8T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums8T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums8T.anz.
        /// </summary>
        public decimal ums8T_anz
        {
            get
            {
                if (ums8T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums8T_IsNull");
                }
                // anz read at ums8T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums8T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums8T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums8T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums8T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums9T

        /// <summary>
        /// Copy ums9T from current of src.
        /// </summary>
        public void ums9T_CopyCurrent(MemPluR src)
        {
            if (!ums9T_IsNull && !src.ums9T_IsNull)
            {
                // Copied only when both layouts have the preis9 bit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums9T_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums9T_Offset,
                                                       ums9T_Size, src.ums9T_Size);
            }
        }

        /// <summary>
        /// Is null ums9T.
        /// </summary>
        public bool ums9T_IsNull
        {
            get
            {
                // Follows preis9's newPriceBit position; ums9T is the last field before the
                // berMonat-gated group.
                if (!MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis9])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums9T.
        /// </summary>
        public int ums9T_Offset
        {
            get { return MemFa.ofPluUmsAnz9T; }
        }

        /// <summary>
        /// Size ums9T.
        /// </summary>
        public int ums9T_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums9T.btr.
        /// </summary>
        public decimal ums9T_btr
        {
            get
            {
                if (ums9T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums9T_IsNull");
                }
                // btr read at ums9T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums9T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums9T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums9T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums9T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums9T.anz.
        /// </summary>
        public decimal ums9T_anz
        {
            get
            {
                if (ums9T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums9T_IsNull");
                }
                // anz read at ums9T's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums9T_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums9T_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums9T_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums9T_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums4M

        /// <summary>
        /// Copy ums4M from current of src.
        /// </summary>
        public void ums4M_CopyCurrent(MemPluR src)
        {
            if (!ums4M_IsNull && !src.ums4M_IsNull)
            {
                // Copied only when both layouts have berMonat in softwFo and the preis4 position
                // in newPriceBit.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums4M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums4M_Offset,
                                                       ums4M_Size, src.ums4M_Size);
            }
        }

        /// <summary>
        /// Is null ums4M.
        /// </summary>
        public bool ums4M_IsNull
        {
            get
            {
                // Mixes both flag sets: berMonat from softwFo and preis4 from newPriceBit must
                // both be set, and a clear bit in either set removes the field.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ||
                    !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis4])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums4M.
        /// </summary>
        public int ums4M_Offset
        {
            get { return MemFa.ofPluUmsAnz4M; }
        }

        /// <summary>
        /// Size ums4M.
        /// </summary>
        public int ums4M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums4M.btr.
        /// </summary>
        public decimal ums4M_btr
        {
            get
            {
                if (ums4M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums4M_IsNull");
                }
                // btr read at ums4M's offset under the two-set guard.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums4M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums4M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums4M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums4M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums4M.anz.
        /// </summary>
        public decimal ums4M_anz
        {
            get
            {
                if (ums4M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums4M_IsNull");
                }
                // anz read at ums4M's offset under the same guard.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums4M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums4M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums4M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums4M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums5M

        /// <summary>
        /// Copy ums5M from current of src.
        /// </summary>
        public void ums5M_CopyCurrent(MemPluR src)
        {
            if (!ums5M_IsNull && !src.ums5M_IsNull)
            {
                // Copied only when both layouts pass the berMonat and preis5 test.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums5M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums5M_Offset,
                                                       ums5M_Size, src.ums5M_Size);
            }
        }

        /// <summary>
        /// Is null ums5M.
        /// </summary>
        public bool ums5M_IsNull
        {
            get
            {
                // Same mixed rule as ums4M, with the preis5 position of newPriceBit.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ||
                    !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis5])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums5M.
        /// </summary>
        public int ums5M_Offset
        {
            get { return MemFa.ofPluUmsAnz5M; }
        }

        /// <summary>
        /// Size ums5M.
        /// </summary>
        public int ums5M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums5M.btr.
        /// </summary>
        public decimal ums5M_btr
        {
            get
            {
                if (ums5M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums5M_IsNull");
                }
                // btr read at ums5M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums5M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums5M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums5M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums5M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums5M.anz.
        /// </summary>
        public decimal ums5M_anz
        {
            get
            {
                if (ums5M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums5M_IsNull");
                }
                // anz read at ums5M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums5M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums5M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums5M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums5M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums6M

        /// <summary>
        /// Copy ums6M from current of src.
        /// </summary>
        public void ums6M_CopyCurrent(MemPluR src)
        {
            if (!ums6M_IsNull && !src.ums6M_IsNull)
            {
                // Copied only when both layouts pass the berMonat and preis6 test.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums6M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums6M_Offset,
                                                       ums6M_Size, src.ums6M_Size);
            }
        }

        /// <summary>
        /// Is null ums6M.
        /// </summary>
        public bool ums6M_IsNull
        {
            get
            {
                // Same mixed rule as ums4M, with the preis6 position of newPriceBit.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ||
                    !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis6])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums6M.
        /// </summary>
        public int ums6M_Offset
        {
            get { return MemFa.ofPluUmsAnz6M; }
        }

        /// <summary>
        /// Size ums6M.
        /// </summary>
        public int ums6M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums6M.btr.
        /// </summary>
        public decimal ums6M_btr
        {
            get
            {
                if (ums6M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums6M_IsNull");
                }
                // btr read at ums6M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums6M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums6M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums6M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums6M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums6M.anz.
        /// </summary>
        public decimal ums6M_anz
        {
            get
            {
                if (ums6M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums6M_IsNull");
                }
                // anz read at ums6M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums6M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums6M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums6M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums6M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums7M

        /// <summary>
        /// Copy ums7M from current of src.
        /// </summary>
        public void ums7M_CopyCurrent(MemPluR src)
        {
            if (!ums7M_IsNull && !src.ums7M_IsNull)
            {
                // Copied only when both layouts pass the berMonat and preis7 test.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums7M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums7M_Offset,
                                                       ums7M_Size, src.ums7M_Size);
            }
        }

        /// <summary>
        /// Is null ums7M.
        /// </summary>
        public bool ums7M_IsNull
        {
            get
            {
                // Same mixed rule as ums4M, with the preis7 position of newPriceBit.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ||
                    !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis7])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums7M.
        /// </summary>
        public int ums7M_Offset
        {
            get { return MemFa.ofPluUmsAnz7M; }
        }

        /// <summary>
        /// Size ums7M.
        /// </summary>
        public int ums7M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums7M.btr.
        /// </summary>
        public decimal ums7M_btr
        {
            get
            {
                if (ums7M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums7M_IsNull");
                }
                // btr read at ums7M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums7M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums7M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums7M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums7M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums7M.anz.
        /// </summary>
        public decimal ums7M_anz
        {
            get
            {
                if (ums7M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums7M_IsNull");
                }
                // anz read at ums7M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums7M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums7M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums7M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums7M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums8M

        /// <summary>
        /// Copy ums8M from current of src.
        /// </summary>
        public void ums8M_CopyCurrent(MemPluR src)
        {
            if (!ums8M_IsNull && !src.ums8M_IsNull)
            {
                // Copied only when both layouts pass the berMonat and preis8 test.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums8M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums8M_Offset,
                                                       ums8M_Size, src.ums8M_Size);
            }
        }

        /// <summary>
        /// Is null ums8M.
        /// </summary>
        public bool ums8M_IsNull
        {
            get
            {
                // Same mixed rule as ums4M, with the preis8 position of newPriceBit.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ||
                    !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis8])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums8M.
        /// </summary>
        public int ums8M_Offset
        {
            get { return MemFa.ofPluUmsAnz8M; }
        }

        /// <summary>
        /// Size ums8M.
        /// </summary>
        public int ums8M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums8M.btr.
        /// </summary>
        public decimal ums8M_btr
        {
            get
            {
                if (ums8M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums8M_IsNull");
                }
                // btr read at ums8M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums8M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums8M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums8M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums8M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums8M.anz.
        /// </summary>
        public decimal ums8M_anz
        {
            get
            {
                if (ums8M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums8M_IsNull");
                }
                // anz read at ums8M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums8M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums8M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums8M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums8M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region ums9M

        /// <summary>
        /// Copy ums9M from current of src.
        /// </summary>
        public void ums9M_CopyCurrent(MemPluR src)
        {
            if (!ums9M_IsNull && !src.ums9M_IsNull)
            {
                // Copied only when both layouts pass the berMonat and preis9 test.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + ums9M_Offset,
                                                       src.Buffer, src.CurrentOffset + src.ums9M_Offset,
                                                       ums9M_Size, src.ums9M_Size);
            }
        }

        /// <summary>
        /// Is null ums9M.
        /// </summary>
        public bool ums9M_IsNull
        {
            get
            {
                // Same mixed rule as ums4M, with the preis9 position of newPriceBit; ums9M is the
                // last optional field before cs.
                if (!MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] ||
                    !MemFa.newPriceBit[GetOffset<Offset_NEW_PRICE_BIT>().preis9])
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Offset ums9M.
        /// </summary>
        public int ums9M_Offset
        {
            get { return MemFa.ofPluUmsAnz9M; }
        }

        /// <summary>
        /// Size ums9M.
        /// </summary>
        public int ums9M_Size
        {
            get { return GetOffsetSize<Offset_BTR_ANZ>(); }
        }

        /// <summary>
        /// Get/Set decimal ums9M.btr.
        /// </summary>
        public decimal ums9M_btr
        {
            get
            {
                if (ums9M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums9M_IsNull");
                }
                // btr read at ums9M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums9M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().btr, MemFa.nksDruck, true);
            }
            set
            {
                if (ums9M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums9M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums9M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().btr, value,
                                                                MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Get/Set decimal ums9M.anz.
        /// </summary>
        public decimal ums9M_anz
        {
            get
            {
                if (ums9M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums9M_IsNull");
                }
                // anz read at ums9M's offset.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + ums9M_Offset +
                                                             (int)GetOffset<Offset_BTR_ANZ>().anz, MemFa.nksDruck, true);
            }
            set
            {
                if (ums9M_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.ums9M_IsNull");
                }
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + ums9M_Offset +
                                                                        (int)GetOffset<Offset_BTR_ANZ>().anz, value,
                                                                MemFa.nksDruck, true);
            }
        }

        #endregion

        #region cs

        /// <summary>
        /// Copy cs from current of src.
        /// </summary>
        public void cs_CopyCurrent(MemPluR src)
        {
            if (!cs_IsNull && !src.cs_IsNull)
            {
                // cs is always present, so the guard never blocks; within OnMerge it is reached
                // only through the eUmsatzSp branch.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + cs_Offset,
                                                       src.Buffer, src.CurrentOffset + src.cs_Offset,
                                                       cs_Size, src.cs_Size);
            }
        }

        /// <summary>
        /// Is null cs.
        /// </summary>
        public bool cs_IsNull
        {
            get { return false; }
        }

        /// <summary>
        /// Offset cs.
        /// </summary>
        public int cs_Offset
        {
            // The last offset in the layout, and the value OnInit_Cs builds its DataBlockInfo
            // from.
            get { return MemFa.ofPluCs; }
        }

        /// <summary>
        /// Size cs.
        /// </summary>
        public int cs_Size
        {
            get { return 2; }
        }

        /// <summary>
        /// Get/Set ushort cs.
        /// </summary>
        public ushort cs
        {
            get
            {
                if (cs_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.cs_IsNull");
                }
                // Read as an unsigned 16-bit word with the same true flag that kaBer uses.
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true);
            }
            set
            {
                if (cs_IsNull)
                {
                    throw new InvalidOperationException("MemPluR.cs_IsNull");
                }
                // Stores the word in the record's final two bytes, which lie just past the range
                // given by cs_Offset in OnInit_Cs.
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true);
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
