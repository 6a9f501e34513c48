/*
 * Reads and writes the payload fields of journal records whose zCode is 11, 12 or 13, working
 * directly in the inherited Buffer at the record that CurrentOffset points to. Each field position
 * is the daten offset from Offset_JOUR_FRAME plus a fixed byte distance, and entry-shaped fields
 * add a tc, nr1, nr2 or nr3 sub-offset taken from Offset_EINTRAG. Typed getters and setters throw
 * InvalidOperationException when the matching IsNull reports a different zCode, while each
 * CopyCurrent method simply returns in that case. On every write made here, CurrentModified is set
 * from the converter's return value.
 */
using GalleMex.Helper;
using System;

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Journalz&#228;hlerdaten Zugriffsklasse.
    /// </summary>
    public sealed partial class MemJouR : DataAccessor
    {
        /// <summary>
        /// Taste Nummer 1
        /// </summary>
        public byte z11_taste_nr1
        {
            // Reads nr1 of the taste entry of a code-11 record; the address is CurrentOffset +
            // z11_taste_Offset plus the nr1 sub-offset, so the entry's inner layout comes from the
            // Offset_EINTRAG table rather than from constants written here.
            get
            {
                // The guard runs before the offset lookup, so on a record of another code the call
                // fails with the member name as message instead of returning a byte from a
                // different layout.
                if (z11_taste_IsNull) throw new InvalidOperationException("MemJouR.z11_taste_IsNull");
                // The sub-offset is cast to int for the index sum; with CurrentOffset 200,
                // z11_taste_Offset 6 and an nr1 sub-offset of 1, the byte is read at index 207.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z11_taste_Offset) + of);
            }
            // Uses the same index computation as the getter; CurrentModified is replaced by
            // SetByte's result rather than combined with its earlier value.
            set
            {
                // A write on a record of another code throws before anything in Buffer is touched.
                if (z11_taste_IsNull) throw new InvalidOperationException("MemJouR.z11_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z11_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// Taste Nummer 2
        /// </summary>
        public byte z11_taste_nr2
        {
            // Same addressing as nr1; only the nr2 sub-offset taken from Offset_EINTRAG differs,
            // so moving a sub-field means changing that table, not these accessors.
            get
            {
                if (z11_taste_IsNull) throw new InvalidOperationException("MemJouR.z11_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z11_taste_Offset) + of);
            }
            set
            {
                // Same z11_taste_IsNull guard as nr1 and nr3, so all three entry bytes become
                // writable or blocked together.
                if (z11_taste_IsNull) throw new InvalidOperationException("MemJouR.z11_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z11_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// Taste Nummer 3
        /// </summary>
        public byte z11_taste_nr3
        {
            // nr3 completes the three numbered entry bytes, addressed like nr1 and nr2 from the
            // same entry base.
            get
            {
                if (z11_taste_IsNull) throw new InvalidOperationException("MemJouR.z11_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z11_taste_Offset) + of);
            }
            set
            {
                if (z11_taste_IsNull) throw new InvalidOperationException("MemJouR.z11_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
                // The index is rebuilt from the offset tables on each write, so a changed
                // CurrentOffset between calls moves the target to the new record.
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z11_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// aktFaktor kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z11_aktFaktor_CopyCurrent(MemJouR src)
        {
            // If this record is not code 11 it has no aktFaktor slot, so the method leaves the
            // buffer and CurrentModified untouched instead of overwriting bytes of another layout.
            if (z11_aktFaktor_IsNull) return;
            // The source must also be a code-11 record; neither mismatch raises an exception, so
            // callers cannot tell from this method whether a copy happened.
            if (src.z11_aktFaktor_IsNull) return;
            // Source and target positions are each computed from their own CurrentOffset and
            // offset table, so the two accessors may point at different buffers or records; both
            // sizes go to BufferConverter.Copy.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z11_aktFaktor_Offset, src.Buffer, src.CurrentOffset + src.z11_aktFaktor_Offset, z11_aktFaktor_Size, src.z11_aktFaktor_Size);
        }

        /// <summary>
        /// aktFaktor istNULL
        /// </summary>
        public bool z11_aktFaktor_IsNull
        {
            get
            {
                // True for every record whose zCode is not 11; the other z11 IsNull properties
                // below apply the identical test, so all code-11 fields are available or blocked
                // together.
                if (zCode != 11) return true;
                return false;
            }
        }

        /// <summary>
        /// aktFaktor relative Position
        /// </summary>
        public int z11_aktFaktor_Offset
        {
            get
            {
                // Looked up on each access rather than kept in a field, so the position follows
                // the current Offset_JOUR_FRAME table.
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // aktFaktor starts 4 bytes into the payload; with daten 10 the relative offset is
                // 14 and the bytes read begin at CurrentOffset + 14.
                return (int)d.daten + 4;
            }
        }

        /// <summary>
        /// aktFaktor Byteanzahl
        /// </summary>
        public int z11_aktFaktor_Size
        {
            get
            {
                // Fixed at 4 bytes, which keeps aktFaktor at +4 to +7, clear of orgFaktor starting
                // at +8.
                return 4;
            }
        }

        /// <summary>
        /// aktFaktor
        /// </summary>
        public decimal z11_aktFaktor
        {
            get
            {
                // Reading a Faktor field from a record of another code throws instead of decoding
                // unrelated bytes.
                if (z11_aktFaktor_IsNull) throw new InvalidOperationException("MemJouR.z11_aktFaktor_IsNull");
                // The 4 bytes go through DataConverter.GetInt32Decimal with MemFa.nksDruck and
                // true as further arguments; the setter passes the same pair, so reads and writes
                // use one conversion setting.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z11_aktFaktor_Offset, MemFa.nksDruck, true);
            }
            set
            {
                // The setter applies the same zCode guard, so a decimal is never written into a
                // record of another code.
                if (z11_aktFaktor_IsNull) throw new InvalidOperationException("MemJouR.z11_aktFaktor_IsNull");
                // CurrentModified receives the SetInt32Decimal result for the same absolute index
                // the getter reads.
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z11_aktFaktor_Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// orgFaktor kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z11_orgFaktor_CopyCurrent(MemJouR src)
        {
            // Skips silently when this record is not code 11, matching the other code-11 copy
            // methods.
            if (z11_orgFaktor_IsNull) return;
            if (src.z11_orgFaktor_IsNull) return;
            // This path calls no DataConverter method, so MemFa.nksDruck plays no part in the
            // transfer; the 4 bytes move as they are.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z11_orgFaktor_Offset, src.Buffer, src.CurrentOffset + src.z11_orgFaktor_Offset, z11_orgFaktor_Size, src.z11_orgFaktor_Size);
        }

        /// <summary>
        /// orgFaktor istNULL
        /// </summary>
        public bool z11_orgFaktor_IsNull
        {
            get
            {
                // Same zCode test as z11_aktFaktor_IsNull; the two can never disagree on one
                // record.
                if (zCode != 11) return true;
                return false;
            }
        }

        /// <summary>
        /// orgFaktor relative Position
        /// </summary>
        public int z11_orgFaktor_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // orgFaktor follows aktFaktor directly at payload offset +8.
                return (int)d.daten + 8;
            }
        }

        /// <summary>
        /// orgFaktor Byteanzahl
        /// </summary>
        public int z11_orgFaktor_Size
        {
            get
            {
                // 4 bytes, ending at +11 just before tischFaktor.
                return 4;
            }
        }

        /// <summary>
        /// orgFaktor
        /// </summary>
        public decimal z11_orgFaktor
        {
            get
            {
                if (z11_orgFaktor_IsNull) throw new InvalidOperationException("MemJouR.z11_orgFaktor_IsNull");
                // Decoded exactly like aktFaktor, only from the +8 position.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z11_orgFaktor_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z11_orgFaktor_IsNull) throw new InvalidOperationException("MemJouR.z11_orgFaktor_IsNull");
                // Encoding uses the same MemFa.nksDruck and true arguments as the getter.
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z11_orgFaktor_Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// tischFaktor kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z11_tischFaktor_CopyCurrent(MemJouR src)
        {
            if (z11_tischFaktor_IsNull) return;
            if (src.z11_tischFaktor_IsNull) return;
            // Raw byte copy between the two records' +12 positions, skipped unless both are code
            // 11.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z11_tischFaktor_Offset, src.Buffer, src.CurrentOffset + src.z11_tischFaktor_Offset, z11_tischFaktor_Size, src.z11_tischFaktor_Size);
        }

        /// <summary>
        /// tischFaktor istNULL
        /// </summary>
        public bool z11_tischFaktor_IsNull
        {
            get
            {
                if (zCode != 11) return true;
                return false;
            }
        }

        /// <summary>
        /// tischFaktor relative Position
        /// </summary>
        public int z11_tischFaktor_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // tischFaktor is the last of the three Faktor fields, at +12 to +15; frei starts
                // right after at +16.
                return (int)d.daten + 12;
            }
        }

        /// <summary>
        /// tischFaktor Byteanzahl
        /// </summary>
        public int z11_tischFaktor_Size
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// tischFaktor
        /// </summary>
        public decimal z11_tischFaktor
        {
            get
            {
                if (z11_tischFaktor_IsNull) throw new InvalidOperationException("MemJouR.z11_tischFaktor_IsNull");
                // Decoded with the same call and arguments as the other two Faktor fields, from
                // the +12 position.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z11_tischFaktor_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z11_tischFaktor_IsNull) throw new InvalidOperationException("MemJouR.z11_tischFaktor_IsNull");
                // Writes go to the +12 position only, leaving the neighbouring Faktor fields and
                // frei unchanged.
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z11_tischFaktor_Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// frei kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z11_frei_CopyCurrent(MemJouR src)
        {
            if (z11_frei_IsNull) return;
            if (src.z11_frei_IsNull) return;
            // Moves the frei bytes between code-11 records; both records report 11 as
            // z11_frei_Size.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z11_frei_Offset, src.Buffer, src.CurrentOffset + src.z11_frei_Offset, z11_frei_Size, src.z11_frei_Size);
        }

        /// <summary>
        /// frei istNULL
        /// </summary>
        public bool z11_frei_IsNull
        {
            get
            {
                // Same zCode test as the other code-11 fields.
                if (zCode != 11) return true;
                return false;
            }
        }

        /// <summary>
        /// frei relative Position
        /// </summary>
        public int z11_frei_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // frei starts at +16, directly after the three 4-byte Faktor fields.
                return (int)d.daten + 16;
            }
        }

        /// <summary>
        /// frei Byteanzahl
        /// </summary>
        public int z11_frei_Size
        {
            get
            {
                // 11 bytes run from +16 to +26, so cs at +27 follows without a gap and the code-11
                // payload covers 28 bytes from daten.
                return 11;
            }
        }

        /// <summary>
        /// frei
        /// </summary>
        public byte[] z11_frei
        {
            get
            {
                if (z11_frei_IsNull) throw new InvalidOperationException("MemJouR.z11_frei_IsNull");
                // Returns the array that BufferConverter.Clone builds from the 11 bytes at the
                // frei position.
                return BufferConverter.Clone(Buffer, CurrentOffset + z11_frei_Offset, z11_frei_Size);
            }
            set
            {
                if (z11_frei_IsNull) throw new InvalidOperationException("MemJouR.z11_frei_IsNull");
                // Passes value as source with start index 0 and length z11_frei_Size.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z11_frei_Offset, value, 0, z11_frei_Size);
            }
        }

        /// <summary>
        /// cs kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z11_cs_CopyCurrent(MemJouR src)
        {
            if (z11_cs_IsNull) return;
            if (src.z11_cs_IsNull) return;
            // Single-byte raw copy of cs, skipped unless both records are code 11.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z11_cs_Offset, src.Buffer, src.CurrentOffset + src.z11_cs_Offset, z11_cs_Size, src.z11_cs_Size);
        }

        /// <summary>
        /// cs istNULL
        /// </summary>
        public bool z11_cs_IsNull
        {
            get
            {
                if (zCode != 11) return true;
                return false;
            }
        }

        /// <summary>
        /// cs relative Position
        /// </summary>
        public int z11_cs_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // cs sits at +27, the byte after frei; z12_cs uses the same position, so both
                // codes place it at the same payload offset.
                return (int)d.daten + 27;
            }
        }

        /// <summary>
        /// cs Byteanzahl
        /// </summary>
        public int z11_cs_Size
        {
            get
            {
                // One byte, so the getter and setter use GetByte and SetByte without any
                // conversion.
                return 1;
            }
        }

        /// <summary>
        /// cs
        /// </summary>
        public byte z11_cs
        {
            get
            {
                if (z11_cs_IsNull) throw new InvalidOperationException("MemJouR.z11_cs_IsNull");
                return BufferConverter.GetByte(Buffer, CurrentOffset + z11_cs_Offset);
            }
            set
            {
                if (z11_cs_IsNull) throw new InvalidOperationException("MemJouR.z11_cs_IsNull");
                // Writing cs throws on records of another code, like every other code-11 setter.
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z11_cs_Offset, value);
            }
        }

        /// <summary>
        /// taste kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z12_taste_CopyCurrent(MemJouR src)
        {
            if (z12_taste_IsNull) return;
            if (src.z12_taste_IsNull) return;
            // Copies the whole code-12 taste entry, tc and nr1 to nr3 together, in one raw
            // transfer sized by z12_taste_Size.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z12_taste_Offset, src.Buffer, src.CurrentOffset + src.z12_taste_Offset, z12_taste_Size, src.z12_taste_Size);
        }

        /// <summary>
        /// taste istNULL
        /// </summary>
        public bool z12_taste_IsNull
        {
            get
            {
                // Code-12 fields share this test, so on code-11 or code-13 records every z12
                // accessor throws and every z12 copy is skipped.
                if (zCode != 12) return true;
                return false;
            }
        }

        /// <summary>
        /// taste relative Position
        /// </summary>
        public int z12_taste_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // The code-12 taste entry starts at the payload start, with no added distance.
                return (int)d.daten;
            }
        }

        /// <summary>
        /// taste Byteanzahl
        /// </summary>
        public int z12_taste_Size
        {
            get
            {
                // The size comes from the Offset_EINTRAG layout instead of a constant; tcvon and
                // tcnach make the same call and so report the same size.
                return GetOffsetSize<Offset.Impl.Offset_EINTRAG>();
            }
        }

        /// <summary>
        /// taste TC
        /// </summary>
        public byte z12_taste_tc
        {
            get
            {
                if (z12_taste_IsNull) throw new InvalidOperationException("MemJouR.z12_taste_IsNull");
                // tc is a further entry sub-field, addressed exactly like nr1 to nr3 through its
                // own Offset_EINTRAG sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_taste_Offset) + of);
            }
            set
            {
                if (z12_taste_IsNull) throw new InvalidOperationException("MemJouR.z12_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
                // CurrentModified is set from SetByte's result for the tc byte.
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// taste Nummer 1
        /// </summary>
        public byte z12_taste_nr1
        {
            get
            {
                if (z12_taste_IsNull) throw new InvalidOperationException("MemJouR.z12_taste_IsNull");
                // Same entry addressing as z11_taste_nr1, differing only in the offset property
                // and the zCode guard.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_taste_Offset) + of);
            }
            set
            {
                if (z12_taste_IsNull) throw new InvalidOperationException("MemJouR.z12_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// taste Nummer 2
        /// </summary>
        public byte z12_taste_nr2
        {
            get
            {
                if (z12_taste_IsNull) throw new InvalidOperationException("MemJouR.z12_taste_IsNull");
                // nr2 of the code-12 taste entry, base +0 plus the nr2 sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_taste_Offset) + of);
            }
            set
            {
                if (z12_taste_IsNull) throw new InvalidOperationException("MemJouR.z12_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// taste Nummer 3
        /// </summary>
        public byte z12_taste_nr3
        {
            get
            {
                if (z12_taste_IsNull) throw new InvalidOperationException("MemJouR.z12_taste_IsNull");
                // nr3 of the code-12 taste entry, base +0 plus the nr3 sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_taste_Offset) + of);
            }
            set
            {
                if (z12_taste_IsNull) throw new InvalidOperationException("MemJouR.z12_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// btrvon kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z12_btrvon_CopyCurrent(MemJouR src)
        {
            if (z12_btrvon_IsNull) return;
            if (src.z12_btrvon_IsNull) return;
            // btrvon copy, skipped unless both records carry code 12.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z12_btrvon_Offset, src.Buffer, src.CurrentOffset + src.z12_btrvon_Offset, z12_btrvon_Size, src.z12_btrvon_Size);
        }

        /// <summary>
        /// btrvon istNULL
        /// </summary>
        public bool z12_btrvon_IsNull
        {
            get
            {
                if (zCode != 12) return true;
                return false;
            }
        }

        /// <summary>
        /// btrvon relative Position
        /// </summary>
        public int z12_btrvon_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // btrvon lies at +4, between the taste entry at +0 and tcvon at +8.
                return (int)d.daten + 4;
            }
        }

        /// <summary>
        /// btrvon Byteanzahl
        /// </summary>
        public int z12_btrvon_Size
        {
            get
            {
                // 4 bytes, like the code-11 Faktor fields, and decoded with the same
                // GetInt32Decimal call.
                return 4;
            }
        }

        /// <summary>
        /// btrvon
        /// </summary>
        public decimal z12_btrvon
        {
            get
            {
                if (z12_btrvon_IsNull) throw new InvalidOperationException("MemJouR.z12_btrvon_IsNull");
                // Uses the same MemFa.nksDruck argument as the Faktor fields, so every decimal
                // field shown here shares one conversion setting.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z12_btrvon_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z12_btrvon_IsNull) throw new InvalidOperationException("MemJouR.z12_btrvon_IsNull");
                // Throws on non-code-12 records before SetInt32Decimal is reached.
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z12_btrvon_Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// tcvon kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z12_tcvon_CopyCurrent(MemJouR src)
        {
            if (z12_tcvon_IsNull) return;
            if (src.z12_tcvon_IsNull) return;
            // Copies the tcvon entry as a block of z12_tcvon_Size bytes, covering tc and nr1 to
            // nr3 in one call.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z12_tcvon_Offset, src.Buffer, src.CurrentOffset + src.z12_tcvon_Offset, z12_tcvon_Size, src.z12_tcvon_Size);
        }

        /// <summary>
        /// tcvon istNULL
        /// </summary>
        public bool z12_tcvon_IsNull
        {
            get
            {
                if (zCode != 12) return true;
                return false;
            }
        }

        /// <summary>
        /// tcvon relative Position
        /// </summary>
        public int z12_tcvon_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // tcvon starts at +8, directly after btrvon's 4 bytes.
                return (int)d.daten + 8;
            }
        }

        /// <summary>
        /// tcvon Byteanzahl
        /// </summary>
        public int z12_tcvon_Size
        {
            get
            {
                // Same Offset_EINTRAG size as the taste entry and tcnach, since all three share
                // the entry layout.
                return GetOffsetSize<Offset.Impl.Offset_EINTRAG>();
            }
        }

        /// <summary>
        /// tcvon TC
        /// </summary>
        public byte z12_tcvon_tc
        {
            get
            {
                if (z12_tcvon_IsNull) throw new InvalidOperationException("MemJouR.z12_tcvon_IsNull");
                // Each tcvon sub-field adds its entry sub-offset to the +8 base; with daten 10 and
                // a tc sub-offset of 0 the byte is at CurrentOffset + 18.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_tcvon_Offset) + of);
            }
            set
            {
                if (z12_tcvon_IsNull) throw new InvalidOperationException("MemJouR.z12_tcvon_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_tcvon_Offset) + of, value);
            }
        }

        /// <summary>
        /// tcvon Nummer 1
        /// </summary>
        public byte z12_tcvon_nr1
        {
            get
            {
                if (z12_tcvon_IsNull) throw new InvalidOperationException("MemJouR.z12_tcvon_IsNull");
                // nr1 of tcvon, from the +8 base plus the nr1 sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_tcvon_Offset) + of);
            }
            set
            {
                if (z12_tcvon_IsNull) throw new InvalidOperationException("MemJouR.z12_tcvon_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_tcvon_Offset) + of, value);
            }
        }

        /// <summary>
        /// tcvon Nummer 2
        /// </summary>
        public byte z12_tcvon_nr2
        {
            get
            {
                if (z12_tcvon_IsNull) throw new InvalidOperationException("MemJouR.z12_tcvon_IsNull");
                // nr2 of tcvon, from the +8 base plus the nr2 sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_tcvon_Offset) + of);
            }
            set
            {
                if (z12_tcvon_IsNull) throw new InvalidOperationException("MemJouR.z12_tcvon_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_tcvon_Offset) + of, value);
            }
        }

        /// <summary>
        /// tcvon Nummer 3
        /// </summary>
        public byte z12_tcvon_nr3
        {
            get
            {
                if (z12_tcvon_IsNull) throw new InvalidOperationException("MemJouR.z12_tcvon_IsNull");
                // nr3 of tcvon, from the +8 base plus the nr3 sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_tcvon_Offset) + of);
            }
            set
            {
                if (z12_tcvon_IsNull) throw new InvalidOperationException("MemJouR.z12_tcvon_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_tcvon_Offset) + of, value);
            }
        }

        /// <summary>
        /// tcnach kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z12_tcnach_CopyCurrent(MemJouR src)
        {
            if (z12_tcnach_IsNull) return;
            if (src.z12_tcnach_IsNull) return;
            // Raw copy of the tcnach entry between code-12 records.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z12_tcnach_Offset, src.Buffer, src.CurrentOffset + src.z12_tcnach_Offset, z12_tcnach_Size, src.z12_tcnach_Size);
        }

        /// <summary>
        /// tcnach istNULL
        /// </summary>
        public bool z12_tcnach_IsNull
        {
            get
            {
                if (zCode != 12) return true;
                return false;
            }
        }

        /// <summary>
        /// tcnach relative Position
        /// </summary>
        public int z12_tcnach_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // tcnach begins at +12, 4 bytes after tcvon.
                return (int)d.daten + 12;
            }
        }

        /// <summary>
        /// tcnach Byteanzahl
        /// </summary>
        public int z12_tcnach_Size
        {
            get
            {
                // Entry size again comes from Offset_EINTRAG, the same value as z12_tcvon_Size.
                return GetOffsetSize<Offset.Impl.Offset_EINTRAG>();
            }
        }

        /// <summary>
        /// tcnach TC
        /// </summary>
        public byte z12_tcnach_tc
        {
            get
            {
                if (z12_tcnach_IsNull) throw new InvalidOperationException("MemJouR.z12_tcnach_IsNull");
                // tcnach uses the same entry sub-offsets as tcvon, only from the +12 base.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_tcnach_Offset) + of);
            }
            set
            {
                if (z12_tcnach_IsNull) throw new InvalidOperationException("MemJouR.z12_tcnach_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_tcnach_Offset) + of, value);
            }
        }

        /// <summary>
        /// tcnach Nummer 1
        /// </summary>
        public byte z12_tcnach_nr1
        {
            get
            {
                if (z12_tcnach_IsNull) throw new InvalidOperationException("MemJouR.z12_tcnach_IsNull");
                // nr1 of tcnach, base +12 plus the nr1 sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_tcnach_Offset) + of);
            }
            set
            {
                if (z12_tcnach_IsNull) throw new InvalidOperationException("MemJouR.z12_tcnach_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_tcnach_Offset) + of, value);
            }
        }

        /// <summary>
        /// tcnach Nummer 2
        /// </summary>
        public byte z12_tcnach_nr2
        {
            get
            {
                if (z12_tcnach_IsNull) throw new InvalidOperationException("MemJouR.z12_tcnach_IsNull");
                // nr2 of tcnach, base +12 plus the nr2 sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_tcnach_Offset) + of);
            }
            set
            {
                if (z12_tcnach_IsNull) throw new InvalidOperationException("MemJouR.z12_tcnach_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_tcnach_Offset) + of, value);
            }
        }

        /// <summary>
        /// tcnach Nummer 3
        /// </summary>
        public byte z12_tcnach_nr3
        {
            get
            {
                if (z12_tcnach_IsNull) throw new InvalidOperationException("MemJouR.z12_tcnach_IsNull");
                // nr3 of tcnach, base +12 plus the nr3 sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z12_tcnach_Offset) + of);
            }
            set
            {
                if (z12_tcnach_IsNull) throw new InvalidOperationException("MemJouR.z12_tcnach_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z12_tcnach_Offset) + of, value);
            }
        }

        /// <summary>
        /// btrnach kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z12_btrnach_CopyCurrent(MemJouR src)
        {
            if (z12_btrnach_IsNull) return;
            if (src.z12_btrnach_IsNull) return;
            // Copies btrnach's 4 raw bytes; like the btrvon copy, no decimal conversion happens
            // during the transfer.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z12_btrnach_Offset, src.Buffer, src.CurrentOffset + src.z12_btrnach_Offset, z12_btrnach_Size, src.z12_btrnach_Size);
        }

        /// <summary>
        /// btrnach istNULL
        /// </summary>
        public bool z12_btrnach_IsNull
        {
            get
            {
                if (zCode != 12) return true;
                return false;
            }
        }

        /// <summary>
        /// btrnach relative Position
        /// </summary>
        public int z12_btrnach_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // btrnach at +16 follows the two entries, 12 bytes after btrvon at +4.
                return (int)d.daten + 16;
            }
        }

        /// <summary>
        /// btrnach Byteanzahl
        /// </summary>
        public int z12_btrnach_Size
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// btrnach
        /// </summary>
        public decimal z12_btrnach
        {
            get
            {
                if (z12_btrnach_IsNull) throw new InvalidOperationException("MemJouR.z12_btrnach_IsNull");
                // Decoded with the same call and arguments as btrvon.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z12_btrnach_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z12_btrnach_IsNull) throw new InvalidOperationException("MemJouR.z12_btrnach_IsNull");
                CurrentModified = DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z12_btrnach_Offset, value, MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// frei kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z12_frei_CopyCurrent(MemJouR src)
        {
            if (z12_frei_IsNull) return;
            if (src.z12_frei_IsNull) return;
            // Copies the code-12 frei bytes, sized by z12_frei_Size on both sides.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z12_frei_Offset, src.Buffer, src.CurrentOffset + src.z12_frei_Offset, z12_frei_Size, src.z12_frei_Size);
        }

        /// <summary>
        /// frei istNULL
        /// </summary>
        public bool z12_frei_IsNull
        {
            get
            {
                if (zCode != 12) return true;
                return false;
            }
        }

        /// <summary>
        /// frei relative Position
        /// </summary>
        public int z12_frei_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // The code-12 frei bytes start at +20, after btrnach.
                return (int)d.daten + 20;
            }
        }

        /// <summary>
        /// frei Byteanzahl
        /// </summary>
        public int z12_frei_Size
        {
            get
            {
                // 7 bytes from +20 to +26, so frei ends right before cs and the code-12 payload,
                // like code 11, covers 28 bytes from daten.
                return 7;
            }
        }

        /// <summary>
        /// frei
        /// </summary>
        public byte[] z12_frei
        {
            get
            {
                if (z12_frei_IsNull) throw new InvalidOperationException("MemJouR.z12_frei_IsNull");
                // Returns the result of BufferConverter.Clone over the 7 frei bytes.
                return BufferConverter.Clone(Buffer, CurrentOffset + z12_frei_Offset, z12_frei_Size);
            }
            set
            {
                if (z12_frei_IsNull) throw new InvalidOperationException("MemJouR.z12_frei_IsNull");
                // value is passed with start index 0 and length z12_frei_Size, which is 7 here,
                // not the 11 used for code 11.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z12_frei_Offset, value, 0, z12_frei_Size);
            }
        }

        /// <summary>
        /// cs kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z12_cs_CopyCurrent(MemJouR src)
        {
            if (z12_cs_IsNull) return;
            if (src.z12_cs_IsNull) return;
            // Single-byte copy of cs, skipped unless both records are code 12.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z12_cs_Offset, src.Buffer, src.CurrentOffset + src.z12_cs_Offset, z12_cs_Size, src.z12_cs_Size);
        }

        /// <summary>
        /// cs istNULL
        /// </summary>
        public bool z12_cs_IsNull
        {
            get
            {
                if (zCode != 12) return true;
                return false;
            }
        }

        /// <summary>
        /// cs relative Position
        /// </summary>
        public int z12_cs_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // Same +27 position as z11_cs; the two differ only in which zCode they accept.
                return (int)d.daten + 27;
            }
        }

        /// <summary>
        /// cs Byteanzahl
        /// </summary>
        public int z12_cs_Size
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// cs
        /// </summary>
        public byte z12_cs
        {
            get
            {
                if (z12_cs_IsNull) throw new InvalidOperationException("MemJouR.z12_cs_IsNull");
                return BufferConverter.GetByte(Buffer, CurrentOffset + z12_cs_Offset);
            }
            set
            {
                if (z12_cs_IsNull) throw new InvalidOperationException("MemJouR.z12_cs_IsNull");
                // Writes the single byte; CurrentModified takes SetByte's result.
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z12_cs_Offset, value);
            }
        }

        /// <summary>
        /// taste kopieren
        /// </summary>
        /// <param name="src"></param>
        public void z13_taste_CopyCurrent(MemJouR src)
        {
            if (z13_taste_IsNull) return;
            if (src.z13_taste_IsNull) return;
            // Copies the code-13 taste entry as a block when both records are code 13.
            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z13_taste_Offset, src.Buffer, src.CurrentOffset + src.z13_taste_Offset, z13_taste_Size, src.z13_taste_Size);
        }

        /// <summary>
        /// taste istNULL
        /// </summary>
        public bool z13_taste_IsNull
        {
            get
            {
                // True unless zCode is 13; the code-13 accessors shown cover only the taste entry
                // at the payload start.
                if (zCode != 13) return true;
                return false;
            }
        }

        /// <summary>
        /// taste relative Position
        /// </summary>
        public int z13_taste_Offset
        {
            get
            {
                var d = GetOffset<Offset.Impl.Offset_JOUR_FRAME>();
                // The code-13 taste entry sits at the payload start, like the code-12 one.
                return (int)d.daten;
            }
        }

        /// <summary>
        /// taste Byteanzahl
        /// </summary>
        public int z13_taste_Size
        {
            get
            {
                // Sized from Offset_EINTRAG, like the code-12 entries.
                return GetOffsetSize<Offset.Impl.Offset_EINTRAG>();
            }
        }

        /// <summary>
        /// taste TC
        /// </summary>
        public byte z13_taste_tc
        {
            get
            {
                if (z13_taste_IsNull) throw new InvalidOperationException("MemJouR.z13_taste_IsNull");
                // tc of the code-13 entry uses the same sub-offset as the code-12 tc accessors.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z13_taste_Offset) + of);
            }
            set
            {
                if (z13_taste_IsNull) throw new InvalidOperationException("MemJouR.z13_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z13_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// taste Nummer 1
        /// </summary>
        public byte z13_taste_nr1
        {
            get
            {
                if (z13_taste_IsNull) throw new InvalidOperationException("MemJouR.z13_taste_IsNull");
                // nr1 is addressed from the code-13 entry base plus its Offset_EINTRAG sub-offset.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z13_taste_Offset) + of);
            }
            set
            {
                if (z13_taste_IsNull) throw new InvalidOperationException("MemJouR.z13_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z13_taste_Offset) + of, value);
            }
        }

        /// <summary>
        /// taste Nummer 2
        /// </summary>
        public byte z13_taste_nr2
        {
            get
            {
                if (z13_taste_IsNull) throw new InvalidOperationException("MemJouR.z13_taste_IsNull");
                // nr2 of the code-13 entry; the guard throws for any record whose zCode is not 13.
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, (CurrentOffset + z13_taste_Offset) + of);
            }
            set
            {
                if (z13_taste_IsNull) throw new InvalidOperationException("MemJouR.z13_taste_IsNull");
                var of = (int)GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
                // Same address as the getter; the write replaces CurrentModified with SetByte's
                // result.
                CurrentModified = BufferConverter.SetByte(Buffer, (CurrentOffset + z13_taste_Offset) + of, value);
            }
        }
    }
}
