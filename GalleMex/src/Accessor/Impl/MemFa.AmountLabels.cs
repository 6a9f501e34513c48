/*
 * Gives typed read and write access to text slots inside the current record of the shared byte
 * Buffer. There are two indexed arrays, pEText and the 20-entry ebenenText, plus single slots laid
 * out as Offset_KSTR10 records. Each slot holds an attribute byte and a string region. A slot is
 * found by adding CurrentOffset, the slot's position from the Offset_FA layout and, for arrays,
 * the index times the element size, then the attr or str member offset from the element layout.
 * Strings use Data.CodePage over the bytes from str to the end of the element. Every setter and
 * copy stores BufferConverter's return value in CurrentModified.
 */
using System;
using System.Text;

namespace GalleMex.Accessor.Impl
{
    public sealed partial class MemFa : DataAccessor
    {
        /// <summary>
        /// Writes the attribute byte of pEText element idx0, treating each element as an
        /// Offset_KSTR20 record: the address is CurrentOffset + pEText_Offset + idx0 times the
        /// KSTR20 size + the attr member offset.
        /// </summary>
        public void Set_pEText_attr(int idx0, GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> value)
        {
            // idx0 must stay below pEText_Anz; an index equal to or above it throws before the
            // buffer is touched, so nothing is written and CurrentModified keeps its value.
            if (idx0 >= pEText_Anz)
            {
                // The message names the count property the index was checked against, not the
                // method that failed.
                throw new IndexOutOfRangeException("MemFa.pEText_Anz");
            }
            // Example: with a 24-byte element and attr at member offset 0, idx0 = 2 writes
            // value.Data at CurrentOffset + pEText_Offset + 48. CurrentModified is assigned, not
            // combined, so it takes the result of this write alone.
            CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + pEText_Offset + idx0 * GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr, value.Data);
        }
        
        /// <summary>
        /// Reads the string of pEText element idx0 with the same element addressing as the
        /// attribute setter, but starting at the str member instead of attr.
        /// </summary>
        public string Get_pEText_str(int idx0)
        {
            // The bound is the same as for the attribute setter, so both members of an element are
            // reachable for exactly the same indexes.
            if (idx0 >= pEText_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.pEText_Anz");
            }
            // The length is the element size minus the str offset, so the string region runs from
            // str to the end of the element. For example, a 24-byte element with str at 1 gives 23
            // bytes, decoded with Data.CodePage starting at CurrentOffset + pEText_Offset + idx0
            // times 24 + 1.
            return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + pEText_Offset + idx0 * GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, Data.CodePage);
        }
        
        /// <summary>
        /// Counterpart of Get_pEText_str: encodes value with Data.CodePage into the same start and
        /// length, so a string written here is read back from the same bytes.
        /// </summary>
        public void Set_pEText_str(int idx0, string value)
        {
            // The check runs before any encoding, so an out-of-range index leaves the whole buffer
            // untouched.
            if (idx0 >= pEText_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.pEText_Anz");
            }
            // The start and length match Get_pEText_str exactly, and the result of SetString
            // replaces CurrentModified.
            CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + pEText_Offset + idx0 * GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, value, Data.CodePage);
        }
        
        /// <summary>
        /// Kopiert eine komplette ebenenText Struct.
        /// Quelle ist die aktuelle ebenenText Struct des Quell-MemFa Objekts.
        /// </summary>
        public void ebenenText_CopyCurrent(MemFa src)
        {
            // The copy runs only when neither this object nor src reports ebenenText_IsNull;
            // otherwise nothing is written and CurrentModified keeps its old value. Because
            // ebenenText_IsNull returns false, the copy always runs in the code shown.
            if ((!ebenenText_IsNull) && (!src.ebenenText_IsNull))
            {
                // The destination is this Buffer at CurrentOffset + ebenenText_Offset. The source
                // is src.Buffer at src.CurrentOffset + src.ebenenText_Offset, so the two objects
                // may sit on different records or buffers. Both sizes are passed, and
                // BufferConverter.Copy receives the destination and source lengths separately.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ebenenText_Offset, src.Buffer, src.CurrentOffset + src.ebenenText_Offset, ebenenText_Size, src.ebenenText_Size);
            }
        }

        /// <summary>
        /// True, wenn die ebenenText Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool ebenenText_IsNull
        {
            // Every array accessor below depends on this getter: ebenenText_Anz turns a true
            // result into a count of 0.
            get
            {
                // A constant false: the guards in the copy and in ebenenText_Anz always take the
                // non-null branch.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int ebenenText_Offset
        {
            get
            {
                // The position of the ebenenText array within the record, taken from the Offset_FA
                // layout and cast to int so it can be added into the address sums.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().ebenenText;
            }
        }

        /// <summary>
        /// Größe der ebenenText Struct
        /// </summary>
        public int ebenenText_Size
        {   
            get
            {
                // The byte length of the whole array is 20 elements of the Offset_KSTR20 size; a
                // 24-byte element would give 480. The factor 20 matches the count returned by
                // ebenenText_Anz.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() * 20;
            }
        }
        
        /// <summary>
        /// Anzahl der Arrayelemente von ebenenText
        /// </summary>
        public int ebenenText_Anz
        {
            get
            {
                // A null struct reports no elements, which makes every index check below throw for
                // any idx0 of 0 or more.
                if (ebenenText_IsNull)
                {
                    return 0;
                }
                // Fixed element count, the same 20 used by ebenenText_Size, so every index from 0
                // to 19 addresses a byte inside the array.
                return 20;
            }
        }

        /// <summary>
        /// Reads the attribute byte of ebenenText element idx0 and wraps it in a new bits8 typed by
        /// Offset_KSTR_ATTR; each call returns a fresh wrapper built from the buffer's current
        /// byte.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> Get_ebenenText_attr(int idx0)
        {
            // idx0 must be below ebenenText_Anz, which is 20, so 20 or higher throws
            // IndexOutOfRangeException before any read.
            if (idx0 >= ebenenText_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.ebenenText_Anz");
            }
            // Example: with a 24-byte KSTR20 element and attr at 0, idx0 = 19 reads CurrentOffset
            // + ebenenText_Offset + 456, the first byte of the last element inside the 480-byte
            // array.
            return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + ebenenText_Offset + idx0 * GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr));
        }
        
        /// <summary>
        /// Mirror of Get_ebenenText_attr: stores value.Data at the same address, so a byte written
        /// here is returned by the getter for the same idx0.
        /// </summary>
        public void Set_ebenenText_attr(int idx0, GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> value)
        {
            if (idx0 >= ebenenText_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.ebenenText_Anz");
            }
            // The address is the same as in the getter, and the return value of SetByte becomes
            // CurrentModified.
            CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + ebenenText_Offset + idx0 * GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr, value.Data);
        }
        
        /// <summary>
        /// Decodes the string member of ebenenText element idx0, covering the bytes from the str
        /// offset to the end of that element.
        /// </summary>
        public string Get_ebenenText_str(int idx0)
        {
            if (idx0 >= ebenenText_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.ebenenText_Anz");
            }
            // The length is the KSTR20 size minus the str offset. With 24 bytes and str at 1 this
            // is 23 bytes, so element idx0 can never reach into element idx0 + 1.
            return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + ebenenText_Offset + idx0 * GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, Data.CodePage);
        }
        
        /// <summary>
        /// Encodes value with Data.CodePage into the string region of element idx0. The region
        /// matches Get_ebenenText_str, so writes and reads line up byte for byte.
        /// </summary>
        public void Set_ebenenText_str(int idx0, string value)
        {
            if (idx0 >= ebenenText_Anz)
            {
                throw new IndexOutOfRangeException("MemFa.ebenenText_Anz");
            }
            // Same start and length as the getter; CurrentModified is overwritten with the result
            // of SetString.
            CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + ebenenText_Offset + idx0 * GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, value, Data.CodePage);
        }
        
        /// <summary>
        /// Kopiert eine komplette restbetrag Struct.
        /// Quelle ist die aktuelle restbetrag Struct des Quell-MemFa Objekts.
        /// </summary>
        public void restbetrag_CopyCurrent(MemFa src)
        {
            // As for ebenenText, the copy is skipped when either side reports null. Here that
            // never happens, because restbetrag_IsNull is constant false.
            if ((!restbetrag_IsNull) && (!src.restbetrag_IsNull))
            {
                // Copies one KSTR10 record from src's current record into this one at the
                // restbetrag offset of each layout, passing both sizes to BufferConverter.Copy.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + restbetrag_Offset, src.Buffer, src.CurrentOffset + src.restbetrag_Offset, restbetrag_Size, src.restbetrag_Size);
            }
        }

        /// <summary>
        /// True, wenn die restbetrag Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool restbetrag_IsNull
        {
            get
            {
                // Constant false, so the InvalidOperationException guards in the restbetrag
                // properties always pass.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int restbetrag_Offset
        {
            get
            {
                // The position of restbetrag within the record, from the Offset_FA layout.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().restbetrag;
            }
        }

        /// <summary>
        /// Größe der restbetrag Struct
        /// </summary>
        public int restbetrag_Size
        {   
            get
            {
                // A single record rather than an array, so the size is one Offset_KSTR10 size with
                // no multiplier, unlike the twenty-fold ebenenText_Size.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// The attribute byte of the single restbetrag record; there is no index, so the address is
        /// CurrentOffset + restbetrag_Offset + the KSTR10 attr offset.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> restbetrag_attr
        {
            get
            {
                // Non-array slots throw InvalidOperationException when null, where the arrays
                // throw IndexOutOfRangeException from their count check.
                if (restbetrag_IsNull)
                {
                    throw new InvalidOperationException("MemFa.restbetrag_IsNull");
                }
                // Wraps the byte at the attr position in a new bits8; with restbetrag_Offset 40
                // and attr at 0 it reads CurrentOffset + 40.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + restbetrag_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (restbetrag_IsNull)
                {
                    throw new InvalidOperationException("MemFa.restbetrag_IsNull");
                }
                // Writes value.Data to the same byte the getter reads and assigns the result of
                // SetByte to CurrentModified.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + restbetrag_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// The text of the restbetrag record, decoded and encoded with Data.CodePage.
        /// </summary>
        public string restbetrag_str
        {
            get
            {
                if (restbetrag_IsNull)
                {
                    throw new InvalidOperationException("MemFa.restbetrag_IsNull");
                }
                // The length is the KSTR10 size minus its str offset; a 12-byte record with str at
                // 1 yields 11 bytes starting at CurrentOffset + restbetrag_Offset + 1.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + restbetrag_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (restbetrag_IsNull)
                {
                    throw new InvalidOperationException("MemFa.restbetrag_IsNull");
                }
                // Encodes into the same 11-byte example region the getter reads, so the setter
                // cannot spill into the next slot of the record.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + restbetrag_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }
        
        /// <summary>
        /// Kopiert eine komplette umsatz Struct.
        /// Quelle ist die aktuelle umsatz Struct des Quell-MemFa Objekts.
        /// </summary>
        public void umsatz_CopyCurrent(MemFa src)
        {
            // The copy is guarded like the other slots; umsatz_IsNull is constant false, so it
            // always runs.
            if ((!umsatz_IsNull) && (!src.umsatz_IsNull))
            {
                // Moves one KSTR10 record from src's umsatz position to this object's umsatz
                // position, each taken from its own CurrentOffset.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + umsatz_Offset, src.Buffer, src.CurrentOffset + src.umsatz_Offset, umsatz_Size, src.umsatz_Size);
            }
        }

        /// <summary>
        /// True, wenn die umsatz Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool umsatz_IsNull
        {
            get
            {
                // Constant false, which keeps every umsatz guard below from throwing.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int umsatz_Offset
        {
            get
            {
                // The umsatz position in the Offset_FA layout.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().umsatz;
            }
        }

        /// <summary>
        /// Größe der umsatz Struct
        /// </summary>
        public int umsatz_Size
        {   
            get
            {
                // umsatz shares the single-record KSTR10 size with restbetrag and the other single
                // slots.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// Attribute byte of umsatz; addressing matches restbetrag_attr, with umsatz_Offset in
        /// place of restbetrag_Offset.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> umsatz_attr
        {
            get
            {
                if (umsatz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.umsatz_IsNull");
                }
                // Reads CurrentOffset + umsatz_Offset + the KSTR10 attr offset and wraps it in
                // bits8.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + umsatz_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (umsatz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.umsatz_IsNull");
                }
                // Stores value.Data at the same byte; CurrentModified takes the return value.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + umsatz_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// Text of the umsatz record, spanning str to the end of the KSTR10 record.
        /// </summary>
        public string umsatz_str
        {
            get
            {
                if (umsatz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.umsatz_IsNull");
                }
                // Decodes with Data.CodePage; the length is the KSTR10 size minus the str offset.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + umsatz_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (umsatz_IsNull)
                {
                    throw new InvalidOperationException("MemFa.umsatz_IsNull");
                }
                // Encodes into the same region, so getter and setter agree on which bytes form
                // umsatz.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + umsatz_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }

        /// <summary>
        /// Kopiert eine komplette ums34 Struct.
        /// Quelle ist die aktuelle ums34 Struct des Quell-MemFa Objekts.
        /// </summary>
        public void ums34_CopyCurrent(MemFa src)
        {
            // The copy is skipped only if either ums34_IsNull is true, which the constant getter
            // never reports.
            if ((!ums34_IsNull) && (!src.ums34_IsNull))
            {
                // Copies the ums34 record between the two objects' current records, passing both
                // sizes.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + ums34_Offset, src.Buffer, src.CurrentOffset + src.ums34_Offset, ums34_Size, src.ums34_Size);
            }
        }

        /// <summary>
        /// True, wenn die ums34 Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool ums34_IsNull
        {
            get
            {
                // Constant false, so ums34 accessors never raise their InvalidOperationException.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int ums34_Offset
        {
            get
            {
                // The ums34 position from the Offset_FA layout; it differs from umsatz_Offset, so
                // the two slots are separate bytes.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().ums34;
            }
        }

        /// <summary>
        /// Größe der ums34 Struct
        /// </summary>
        public int ums34_Size
        {   
            get
            {
                // One KSTR10 record, the same size as umsatz.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// ums34 attribute byte at CurrentOffset + ums34_Offset + the KSTR10 attr offset.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> ums34_attr
        {
            get
            {
                if (ums34_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ums34_IsNull");
                }
                // Returns a fresh bits8 over the current byte value.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + ums34_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (ums34_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ums34_IsNull");
                }
                // Writes value.Data there; CurrentModified is replaced by the SetByte result.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + ums34_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// ums34 text, with the same start-to-end-of-record span as the other KSTR10 slots.
        /// </summary>
        public string ums34_str
        {
            get
            {
                if (ums34_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ums34_IsNull");
                }
                // The length is the KSTR10 size minus the str offset, decoded with Data.CodePage.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + ums34_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (ums34_IsNull)
                {
                    throw new InvalidOperationException("MemFa.ums34_IsNull");
                }
                // Encodes value into that span and records the converter's result in
                // CurrentModified.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + ums34_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }
        
        /// <summary>
        /// Kopiert eine komplette saldo Struct.
        /// Quelle ist die aktuelle saldo Struct des Quell-MemFa Objekts.
        /// </summary>
        public void saldo_CopyCurrent(MemFa src)
        {
            // The saldo copy uses the same null-guard pattern; with both getters false, it always
            // copies.
            if ((!saldo_IsNull) && (!src.saldo_IsNull))
            {
                // Source and destination each add their own CurrentOffset to saldo_Offset.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + saldo_Offset, src.Buffer, src.CurrentOffset + src.saldo_Offset, saldo_Size, src.saldo_Size);
            }
        }

        /// <summary>
        /// True, wenn die saldo Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool saldo_IsNull
        {
            get
            {
                // Constant false for saldo, so its guards pass.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int saldo_Offset
        {
            get
            {
                // The saldo position within the record, from Offset_FA.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().saldo;
            }
        }

        /// <summary>
        /// Größe der saldo Struct
        /// </summary>
        public int saldo_Size
        {   
            get
            {
                // Size of one KSTR10 record.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// saldo attribute byte, addressed like the other single-slot attr properties.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> saldo_attr
        {
            get
            {
                if (saldo_IsNull)
                {
                    throw new InvalidOperationException("MemFa.saldo_IsNull");
                }
                // Builds bits8 from the byte at CurrentOffset + saldo_Offset + attr.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + saldo_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (saldo_IsNull)
                {
                    throw new InvalidOperationException("MemFa.saldo_IsNull");
                }
                // The setter writes the same byte and reassigns CurrentModified.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + saldo_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// saldo text region, from str to the end of the KSTR10 record.
        /// </summary>
        public string saldo_str
        {
            get
            {
                if (saldo_IsNull)
                {
                    throw new InvalidOperationException("MemFa.saldo_IsNull");
                }
                // Decoded with Data.CodePage over the KSTR10 size minus the str offset.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + saldo_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (saldo_IsNull)
                {
                    throw new InvalidOperationException("MemFa.saldo_IsNull");
                }
                // Encoded into the identical region; CurrentModified takes the result.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + saldo_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }
        
        /// <summary>
        /// Kopiert eine komplette rueckgeld Struct.
        /// Quelle ist die aktuelle rueckgeld Struct des Quell-MemFa Objekts.
        /// </summary>
        public void rueckgeld_CopyCurrent(MemFa src)
        {
            // Guarded rueckgeld copy; rueckgeld_IsNull is constant false, so the copy always
            // happens.
            if ((!rueckgeld_IsNull) && (!src.rueckgeld_IsNull))
            {
                // Copies the KSTR10-sized rueckgeld record from src at src.CurrentOffset.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + rueckgeld_Offset, src.Buffer, src.CurrentOffset + src.rueckgeld_Offset, rueckgeld_Size, src.rueckgeld_Size);
            }
        }

        /// <summary>
        /// True, wenn die rueckgeld Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool rueckgeld_IsNull
        {
            get
            {
                // Constant false for rueckgeld.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int rueckgeld_Offset
        {
            get
            {
                // The rueckgeld position from the Offset_FA layout.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().rueckgeld;
            }
        }

        /// <summary>
        /// Größe der rueckgeld Struct
        /// </summary>
        public int rueckgeld_Size
        {   
            get
            {
                // One KSTR10 record.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// rueckgeld attribute byte, using the same pattern as the other single slots.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> rueckgeld_attr
        {
            get
            {
                if (rueckgeld_IsNull)
                {
                    throw new InvalidOperationException("MemFa.rueckgeld_IsNull");
                }
                // Reads the byte at CurrentOffset + rueckgeld_Offset + attr into a new bits8.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + rueckgeld_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (rueckgeld_IsNull)
                {
                    throw new InvalidOperationException("MemFa.rueckgeld_IsNull");
                }
                // Writes value.Data to that byte; CurrentModified is reassigned.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + rueckgeld_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// rueckgeld text over the str span of its record.
        /// </summary>
        public string rueckgeld_str
        {
            get
            {
                if (rueckgeld_IsNull)
                {
                    throw new InvalidOperationException("MemFa.rueckgeld_IsNull");
                }
                // The length is the KSTR10 size minus the str offset, using Data.CodePage.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + rueckgeld_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (rueckgeld_IsNull)
                {
                    throw new InvalidOperationException("MemFa.rueckgeld_IsNull");
                }
                // Same span on write, so round trips read back what was written, within that
                // length.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + rueckgeld_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }

        /// <summary>
        /// Kopiert eine komplette total Struct.
        /// Quelle ist die aktuelle total Struct des Quell-MemFa Objekts.
        /// </summary>
        public void total_CopyCurrent(MemFa src)
        {
            // Guarded total copy, always taken because total_IsNull is false.
            if ((!total_IsNull) && (!src.total_IsNull))
            {
                // Copies the total record between current records, passing both sizes.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + total_Offset, src.Buffer, src.CurrentOffset + src.total_Offset, total_Size, src.total_Size);
            }
        }

        /// <summary>
        /// True, wenn die total Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool total_IsNull
        {
            get
            {
                // Constant false for total.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int total_Offset
        {
            get
            {
                // The total position in Offset_FA.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().total;
            }
        }

        /// <summary>
        /// Größe der total Struct
        /// </summary>
        public int total_Size
        {   
            get
            {
                // One KSTR10 record.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// total attribute byte at its record's attr offset.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> total_attr
        {
            get
            {
                if (total_IsNull)
                {
                    throw new InvalidOperationException("MemFa.total_IsNull");
                }
                // Wraps the current byte in bits8.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + total_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (total_IsNull)
                {
                    throw new InvalidOperationException("MemFa.total_IsNull");
                }
                // Stores value.Data and assigns the result to CurrentModified.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + total_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// total text over the KSTR10 str span.
        /// </summary>
        public string total_str
        {
            get
            {
                if (total_IsNull)
                {
                    throw new InvalidOperationException("MemFa.total_IsNull");
                }
                // Decodes the KSTR10 size minus the str offset bytes with Data.CodePage.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + total_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (total_IsNull)
                {
                    throw new InvalidOperationException("MemFa.total_IsNull");
                }
                // Encodes into the same bytes.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + total_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }
        
        /// <summary>
        /// Kopiert eine komplette gesamt Struct.
        /// Quelle ist die aktuelle gesamt Struct des Quell-MemFa Objekts.
        /// </summary>
        public void gesamt_CopyCurrent(MemFa src)
        {
            // Guarded gesamt copy; the constant false getter lets it run every time.
            if ((!gesamt_IsNull) && (!src.gesamt_IsNull))
            {
                // Copies the gesamt record from src's current position to this one.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + gesamt_Offset, src.Buffer, src.CurrentOffset + src.gesamt_Offset, gesamt_Size, src.gesamt_Size);
            }
        }

        /// <summary>
        /// True, wenn die gesamt Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool gesamt_IsNull
        {
            get
            {
                // Constant false for gesamt.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int gesamt_Offset
        {
            get
            {
                // The gesamt position from Offset_FA.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().gesamt;
            }
        }

        /// <summary>
        /// Größe der gesamt Struct
        /// </summary>
        public int gesamt_Size
        {   
            get
            {
                // One KSTR10 record.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// gesamt attribute byte.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> gesamt_attr
        {
            get
            {
                if (gesamt_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gesamt_IsNull");
                }
                // Reads CurrentOffset + gesamt_Offset + attr into bits8.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + gesamt_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (gesamt_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gesamt_IsNull");
                }
                // Writes the same byte and reassigns CurrentModified.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + gesamt_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// gesamt text region.
        /// </summary>
        public string gesamt_str
        {
            get
            {
                if (gesamt_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gesamt_IsNull");
                }
                // The KSTR10 size minus the str offset bytes, decoded with Data.CodePage.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + gesamt_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (gesamt_IsNull)
                {
                    throw new InvalidOperationException("MemFa.gesamt_IsNull");
                }
                // Encodes into the same region.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + gesamt_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }
        
        /// <summary>
        /// Kopiert eine komplette zimmer Struct.
        /// Quelle ist die aktuelle zimmer Struct des Quell-MemFa Objekts.
        /// </summary>
        public void zimmer_CopyCurrent(MemFa src)
        {
            // Guarded zimmer copy; the guard always passes here.
            if ((!zimmer_IsNull) && (!src.zimmer_IsNull))
            {
                // Copies the zimmer record between the two objects' current records.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + zimmer_Offset, src.Buffer, src.CurrentOffset + src.zimmer_Offset, zimmer_Size, src.zimmer_Size);
            }
        }

        /// <summary>
        /// True, wenn die zimmer Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool zimmer_IsNull
        {
            get
            {
                // Constant false for zimmer.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int zimmer_Offset
        {
            get
            {
                // The zimmer position from Offset_FA.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().zimmer;
            }
        }

        /// <summary>
        /// Größe der zimmer Struct
        /// </summary>
        public int zimmer_Size
        {   
            get
            {
                // One KSTR10 record.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// zimmer attribute byte.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> zimmer_attr
        {
            get
            {
                if (zimmer_IsNull)
                {
                    throw new InvalidOperationException("MemFa.zimmer_IsNull");
                }
                // Wraps the byte at CurrentOffset + zimmer_Offset + attr.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + zimmer_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (zimmer_IsNull)
                {
                    throw new InvalidOperationException("MemFa.zimmer_IsNull");
                }
                // Stores value.Data there; CurrentModified takes the result.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + zimmer_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// zimmer text region.
        /// </summary>
        public string zimmer_str
        {
            get
            {
                if (zimmer_IsNull)
                {
                    throw new InvalidOperationException("MemFa.zimmer_IsNull");
                }
                // Decoded over the KSTR10 size minus the str offset.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + zimmer_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (zimmer_IsNull)
                {
                    throw new InvalidOperationException("MemFa.zimmer_IsNull");
                }
                // Encoded into the same span.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + zimmer_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }
        
        /// <summary>
        /// Kopiert eine komplette seite Struct.
        /// Quelle ist die aktuelle seite Struct des Quell-MemFa Objekts.
        /// </summary>
        public void seite_CopyCurrent(MemFa src)
        {
            // Guarded seite copy, always executed because seite_IsNull is false.
            if ((!seite_IsNull) && (!src.seite_IsNull))
            {
                // Copies the seite record from src, passing both sizes.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + seite_Offset, src.Buffer, src.CurrentOffset + src.seite_Offset, seite_Size, src.seite_Size);
            }
        }

        /// <summary>
        /// True, wenn die seite Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool seite_IsNull
        {
            get
            {
                // Constant false for seite.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int seite_Offset
        {
            get
            {
                // The seite position from Offset_FA.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().seite;
            }
        }

        /// <summary>
        /// Größe der seite Struct
        /// </summary>
        public int seite_Size
        {   
            get
            {
                // One KSTR10 record.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
        
        /// <summary>
        /// seite attribute byte.
        /// </summary>
        public GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR> seite_attr
        {
            get
            {
                if (seite_IsNull)
                {
                    throw new InvalidOperationException("MemFa.seite_IsNull");
                }
                // Reads the byte at CurrentOffset + seite_Offset + attr into bits8.
                return new GalleMex.DataTypes.bits8<GalleMex.Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(Buffer, CurrentOffset + seite_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
            }
            set
            {
                if (seite_IsNull)
                {
                    throw new InvalidOperationException("MemFa.seite_IsNull");
                }
                // Writes value.Data and reassigns CurrentModified.
                CurrentModified = GalleMex.Helper.BufferConverter.SetByte(Buffer, CurrentOffset + seite_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
            }
        }
        
        /// <summary>
        /// seite text region.
        /// </summary>
        public string seite_str
        {
            get
            {
                if (seite_IsNull)
                {
                    throw new InvalidOperationException("MemFa.seite_IsNull");
                }
                // Decoded over the KSTR10 size minus the str offset with Data.CodePage.
                return GalleMex.Helper.BufferConverter.GetString(Buffer, CurrentOffset + seite_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, Data.CodePage);
            }
            set
            {
                if (seite_IsNull)
                {
                    throw new InvalidOperationException("MemFa.seite_IsNull");
                }
                // Encoded into the same span.
                CurrentModified = GalleMex.Helper.BufferConverter.SetString(Buffer, CurrentOffset + seite_Offset + (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, value, Data.CodePage);
            }
        }
        
        /// <summary>
        /// Kopiert eine komplette einAus Struct.
        /// Quelle ist die aktuelle einAus Struct des Quell-MemFa Objekts.
        /// </summary>
        public void einAus_CopyCurrent(MemFa src)
        {
            // Guarded einAus copy; einAus_IsNull is constant false, so the whole record is copied
            // every time.
            if ((!einAus_IsNull) && (!src.einAus_IsNull))
            {
                // Copies one KSTR10-sized block from src's einAus position into this object's
                // einAus position, each based on its own CurrentOffset.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy(Buffer, CurrentOffset + einAus_Offset, src.Buffer, src.CurrentOffset + src.einAus_Offset, einAus_Size, src.einAus_Size);
            }
        }

        /// <summary>
        /// True, wenn die einAus Struct fehlt oder keinen gültigen Eintrag enthält.
        /// </summary>
        public bool einAus_IsNull
        {
            get
            {
                // Constant false, so any check on einAus_IsNull treats the slot as present.
                return false;
            }
        }

        /// <summary>
        /// Relativ-Offset im aktuellen Element
        /// </summary>
        public int einAus_Offset
        {
            get
            {
                // The einAus position within the record, from the Offset_FA layout.
                return (int)GetOffset<GalleMex.Offset.Impl.Offset_FA>().einAus;
            }
        }

        /// <summary>
        /// Größe der einAus Struct
        /// </summary>
        public int einAus_Size
        {   
            get
            {
                // One Offset_KSTR10 record, the length used by einAus_CopyCurrent.
                return GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>();
            }
        }
    }
}
