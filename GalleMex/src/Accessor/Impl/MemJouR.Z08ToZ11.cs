#pragma warning disable 1591
using System;

using GalleMex.Offset.Impl;
using GalleMex.Helper;
using GalleMex.DataTypes;

namespace GalleMex.Accessor.Impl {
    public sealed partial class MemJouR : DataAccessor{

        /// <summary>
        /// Copies the one checksum byte from src into this record at the same relative place. Each
        /// record uses its own CurrentOffset, so src may sit at a different position in a different
        /// buffer.
        /// </summary>
        public void z08_cs_CopyCurrent(MemJouR src) {
            // Both records must carry zCode 8. If either has another code, nothing is copied and
            // CurrentModified keeps its earlier value; no exception is raised.
            if(!this.z08_cs_IsNull && !src.z08_cs_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z08_cs_Offset, src.Buffer, src.CurrentOffset + src.z08_cs_Offset, this.z08_cs_Size, src.z08_cs_Size);
            }
        }

        /// <summary>
        /// Every z08 member is guarded by this test. A record read under the wrong zCode would give
        /// bytes laid out for another variant.
        /// </summary>
        public bool z08_cs_IsNull { get { return zCode != 8; } }

        /// <summary>
        /// The byte at daten + 27 is also used by z09_cs and z10_cs, so in the 8, 9 and 10 variants
        /// it is the final byte of a 28-byte data area.
        /// </summary>
        public int z08_cs_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 27; } }
        public int z08_cs_Size { get { return 1; } }

        /// <summary>
        /// Reads and writes a single raw byte; there is no conversion and no range check beyond the
        /// zCode guard.
        /// </summary>
        public byte z08_cs {
            get {
                // The zCode check comes before any buffer access, so a record of the wrong variant
                // is never read.
                if(this.z08_cs_IsNull) throw new InvalidOperationException("MemJouR.z08_cs_IsNull");
                // Absolute position is the record start plus the field offset: with CurrentOffset
                // 100 and daten 20, this reads Buffer[147].
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z08_cs_Offset);
            } set {
                if(this.z08_cs_IsNull) throw new InvalidOperationException("MemJouR.z08_cs_IsNull");
                // The setter keeps the converter's return in CurrentModified, so a caller can
                // inspect that flag after a write.
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z08_cs_Offset, value);
            }
        }

        /// <summary>
        /// Z09 fields fill the data area without gaps: btr 0–3, textDisp 4–5, whbtr 6–9, eurobtr
        /// 10–13, whNr 14, frei 15–26, cs 27. Changing one size means shifting every later offset.
        /// </summary>
        public void z09_btr_CopyCurrent(MemJouR src) {
            if(!this.z09_btr_IsNull && !src.z09_btr_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z09_btr_Offset, src.Buffer, src.CurrentOffset + src.z09_btr_Offset, this.z09_btr_Size, src.z09_btr_Size);
            }
        }

        /// <summary>
        /// Every z09 field shares this same zCode 9 test, so they are all valid together or all
        /// invalid together.
        /// </summary>
        public bool z09_btr_IsNull { get { return zCode != 9; } }

        /// <summary>
        /// btr sits at the very start of the data area, with no added distance.
        /// </summary>
        public int z09_btr_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten; } }
        public int z09_btr_Size { get { return 4; } }

        /// <summary>
        /// Stored as a 4-byte little-endian integer and exposed as a decimal. The conversion in
        /// both directions uses MemFa.nksDruck, so the value read back depends on that setting at
        /// the time of access.
        /// </summary>
        public decimal z09_btr {
            get {
                if(this.z09_btr_IsNull) throw new InvalidOperationException("MemJouR.z09_btr_IsNull");
                // The same MemFa.nksDruck argument goes to the getter and the setter. A value
                // written under one setting and read under another would not round-trip.
                return DataConverter.GetInt32Decimal(Buffer, this.CurrentOffset + this.z09_btr_Offset, this.MemFa.nksDruck, littleEndian: true);
            } set {
                if(this.z09_btr_IsNull) throw new InvalidOperationException("MemJouR.z09_btr_IsNull");
                this.CurrentModified = DataConverter.SetInt32Decimal(Buffer, this.CurrentOffset + this.z09_btr_Offset, value, this.MemFa.nksDruck, littleEndian: true);
            }
        }

        /// <summary>
        /// Copies the 2-byte textDisp field as raw bytes, so no decimal or endian conversion
        /// happens during the copy.
        /// </summary>
        public void z09_textDisp_CopyCurrent(MemJouR src) {
            if(!this.z09_textDisp_IsNull && !src.z09_textDisp_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z09_textDisp_Offset, src.Buffer, src.CurrentOffset + src.z09_textDisp_Offset, this.z09_textDisp_Size, src.z09_textDisp_Size);
            }
        }

        public bool z09_textDisp_IsNull { get { return zCode != 9; } }

        /// <summary>
        /// Starts 4 bytes in, directly after the 4-byte btr.
        /// </summary>
        public int z09_textDisp_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 4; } }
        public int z09_textDisp_Size { get { return 2; } }

        /// <summary>
        /// A 16-bit unsigned field. It is read and written through BufferConverter with the same
        /// true flag in both directions.
        /// </summary>
        public ushort z09_textDisp {
            get {
                if(this.z09_textDisp_IsNull) throw new InvalidOperationException("MemJouR.z09_textDisp_IsNull");
                // Passes true as the third argument, just as the setter does, so the byte order
                // used for reading matches the one used for writing.
                return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.z09_textDisp_Offset, true);
            } set {
                if(this.z09_textDisp_IsNull) throw new InvalidOperationException("MemJouR.z09_textDisp_IsNull");
                this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.z09_textDisp_Offset, value, true);
            }
        }

        /// <summary>
        /// Raw 4-byte copy of whbtr. Because it copies bytes rather than the decimal value,
        /// MemFa.nksDruck plays no part in it.
        /// </summary>
        public void z09_whbtr_CopyCurrent(MemJouR src) {
            if(!this.z09_whbtr_IsNull && !src.z09_whbtr_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z09_whbtr_Offset, src.Buffer, src.CurrentOffset + src.z09_whbtr_Offset, this.z09_whbtr_Size, src.z09_whbtr_Size);
            }
        }

        public bool z09_whbtr_IsNull { get { return zCode != 9; } }

        /// <summary>
        /// Starts at 6, after btr (4 bytes) and textDisp (2 bytes).
        /// </summary>
        public int z09_whbtr_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 6; } }
        public int z09_whbtr_Size { get { return 4; } }

        public decimal z09_whbtr {
            get {
                if(this.z09_whbtr_IsNull) throw new InvalidOperationException("MemJouR.z09_whbtr_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, this.CurrentOffset + this.z09_whbtr_Offset, this.MemFa.nksDruck, littleEndian: true);
            } set {
                if(this.z09_whbtr_IsNull) throw new InvalidOperationException("MemJouR.z09_whbtr_IsNull");
                this.CurrentModified = DataConverter.SetInt32Decimal(Buffer, this.CurrentOffset + this.z09_whbtr_Offset, value, this.MemFa.nksDruck, littleEndian: true);
            }
        }

        /// <summary>
        /// Raw copy of eurobtr, following the same both-records-must-be-variant-9 rule as the other
        /// z09 copies.
        /// </summary>
        public void z09_eurobtr_CopyCurrent(MemJouR src) {
            if(!this.z09_eurobtr_IsNull && !src.z09_eurobtr_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z09_eurobtr_Offset, src.Buffer, src.CurrentOffset + src.z09_eurobtr_Offset, this.z09_eurobtr_Size, src.z09_eurobtr_Size);
            }
        }

        public bool z09_eurobtr_IsNull { get { return zCode != 9; } }

        /// <summary>
        /// Starts at 10, just after the 4-byte whbtr that ends at 9.
        /// </summary>
        public int z09_eurobtr_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 10; } }
        public int z09_eurobtr_Size { get { return 4; } }

        public decimal z09_eurobtr {
            get {
                if(this.z09_eurobtr_IsNull) throw new InvalidOperationException("MemJouR.z09_eurobtr_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, this.CurrentOffset + this.z09_eurobtr_Offset, this.MemFa.nksDruck, littleEndian: true);
            } set {
                if(this.z09_eurobtr_IsNull) throw new InvalidOperationException("MemJouR.z09_eurobtr_IsNull");
                this.CurrentModified = DataConverter.SetInt32Decimal(Buffer, this.CurrentOffset + this.z09_eurobtr_Offset, value, this.MemFa.nksDruck, littleEndian: true);
            }
        }

        /// <summary>
        /// Copies one byte only; the z09_whNr_Size of 1 is passed for both records.
        /// </summary>
        public void z09_whNr_CopyCurrent(MemJouR src) {
            if(!this.z09_whNr_IsNull && !src.z09_whNr_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z09_whNr_Offset, src.Buffer, src.CurrentOffset + src.z09_whNr_Offset, this.z09_whNr_Size, src.z09_whNr_Size);
            }
        }

        public bool z09_whNr_IsNull { get { return zCode != 9; } }

        /// <summary>
        /// A single byte at 14, directly before the 12-byte frei block.
        /// </summary>
        public int z09_whNr_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 14; } }
        public int z09_whNr_Size { get { return 1; } }

        public byte z09_whNr {
            get {
                if(this.z09_whNr_IsNull) throw new InvalidOperationException("MemJouR.z09_whNr_IsNull");
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z09_whNr_Offset);
            } set {
                if(this.z09_whNr_IsNull) throw new InvalidOperationException("MemJouR.z09_whNr_IsNull");
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z09_whNr_Offset, value);
            }
        }

        /// <summary>
        /// Copies the whole 12-byte frei block between records as one unit.
        /// </summary>
        public void z09_frei_CopyCurrent(MemJouR src) {
            if(!this.z09_frei_IsNull && !src.z09_frei_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z09_frei_Offset, src.Buffer, src.CurrentOffset + src.z09_frei_Offset, this.z09_frei_Size, src.z09_frei_Size);
            }
        }

        public bool z09_frei_IsNull { get { return zCode != 9; } }

        /// <summary>
        /// Covers bytes 15 through 26, filling the space up to the checksum byte at 27.
        /// </summary>
        public int z09_frei_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 15; } }
        public int z09_frei_Size { get { return 12; } }

        /// <summary>
        /// Exposes the 12-byte block as an array rather than a scalar. The getter and the setter
        /// both use z09_frei_Size for the length.
        /// </summary>
        public byte[] z09_frei {
            get {
                if(this.z09_frei_IsNull) throw new InvalidOperationException("MemJouR.z09_frei_IsNull");
                // The result is produced by BufferConverter.Clone from the buffer region, not
                // handed out as a view of Buffer itself.
                return BufferConverter.Clone(Buffer, this.CurrentOffset + this.z09_frei_Offset, this.z09_frei_Size);
            } set {
                if(this.z09_frei_IsNull) throw new InvalidOperationException("MemJouR.z09_frei_IsNull");
                // Takes z09_frei_Size bytes starting at index 0 of value and writes them into the
                // record. The caller's array therefore has to supply at least that many bytes.
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z09_frei_Offset, value, 0, this.z09_frei_Size);
            }
        }

        /// <summary>
        /// Same single-byte copy as z08_cs_CopyCurrent, but guarded by zCode 9 instead of 8.
        /// </summary>
        public void z09_cs_CopyCurrent(MemJouR src) {
            if(!this.z09_cs_IsNull && !src.z09_cs_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z09_cs_Offset, src.Buffer, src.CurrentOffset + src.z09_cs_Offset, this.z09_cs_Size, src.z09_cs_Size);
            }
        }

        public bool z09_cs_IsNull { get { return zCode != 9; } }

        /// <summary>
        /// Same relative position as z08_cs and z10_cs. Only the zCode guard decides which of these
        /// accessors may touch the byte.
        /// </summary>
        public int z09_cs_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 27; } }
        public int z09_cs_Size { get { return 1; } }

        public byte z09_cs {
            get {
                if(this.z09_cs_IsNull) throw new InvalidOperationException("MemJouR.z09_cs_IsNull");
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z09_cs_Offset);
            } set {
                if(this.z09_cs_IsNull) throw new InvalidOperationException("MemJouR.z09_cs_IsNull");
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z09_cs_Offset, value);
            }
        }

        /// <summary>
        /// Copies the whole taste entry as a block. Its length comes from the Offset_EINTRAG
        /// layout, not from a constant.
        /// </summary>
        public void z10_taste_CopyCurrent(MemJouR src) {
            if(!this.z10_taste_IsNull && !src.z10_taste_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_taste_Offset, src.Buffer, src.CurrentOffset + src.z10_taste_Offset, this.z10_taste_Size, src.z10_taste_Size);
            }
        }

        /// <summary>
        /// Every z10 field tests for zCode 10, so they are usable together or not at all.
        /// </summary>
        public bool z10_taste_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// Z10 layout in the data area: taste 0, bezFkt 4, preis 8–11, einzelPreis 12–15, prE 16,
        /// bits 17, storno_faktor 18–21, frei 22–26, cs 27.
        /// </summary>
        public int z10_taste_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten; } }
        /// <summary>
        /// The size is asked from the Offset_EINTRAG layout on each access instead of being fixed,
        /// unlike the numeric fields of this file.
        /// </summary>
        public int z10_taste_Size { get { return this.GetOffsetSize<Offset_EINTRAG>(); } }

        /// <summary>
        /// The taste entry is read member by member. Each sub-field adds its Offset_EINTRAG member
        /// offset b to the start of the entry.
        /// </summary>
        public byte z10_taste_tc {
            get {
                if(this.z10_taste_IsNull) throw new InvalidOperationException("MemJouR.z10_taste_IsNull");
                // b is looked up on every access. The address is CurrentOffset + daten + b: with
                // CurrentOffset 100, daten 20 and tc at 0, this reaches Buffer[120].
                int b = (int) this.GetOffset<Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_taste_Offset + b);
            } set {
                if(this.z10_taste_IsNull) throw new InvalidOperationException("MemJouR.z10_taste_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().tc;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_taste_Offset + b, value);
            }
        }

        /// <summary>
        /// Same as z10_taste_tc, but the byte is found through the nr1 member offset of
        /// Offset_EINTRAG.
        /// </summary>
        public byte z10_taste_nr1 {
            get {
                if(this.z10_taste_IsNull) throw new InvalidOperationException("MemJouR.z10_taste_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_taste_Offset + b);
            } set {
                if(this.z10_taste_IsNull) throw new InvalidOperationException("MemJouR.z10_taste_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr1;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_taste_Offset + b, value);
            }
        }
        /// <summary>
        /// Same scheme again, with b taken from the nr2 member of Offset_EINTRAG.
        /// </summary>
        public byte z10_taste_nr2 {
            get {
                if(this.z10_taste_IsNull) throw new InvalidOperationException("MemJouR.z10_taste_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_taste_Offset + b);
            } set {
                if(this.z10_taste_IsNull) throw new InvalidOperationException("MemJouR.z10_taste_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr2;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_taste_Offset + b, value);
            }
        }
        /// <summary>
        /// Same scheme again, with b taken from the nr3 member of Offset_EINTRAG.
        /// </summary>
        public byte z10_taste_nr3 {
            get {
                if(this.z10_taste_IsNull) throw new InvalidOperationException("MemJouR.z10_taste_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_taste_Offset + b);
            } set {
                if(this.z10_taste_IsNull) throw new InvalidOperationException("MemJouR.z10_taste_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr3;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_taste_Offset + b, value);
            }
        }

        /// <summary>
        /// Whole-entry copy of bezFkt; like taste, its size comes from the Offset_EINTRAG layout.
        /// </summary>
        public void z10_bezFkt_CopyCurrent(MemJouR src) {
            if(!this.z10_bezFkt_IsNull && !src.z10_bezFkt_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset, src.Buffer, src.CurrentOffset + src.z10_bezFkt_Offset, this.z10_bezFkt_Size, src.z10_bezFkt_Size);
            }
        }

        public bool z10_bezFkt_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// bezFkt uses the same Offset_EINTRAG sub-layout as taste, but it is anchored 4 bytes into
        /// the data area.
        /// </summary>
        public int z10_bezFkt_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 4; } }
        public int z10_bezFkt_Size { get { return this.GetOffsetSize<Offset_EINTRAG>(); } }

        /// <summary>
        /// Sub-field access for bezFkt. It mirrors the taste accessors, differing only in the base
        /// offset.
        /// </summary>
        public byte z10_bezFkt_tc {
            get {
                if(this.z10_bezFkt_IsNull) throw new InvalidOperationException("MemJouR.z10_bezFkt_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset + b);
            } set {
                if(this.z10_bezFkt_IsNull) throw new InvalidOperationException("MemJouR.z10_bezFkt_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().tc;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset + b, value);
            }
        }

        public byte z10_bezFkt_nr1 {
            get {
                if(this.z10_bezFkt_IsNull) throw new InvalidOperationException("MemJouR.z10_bezFkt_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset + b);
            } set {
                if(this.z10_bezFkt_IsNull) throw new InvalidOperationException("MemJouR.z10_bezFkt_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr1;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset + b, value);
            }
        }
        public byte z10_bezFkt_nr2 {
            get {
                if(this.z10_bezFkt_IsNull) throw new InvalidOperationException("MemJouR.z10_bezFkt_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset + b);
            } set {
                if(this.z10_bezFkt_IsNull) throw new InvalidOperationException("MemJouR.z10_bezFkt_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr2;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset + b, value);
            }
        }
        public byte z10_bezFkt_nr3 {
            get {
                if(this.z10_bezFkt_IsNull) throw new InvalidOperationException("MemJouR.z10_bezFkt_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset + b);
            } set {
                if(this.z10_bezFkt_IsNull) throw new InvalidOperationException("MemJouR.z10_bezFkt_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().nr3;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_bezFkt_Offset + b, value);
            }
        }

        /// <summary>
        /// Raw copy of the 4-byte price. No MemFa.nksDruck conversion takes place during the copy.
        /// </summary>
        public void z10_preis_CopyCurrent(MemJouR src) {
            if(!this.z10_preis_IsNull && !src.z10_preis_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_preis_Offset, src.Buffer, src.CurrentOffset + src.z10_preis_Offset, this.z10_preis_Size, src.z10_preis_Size);
            }
        }

        public bool z10_preis_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// Covers bytes 8–11, directly after the bezFkt entry that starts at 4.
        /// </summary>
        public int z10_preis_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 8; } }
        public int z10_preis_Size { get { return 4; } }

        /// <summary>
        /// Same 4-byte little-endian decimal encoding as the z09 amounts, scaled through
        /// MemFa.nksDruck on both get and set.
        /// </summary>
        public decimal z10_preis {
            get {
                if(this.z10_preis_IsNull) throw new InvalidOperationException("MemJouR.z10_preis_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, this.CurrentOffset + this.z10_preis_Offset, this.MemFa.nksDruck, littleEndian: true);
            } set {
                if(this.z10_preis_IsNull) throw new InvalidOperationException("MemJouR.z10_preis_IsNull");
                this.CurrentModified = DataConverter.SetInt32Decimal(Buffer, this.CurrentOffset + this.z10_preis_Offset, value, this.MemFa.nksDruck, littleEndian: true);
            }
        }

        /// <summary>
        /// Raw copy of einzelPreis, guarded by zCode 10 on both records.
        /// </summary>
        public void z10_einzelPreis_CopyCurrent(MemJouR src) {
            if(!this.z10_einzelPreis_IsNull && !src.z10_einzelPreis_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_einzelPreis_Offset, src.Buffer, src.CurrentOffset + src.z10_einzelPreis_Offset, this.z10_einzelPreis_Size, src.z10_einzelPreis_Size);
            }
        }

        public bool z10_einzelPreis_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// Covers bytes 12–15, directly after preis.
        /// </summary>
        public int z10_einzelPreis_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 12; } }
        public int z10_einzelPreis_Size { get { return 4; } }

        public decimal z10_einzelPreis {
            get {
                if(this.z10_einzelPreis_IsNull) throw new InvalidOperationException("MemJouR.z10_einzelPreis_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, this.CurrentOffset + this.z10_einzelPreis_Offset, this.MemFa.nksDruck, littleEndian: true);
            } set {
                if(this.z10_einzelPreis_IsNull) throw new InvalidOperationException("MemJouR.z10_einzelPreis_IsNull");
                this.CurrentModified = DataConverter.SetInt32Decimal(Buffer, this.CurrentOffset + this.z10_einzelPreis_Offset, value, this.MemFa.nksDruck, littleEndian: true);
            }
        }

        /// <summary>
        /// Copies the single prE byte.
        /// </summary>
        public void z10_prE_CopyCurrent(MemJouR src) {
            if(!this.z10_prE_IsNull && !src.z10_prE_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_prE_Offset, src.Buffer, src.CurrentOffset + src.z10_prE_Offset, this.z10_prE_Size, src.z10_prE_Size);
            }
        }

        public bool z10_prE_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// A single byte at 16, between einzelPreis and the bits byte.
        /// </summary>
        public int z10_prE_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 16; } }
        public int z10_prE_Size { get { return 1; } }

        public byte z10_prE {
            get {
                if(this.z10_prE_IsNull) throw new InvalidOperationException("MemJouR.z10_prE_IsNull");
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_prE_Offset);
            } set {
                if(this.z10_prE_IsNull) throw new InvalidOperationException("MemJouR.z10_prE_IsNull");
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_prE_Offset, value);
            }
        }


        /// <summary>
        /// Whole-byte copy of the flag byte: every bit of it is replaced with the bits from src.
        /// </summary>
        public void z10_bits_CopyCurrent(MemJouR src) {
            if(!this.z10_bits_IsNull && !src.z10_bits_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_bits_Offset, src.Buffer, src.CurrentOffset + src.z10_bits_Offset, this.z10_bits_Size, src.z10_bits_Size);
            }
        }

        /// <summary>
        /// This overload hands mask to BufferConverter.CopyBits instead of calling plain Copy.
        /// Which bits are taken is decided there, from the mask the caller supplies.
        /// </summary>
        public void z10_bits_CopyCurrent(MemJouR src, int mask) {
            if(!this.z10_bits_IsNull && !src.z10_bits_IsNull) {
                this.CurrentModified = BufferConverter.CopyBits(Buffer, this.CurrentOffset + this.z10_bits_Offset, src.Buffer, src.CurrentOffset + src.z10_bits_Offset, mask, this.z10_bits_Size);
            }
        }

        public bool z10_bits_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// The flag byte sits at 17, just before storno_faktor.
        /// </summary>
        public int z10_bits_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 17; } }
        public int z10_bits_Size { get { return 1; } }

        /// <summary>
        /// The returned bits8 wrapper is built from the byte's value. To change the buffer, a
        /// caller assigns a wrapper back through this setter, which writes its Data byte.
        /// </summary>
        public bits8<Offset_JOUR_Z10_BITS> z10_bits {
            get {
                if(this.z10_bits_IsNull) throw new InvalidOperationException("MemJouR.z10_bits_IsNull");
                // A zero byte gives a wrapper built from 0. No validation of the bits is done
                // here.
                return new bits8<Offset_JOUR_Z10_BITS>(BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_bits_Offset));
            } set {
                if(this.z10_bits_IsNull) throw new InvalidOperationException("MemJouR.z10_bits_IsNull");
                // Only value.Data is written; the Offset_JOUR_Z10_BITS type argument does not
                // affect what ends up in the buffer.
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_bits_Offset, value.Data);
            }
        }

        /// <summary>
        /// Copies storno_faktor as raw bytes, with the length values taken from the size properties
        /// passed on this line.
        /// </summary>
        public void z10_storno_faktor_CopyCurrent(MemJouR src) {
            if(!this.z10_storno_faktor_IsNull && !src.z10_storno_faktor_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_storno_faktor_Offset, src.Buffer, src.CurrentOffset + src.z10_storno_faktor_Offset, this.z01_storno_faktor_Size, src.z10_storno_faktor_Size);
            }
        }

        public bool z10_storno_faktor_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// Covers bytes 18–21, a 4-byte unsigned integer placed right after the flag byte.
        /// </summary>
        public int z10_storno_faktor_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 18; } }
        public int z10_storno_faktor_Size { get { return 4; } }

        /// <summary>
        /// Plain uint with no decimal scaling, unlike preis and einzelPreis, so MemFa.nksDruck has
        /// no effect on it.
        /// </summary>
        public uint z10_storno_faktor {
            get {
                if(this.z10_storno_faktor_IsNull) throw new InvalidOperationException("MemJouR.z10_storno_faktor_IsNull");
                return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.z10_storno_faktor_Offset, true);
            } set {
                if(this.z10_storno_faktor_IsNull) throw new InvalidOperationException("MemJouR.z10_storno_faktor_IsNull");
                this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.z10_storno_faktor_Offset, value, true);
            }
        }

        /// <summary>
        /// Copies the 5-byte frei block as one unit.
        /// </summary>
        public void z10_frei_CopyCurrent(MemJouR src) {
            if(!this.z10_frei_IsNull && !src.z10_frei_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_frei_Offset, src.Buffer, src.CurrentOffset + src.z10_frei_Offset, this.z10_frei_Size, src.z10_frei_Size);
            }
        }

        public bool z10_frei_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// Covers bytes 22–26, filling the gap between storno_faktor and the checksum byte.
        /// </summary>
        public int z10_frei_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 22; } }
        public int z10_frei_Size { get { return 5; } }

        /// <summary>
        /// Same array access as z09_frei, but 5 bytes long. The setter reads that many bytes from
        /// index 0 of value.
        /// </summary>
        public byte[] z10_frei {
            get {
                if(this.z10_frei_IsNull) throw new InvalidOperationException("MemJouR.z10_frei_IsNull");
                return BufferConverter.Clone(Buffer, this.CurrentOffset + this.z10_frei_Offset, this.z10_frei_Size);
            } set {
                if(this.z10_frei_IsNull) throw new InvalidOperationException("MemJouR.z10_frei_IsNull");
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_frei_Offset, value, 0, this.z10_frei_Size);
            }
        }

        /// <summary>
        /// Single-byte checksum copy, guarded by zCode 10.
        /// </summary>
        public void z10_cs_CopyCurrent(MemJouR src) {
            if(!this.z10_cs_IsNull && !src.z10_cs_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z10_cs_Offset, src.Buffer, src.CurrentOffset + src.z10_cs_Offset, this.z10_cs_Size, src.z10_cs_Size);
            }
        }

        public bool z10_cs_IsNull { get { return zCode != 10; } }

        /// <summary>
        /// Byte 27 again, which keeps the checksum position the same in the 8, 9 and 10 variants.
        /// </summary>
        public int z10_cs_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten + 27; } }
        public int z10_cs_Size { get { return 1; } }

        public byte z10_cs {
            get {
                if(this.z10_cs_IsNull) throw new InvalidOperationException("MemJouR.z10_cs_IsNull");
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z10_cs_Offset);
            } set {
                if(this.z10_cs_IsNull) throw new InvalidOperationException("MemJouR.z10_cs_IsNull");
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z10_cs_Offset, value);
            }
        }

        /// <summary>
        /// Whole-entry copy of the z11 taste entry, sized by the Offset_EINTRAG layout.
        /// </summary>
        public void z11_taste_CopyCurrent(MemJouR src) {
            if(!this.z11_taste_IsNull && !src.z11_taste_IsNull) {
                this.CurrentModified = BufferConverter.Copy(Buffer, this.CurrentOffset + this.z11_taste_Offset, src.Buffer, src.CurrentOffset + src.z11_taste_Offset, this.z11_taste_Size, src.z11_taste_Size);
            }
        }

        /// <summary>
        /// Every z11 member here is valid only when zCode is 11.
        /// </summary>
        public bool z11_taste_IsNull { get { return zCode != 11; } }

        /// <summary>
        /// As in z10, the taste entry starts at the beginning of the data area.
        /// </summary>
        public int z11_taste_Offset { get { return (int) this.GetOffset<Offset_JOUR_FRAME>().daten; } }
        public int z11_taste_Size { get { return this.GetOffsetSize<Offset_EINTRAG>(); } }

        /// <summary>
        /// Reads the tc member of the z11 taste entry, using the same offset arithmetic as
        /// z10_taste_tc.
        /// </summary>
        public byte z11_taste_tc {
            get {
                if(this.z11_taste_IsNull) throw new InvalidOperationException("MemJouR.z11_taste_IsNull");
                // b is the tc member offset within Offset_EINTRAG. It is added to the start of the
                // z11 entry to reach the byte.
                int b = (int) this.GetOffset<Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, this.CurrentOffset + this.z11_taste_Offset + b);
            } set {
                if(this.z11_taste_IsNull) throw new InvalidOperationException("MemJouR.z11_taste_IsNull");
                int b = (int) this.GetOffset<Offset_EINTRAG>().tc;
                this.CurrentModified = BufferConverter.SetByte(Buffer, this.CurrentOffset + this.z11_taste_Offset + b, value);
            }
        }
    }
}
