/*
 * Gives typed read and write access to fixed-layout records held in a shared byte buffer, one
 * field group at a time: zeile, flags, aufPr, cs, umsT, umsM and umsCs. Each group has an IsNull
 * test, an offset, a byte size, a CopyCurrent method and typed properties that read or write at
 * CurrentOffset plus the group offset. OnInit_Offsets lays out the record and writes the umsM and
 * umsCs offsets and the record size into the shared MemFa object. It must therefore run before
 * anything reads umsM_Offset, umsCs_Offset or Size. OnMerge copies the first four groups, the last
 * three, or all seven from another record of the same type.
 */
using System;
using GalleMex.Offset.Impl;
using GalleMex.Helper;

#region 2.3.0 BrireDor
namespace GalleMex.Accessor.Impl
{
    public sealed partial class MemFpmArtR : DataAccessor
    {
        /// <summary>
        /// Adds no state of its own; every setting is read through the DataAccessors passed on to
        /// the base class.
        /// </summary>
        public MemFpmArtR(DataAccessors data) : base(data)
        {

        }

        /// <summary>
        /// MemFa holds the values shared by layout setup and every field access: the record size,
        /// the umsM and umsCs offsets, the pointer and nksDruck.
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

        /// <summary>
        /// Org is the RAM origin that OnInit_Ptr adds to a relative address to get an absolute one.
        /// </summary>
        public override int Org
        {
            get
            {
                return Data.OrgRam;
            }
        }

        /// <summary>
        /// Record count and record size come from MemFa, so they follow whatever was last stored
        /// there, for the size normally by OnInit_Offsets.
        /// </summary>
        public override int Anz
        {
            get
            {
                return MemFa.fpmArtikelAnz;
            }
        }

        public override int Size
        {
            get
            {
                return MemFa.fpmArtikelSize;
            }
        }

        /// <summary>
        /// Reads and writes the same MemFa.fpmArtikelPtr that OnInit_Ptr sets, converting between
        /// int and the stored uint.
        /// </summary>
        public override int Ptr
        {
            get
            {
                return (int)MemFa.fpmArtikelPtr;
            }

            internal set
            {
                MemFa.fpmArtikelPtr = (uint)value;
            }
        }

        /// <summary>
        /// Offsets initialisieren.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            // Sums the group sizes in layout order, so the running total is always the offset of
            // the next group; the first four sizes are fixed, giving 4 + 2 + 4 + 2 = 12 bytes
            // before umsT.
            int offs = 0;
            offs += zeile_Size;
            offs += flags_Size;
            offs += aufPr_Size;
            offs += cs_Size;
            offs += umsT_Size;

            // umsM starts right after umsT, and this offset is stored even when umsM takes no
            // room, so umsCs then starts at the same place.
            MemFa.ofFpmArtikelM = (System.UInt16)offs;
            // When umsM_IsNull is true the group takes no room and umsCs moves up. Example,
            // assuming an Offset_BTR_ANZ size of 8: umsT ends at 20, so umsM sits at 20; with
            // umsM, umsCs sits at 28 and the record is 30 bytes, without it umsCs sits at 20 and
            // the record is 22 bytes.
            offs += umsM_IsNull ? 0 : umsM_Size;
            MemFa.ofFpmArtikelUmsCs = (System.UInt16)offs;
            offs += umsCs_Size;

            // Size reads this value back, so it must be written before the return below uses Size.
            MemFa.fpmArtikelSize = (System.UInt16)offs;

            // Total bytes for all records, e.g. 100 records of 30 bytes give 3000.
            return Anz * Size;
        }

        protected override void OnInit_Ptr(int address)
        {
            // Stores an absolute address, the RAM origin plus the given relative address, which
            // Ptr then returns.
            MemFa.fpmArtikelPtr = (System.UInt32)(Org + address);
        }

        protected override DataBlockInfo[] OnInit_Cs()
        {
            // Two byte ranges relative to the record start, each stopping before a cs field: the
            // first runs from 0 up to cs, the second from umsT up to umsCs, so it spans umsM only
            // when umsM has room. If the offsets match the running sums above (cs at 10, umsT at
            // 12), the ranges are (0, 10) and (12, 16), or (12, 8) without umsM.
            DataBlockInfo[] csRanges = { 
                // zeile + flags + aufPr
                new DataBlockInfo(false, 0, cs_Offset),
                // umsT + umsM + umsCs
                new DataBlockInfo(false, umsT_Offset, umsCs_Offset - umsT_Offset),
            };

            return csRanges;
        }

        /// <summary>
        /// The record key is zeile_pluNr, decoded from the zeile bytes; the setter narrows the
        /// 64-bit key to uint before writing.
        /// </summary>
        public override UInt64 Key
        {
            get
            {
                return zeile_pluNr;
            }
            set
            {
                zeile_pluNr = (uint)value;
            }
        }

        /// <summary>
        /// Empty override, so this record type adds no default values of its own.
        /// </summary>
        internal override void OnDefault(int record)
        {

        }

        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            // The cast throws InvalidCastException if an accessor of another type is passed.
            MemFpmArtR src = (MemFpmArtR)accessor;

            // default merge -> only used if no user merge routine implemented
            // default merge -> is type=eProgSp: copy item
            // default merge -> is type=eProgSp|eUmsatzSp: copy item

            if ((type & DataMergeType.eProgSp) != 0)
            {
                // eProgSp copies zeile, flags, aufPr and cs; with neither flag set in type,
                // nothing is copied.
                zeile_CopyCurrent(src);
                flags_CopyCurrent(src);
                aufPr_CopyCurrent(src);
                cs_CopyCurrent(src);
            }
            // Tested on its own, not as an else branch, so a type with both flags copies all seven
            // groups.
            if ((type & DataMergeType.eUmsatzSp) != 0)
            {
                umsT_CopyCurrent(src);
                umsM_CopyCurrent(src);
                umsCs_CopyCurrent(src);
            }
        }

        #region 2.3.0 BrireDor
        #region define mu_zeile
        public void zeile_CopyCurrent(MemFpmArtR src)
        {
            // Copies only when the group exists in both records; BufferConverter.Copy gets both
            // sizes, and its result is stored in CurrentModified.
            if (!zeile_IsNull && !src.zeile_IsNull)
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + zeile_Offset, src.Buffer, src.CurrentOffset + src.zeile_Offset, zeile_Size, src.zeile_Size);
        }

        public bool zeile_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The offset comes from the Offset_FPM_ARTIKEL_ZEILE layout, not from the running sum in
        /// OnInit_Offsets.
        /// </summary>
        public int zeile_Offset
        {
            get
            {
                return (int)GetOffset<Offset_FPM_ARTIKEL_ZEILE>().zeile;
            }
        }

        public int zeile_Size
        {
            get
            {
                return 4;
            }
        }

        // fpmArtikelM.zeile
        public Decimal zeile_awgrPreis
        {
            get
            {
                if (zeile_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.zeile_IsNull");
                // zeile_awgrPreis and zeile_pluNr read and write the same four bytes at
                // zeile_Offset, so setting one replaces the other; here the bytes are read as an
                // Int32 with MemFa.nksDruck as the scale argument.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + zeile_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (zeile_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.zeile_IsNull");
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + zeile_Offset, value, MemFa.nksDruck, true);
            }
        }

        // fpmArtikelM.zeile
        public uint zeile_pluNr
        {
            get
            {
                if (zeile_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.zeile_IsNull");
                // Same four bytes as zeile_awgrPreis, decoded through DataConverter.GetBcdHex32
                // instead.
                return DataConverter.GetBcdHex32(Buffer, CurrentOffset + zeile_Offset, true);
            }
            set
            {
                if (zeile_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.zeile_IsNull");
                CurrentModified = DataConverter.SetBcdHex32(Buffer, CurrentOffset + zeile_Offset, value, true);
            }
        }
        #endregion define mu_zeile

        #region define mu_flags
        public void flags_CopyCurrent(MemFpmArtR src)
        {
            if (!flags_IsNull && !src.flags_IsNull)
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + flags_Offset, src.Buffer, src.CurrentOffset + src.flags_Offset, flags_Size, src.flags_Size);
        }

        public bool flags_IsNull
        {
            get
            {
                return false;
            }
        }

        public int flags_Offset
        {
            get
            {
                return (int)GetOffset<Offset_FPM_ARTIKEL_ZEILE>().flags;
            }
        }

        public int flags_Size
        {
            get
            {
                return 2;
            }
        }

        // fpmArtikelM.flags
        public UInt16 flags
        {
            get
            {
                if (flags_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.flags_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + flags_Offset, true);
            }
            set
            {
                if (flags_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.flags_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + flags_Offset, value, true);
            }
        }
        #endregion define mu_flags

        #region define mu_aufPr
        public void aufPr_CopyCurrent(MemFpmArtR src)
        {
            if (!aufPr_IsNull && !src.aufPr_IsNull)
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + aufPr_Offset, src.Buffer, src.CurrentOffset + src.aufPr_Offset, aufPr_Size, src.aufPr_Size);
        }

        public bool aufPr_IsNull
        {
            get
            {
                return false;
            }
        }

        public int aufPr_Offset
        {
            get
            {
                return (int)GetOffset<Offset_FPM_ARTIKEL_ZEILE>().aufPr;
            }
        }

        public int aufPr_Size
        {
            get
            {
                return 4;
            }
        }

        // fpmArtikelM.aufPr
        public UInt32 aufPr
        {
            get
            {
                if (aufPr_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.aufPr_IsNull");
                return BufferConverter.GetUInt32(Buffer, CurrentOffset + aufPr_Offset, true);
            }
            set
            {
                if (aufPr_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.aufPr_IsNull");
                CurrentModified = BufferConverter.SetUInt32(Buffer, CurrentOffset + aufPr_Offset, value, true);
            }
        }
        #endregion define mu_aufPr

        #region define mu_cs
        public void cs_CopyCurrent(MemFpmArtR src)
        {
            if (!cs_IsNull && !src.cs_IsNull)
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, cs_Size, src.cs_Size);
        }

        public bool cs_IsNull
        {
            get
            {
                return false;
            }
        }

        public int cs_Offset
        {
            get
            {
                return (int)GetOffset<Offset_FPM_ARTIKEL_ZEILE>().cs;
            }
        }

        public int cs_Size
        {
            get
            {
                return 2;
            }
        }

        // fpmArtikelM.cs
        public UInt16 cs
        {
            get
            {
                if (cs_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.cs_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + cs_Offset, true);
            }
            set
            {
                if (cs_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.cs_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + cs_Offset, value, true);
            }
        }
        #endregion define mu_cs

        #region define mu_umsT
        public void umsT_CopyCurrent(MemFpmArtR src)
        {
            if (!umsT_IsNull && !src.umsT_IsNull)
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsT_Offset, src.Buffer, src.CurrentOffset + src.umsT_Offset, umsT_Size, src.umsT_Size);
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
            get
            {
                return (int)GetOffset<Offset_FPM_ARTIKEL_ZEILE>().umsT;
            }
        }

        /// <summary>
        /// umsT and umsM each hold one Offset_BTR_ANZ structure, so their size comes from that
        /// layout rather than from a constant.
        /// </summary>
        public int umsT_Size
        {
            get
            {
                return GetOffsetSize<Offset_BTR_ANZ>();
            }
        }

        // fpmArtikelM.umsT.btr
        public Decimal umsT_btr
        {
            get
            {
                if (umsT_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsT_IsNull");

                // Position of btr inside the Offset_BTR_ANZ structure, added to the group offset;
                // anz below is found the same way at its own position.
                int offset = (int)GetOffset<Offset_BTR_ANZ>().btr;

                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + offset, MemFa.nksDruck, true);
            }
            set
            {
                if (umsT_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsT_IsNull");

                int offset = (int)GetOffset<Offset_BTR_ANZ>().btr;

                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + offset, value, MemFa.nksDruck, true);
            }
        }

        // fpmArtikelM.umsT.anz
        public Decimal umsT_anz
        {
            get
            {
                if (umsT_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsT_IsNull");

                int offset = (int)GetOffset<Offset_BTR_ANZ>().anz;

                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + offset, MemFa.nksDruck, true);
            }
            set
            {
                if (umsT_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsT_IsNull");

                int offset = (int)GetOffset<Offset_BTR_ANZ>().anz;

                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsT_Offset + offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion define mu_umsT

        #region define mu_umsM
        public void umsM_CopyCurrent(MemFpmArtR src)
        {
            if (!umsM_IsNull && !src.umsM_IsNull)
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsM_Offset, src.Buffer, src.CurrentOffset + src.umsM_Offset, umsM_Size, src.umsM_Size);
        }

        /// <summary>
        /// umsM exists only when the softwFo flag at the berMonat index is true. When it is absent,
        /// its properties throw, its copy is skipped and OnInit_Offsets gives it no room.
        /// </summary>
        public bool umsM_IsNull
        {
            get
            {
                if (MemFa.softwFo[GetOffset<Offset_VBD_SOFT_FO>().berMonat] == false)
                    return true;

                return false;
            }
        }

        /// <summary>
        /// Only OnInit_Offsets in this class writes MemFa.ofFpmArtikelM, so this offset is valid
        /// only after the offsets have been set up.
        /// </summary>
        public int umsM_Offset
        {
            get
            {
                return MemFa.ofFpmArtikelM;
            }
        }

        public int umsM_Size
        {
            get
            {
                return GetOffsetSize<Offset_BTR_ANZ>();
            }
        }

        // fpmArtikelM.umsM.btr
        public Decimal umsM_btr
        {
            get
            {
                if (umsM_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsM_IsNull");

                int offset = (int)GetOffset<Offset_BTR_ANZ>().btr;

                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + offset, MemFa.nksDruck, true);
            }
            set
            {
                if (umsM_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsM_IsNull");

                int offset = (int)GetOffset<Offset_BTR_ANZ>().btr;

                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + offset, value, MemFa.nksDruck, true);
            }
        }

        // fpmArtikelM.umsM.anz
        public Decimal umsM_anz
        {
            get
            {
                if (umsM_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsM_IsNull");

                int offset = (int)GetOffset<Offset_BTR_ANZ>().anz;
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + offset, MemFa.nksDruck, true);
            }
            set
            {
                if (umsM_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsM_IsNull");

                int offset = (int)GetOffset<Offset_BTR_ANZ>().anz;
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + umsM_Offset + offset, value, MemFa.nksDruck, true);
            }
        }

        #endregion define mu_umsM

        #region define mu_umsCs
        public void umsCs_CopyCurrent(MemFpmArtR src)
        {
            if (!umsCs_IsNull && !src.umsCs_IsNull)
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + umsCs_Offset, src.Buffer, src.CurrentOffset + src.umsCs_Offset, umsCs_Size, src.umsCs_Size);
        }

        public bool umsCs_IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Comes from MemFa.ofFpmArtikelUmsCs, so whether umsM was present at setup decides whether
        /// this offset includes umsM_Size.
        /// </summary>
        public int umsCs_Offset
        {
            get
            {
                return MemFa.ofFpmArtikelUmsCs;
            }
        }

        public int umsCs_Size
        {
            get
            {
                return 2;
            }
        }

        // fpmArtikelM.umsCs
        public UInt16 umsCs
        {
            get
            {
                if (umsCs_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsCs_IsNull");
                return BufferConverter.GetUInt16(Buffer, CurrentOffset + umsCs_Offset, true);
            }
            set
            {
                if (umsCs_IsNull)
                    throw new InvalidOperationException("MemFpmArtR.umsCs_IsNull");
                CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + umsCs_Offset, value, true);
            }
        }
        #endregion define mu_umsCs

        #endregion 2.3.0 BrireDor
    }
}
#endregion 2.3.0 BrireDor
