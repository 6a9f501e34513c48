/*
 * Reads and writes the fields in the data area of the current journal record in Buffer, for
 * records whose zCode is 6, 7 or 8. Each field offset is GetOffset<Offset_JOUR_FRAME>().daten plus
 * a fixed distance, and every access adds CurrentOffset. The same bytes after daten are therefore
 * read as different fields depending on zCode: daten+4 is z06_proz for zCode 6 but z07_btr or
 * z08_btr for 7 and 8. Each field has an IsNull flag, an Offset, a Size, a value property that
 * throws InvalidOperationException when IsNull is true, and a CopyCurrent that quietly does
 * nothing in that case. Every write stores the converter's return value in CurrentModified.
 */
namespace GalleMex.Accessor.Impl
{
    using Offset.Impl;
    using System;
    using Helper;

    public sealed partial class MemJouR : DataAccessor
    {
        #region Z06
        /// <summary>
        /// One byte inside the EINTRAG-shaped z06_taste field. Its position is z06_taste_Offset
        /// plus the nr3 member of Offset_EINTRAG cast to int, and that sub-offset is looked up
        /// again on every get and set rather than cached.
        /// </summary>
        public byte z06_taste_nr3
        {
            get
            {
                // The check runs before any buffer access, so a record of another zCode gets an
                // exception instead of a byte read through the wrong layout.
                if (z06_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z06_taste_Offset + subOffset);
            }
            set
            {
                if (z06_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr3;
                // CurrentModified is assigned, not OR-ed, so after this write it holds whatever
                // SetByte returned, whatever earlier writes had set it to.
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_taste_Offset + subOffset, value);
            }
        }
        /// <summary>
        /// Copies the 4 bytes of z06_proz from the current record of src into the current record of
        /// this accessor. Both sizes go to BufferConverter.Copy, and here both are 4. If either
        /// record is not zCode 6, the method returns before the copy and CurrentModified keeps its
        /// previous value.
        /// </summary>
        public void z06_proz_CopyCurrent(MemJouR src)
        {
            if (z06_proz_IsNull || src.z06_proz_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z06_proz_Offset, src.Buffer,
                src.CurrentOffset + src.z06_proz_Offset, z06_proz_Size, src.z06_proz_Size);
        }
        
        /// <summary>
        /// True for every record whose zCode is not 6, because this field exists only in the zCode
        /// 6 layout. The getter, setter and CopyCurrent all consult it first.
        /// </summary>
        public bool z06_proz_IsNull
        {
            get
            {
                if (zCode != 6) 
                    return true;
                return false;
            }
        }
        
        public int z06_proz_Offset
        {
            get
            {
            
                // Worked example: with daten equal to 10, the field starts 14 bytes into the
                // record. Being 4 bytes long, it ends just before z06_btr at byte 18.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 4; 
            }
        }
        
        public int z06_proz_Size
        {
            get
            {
                return 4;
            }
        }

         /// <summary>
         /// A decimal stored in 4 bytes. The getter and the setter both pass MemFa.nksDruck and
         /// true to DataConverter, so both directions use whatever MemFa.nksDruck holds at the
         /// moment of the call.
         /// </summary>
         public decimal z06_proz
        {
            get
            {
                if (z06_proz_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_proz_IsNull");
                // Decoded by DataConverter.GetInt32Decimal from the 4 bytes at CurrentOffset +
                // z06_proz_Offset. Nothing is cached, so each read goes to Buffer again.
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z06_proz_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z06_proz_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_proz_IsNull");
                CurrentModified =
                    DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z06_proz_Offset, value, MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// The same 4-byte copy as z06_proz_CopyCurrent, for the field at daten+8. It does nothing
        /// unless both records have zCode 6.
        /// </summary>
        public void z06_btr_CopyCurrent(MemJouR src)
        {
            if (z06_btr_IsNull || src.z06_btr_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z06_btr_Offset, src.Buffer,
                src.CurrentOffset + src.z06_btr_Offset, z06_btr_Size, src.z06_btr_Size);
        }
        
        public bool z06_btr_IsNull
        {
            get
            {
                if (zCode != 6) 
                    return true;
                return false;
            }
        }
        
        public int z06_btr_Offset
        {
            get
            {
            
                // daten+8 is directly after the 4-byte z06_proz, so z06_btr covers bytes +8 to +11
                // of the data area.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 8; 
            }
        }
        
        public int z06_btr_Size
        {
            get
            {
                return 4;
            }
        }
        
         /// <summary>
         /// Read and written through the same Int32/decimal conversion as z06_proz, with
         /// MemFa.nksDruck and true.
         /// </summary>
         public decimal z06_btr
        {
            get
            {
                if (z06_btr_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_btr_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z06_btr_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z06_btr_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_btr_IsNull");
                CurrentModified =
                    DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z06_btr_Offset, value, MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// Copies the 4 bytes at daten+12 between the current records of src and this accessor,
        /// only when both are zCode 6.
        /// </summary>
        public void z06_tischBtr_CopyCurrent(MemJouR src)
        {
            if (z06_tischBtr_IsNull || src.z06_tischBtr_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z06_tischBtr_Offset, src.Buffer,
                src.CurrentOffset + src.z06_tischBtr_Offset, z06_tischBtr_Size, src.z06_tischBtr_Size);
        }
        
        public bool z06_tischBtr_IsNull
        {
            get
            {
                if (zCode != 6) 
                    return true;
                return false;
            }
        }
        
        public int z06_tischBtr_Offset
        {
            get
            {
            
                // Bytes +12 to +15 of the data area, leaving +16 free for z06_bezFkt.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 12; 
            }
        }
        
        public int z06_tischBtr_Size
        {
            get
            {
                return 4;
            }
        }
 
         /// <summary>
         /// Uses the same Int32/decimal conversion as z06_btr, at daten+12.
         /// </summary>
         public decimal z06_tischBtr
        {
            get
            {
                if (z06_tischBtr_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_tischBtr_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z06_tischBtr_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z06_tischBtr_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_tischBtr_IsNull");
                CurrentModified =
                    DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z06_tischBtr_Offset, value, MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// Copies the whole EINTRAG-sized block at daten+16 in one call, so tc, nr1, nr2 and nr3
        /// all move together rather than one byte at a time.
        /// </summary>
        public void z06_bezFkt_CopyCurrent(MemJouR src)
        {
            if (z06_bezFkt_IsNull || src.z06_bezFkt_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z06_bezFkt_Offset, src.Buffer,
                src.CurrentOffset + src.z06_bezFkt_Offset, z06_bezFkt_Size, src.z06_bezFkt_Size);
        }
        
        public bool z06_bezFkt_IsNull
        {
            get
            {
                if (zCode != 6) 
                    return true;
                return false;
            }
        }
        
        /// <summary>
        /// Starts at daten+16. Because z06_vatCode is fixed at daten+20, the two fields stay apart
        /// only while GetOffsetSize&lt;Offset_EINTRAG&gt;() is at most 4.
        /// </summary>
        public int z06_bezFkt_Offset
        {
            get
            {
            
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 16; 
            }
        }
        
        /// <summary>
        /// Unlike the other sizes here, this one comes from GetOffsetSize&lt;Offset_EINTRAG&gt;()
        /// rather than a constant, and z06_bezFkt_CopyCurrent uses it as its copy length.
        /// </summary>
        public int z06_bezFkt_Size
        {
            get
            {
                return GetOffsetSize<Offset_EINTRAG>();
            }
        }
        
        /// <summary>
        /// The tc byte of bezFkt, found at z06_bezFkt_Offset plus the tc member of Offset_EINTRAG.
        /// With daten at 10, that is record byte 26 plus the tc sub-offset.
        /// </summary>
        public byte z06_bezFkt_tc
        {
            get
            {
                if (z06_bezFkt_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_bezFkt_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z06_bezFkt_Offset + subOffset);
            }
            set
            {
                if (z06_bezFkt_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_bezFkt_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().tc;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_bezFkt_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// The same pattern as z06_bezFkt_tc, at the nr1 sub-offset. A set changes only that one
        /// byte and leaves the rest of the block untouched.
        /// </summary>
        public byte z06_bezFkt_nr1
        {
            get
            {
                if (z06_bezFkt_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_bezFkt_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z06_bezFkt_Offset + subOffset);
            }
            set
            {
                if (z06_bezFkt_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_bezFkt_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr1;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_bezFkt_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// The same single-byte access as z06_bezFkt_nr1, at the nr2 sub-offset of Offset_EINTRAG.
        /// </summary>
        public byte z06_bezFkt_nr2
        {
            get
            {
                if (z06_bezFkt_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_bezFkt_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z06_bezFkt_Offset + subOffset);
            }
            set
            {
                if (z06_bezFkt_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_bezFkt_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr2;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_bezFkt_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// The same single-byte access, at the nr3 sub-offset. Together with tc, nr1 and nr2 it
        /// lies inside the block that z06_bezFkt_CopyCurrent copies.
        /// </summary>
        public byte z06_bezFkt_nr3
        {
            get
            {
                if (z06_bezFkt_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_bezFkt_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z06_bezFkt_Offset + subOffset);
            }
            set
            {
                if (z06_bezFkt_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_bezFkt_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr3;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_bezFkt_Offset + subOffset, value);
            }
        }
        /// <summary>
        /// z06_vatCode_IsNull returns false in every case, so this copies the byte at daten+20
        /// between any two current records, whatever their zCode.
        /// </summary>
        public void z06_vatCode_CopyCurrent(MemJouR src)
        {
            if (z06_vatCode_IsNull || src.z06_vatCode_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z06_vatCode_Offset, src.Buffer,
                src.CurrentOffset + src.z06_vatCode_Offset, z06_vatCode_Size, src.z06_vatCode_Size);
        }
        
        /// <summary>
        /// Unlike the other Z06 flags, this one does not look at zCode and returns false for every
        /// record. As a result, the getter, setter and CopyCurrent of z06_vatCode never refuse.
        /// </summary>
        public bool z06_vatCode_IsNull
        {
            get
            {
                
                return false;
            }
        }
        
        public int z06_vatCode_Offset
        {
            get
            {
            
                // A single byte at daten+20. In a zCode 7 record, the same byte lies inside
                // z07_frei, which spans daten+16 to +26.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 20; 
            }
        }
        
        public int z06_vatCode_Size
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// A raw byte with no conversion. It is read and written directly with GetByte and SetByte.
        /// </summary>
        public byte z06_vatCode
        {
            get
            {
                if (z06_vatCode_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_vatCode_IsNull");
                return BufferConverter.GetByte(Buffer, CurrentOffset + z06_vatCode_Offset);
            }
            set
            {
                if (z06_vatCode_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_vatCode_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_vatCode_Offset, value);
            }
        }
        /// <summary>
        /// Copies all 6 bytes of the block as one unit, and only when both records have zCode 6.
        /// </summary>
        public void z06_frei_CopyCurrent(MemJouR src)
        {
            if (z06_frei_IsNull || src.z06_frei_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z06_frei_Offset, src.Buffer,
                src.CurrentOffset + src.z06_frei_Offset, z06_frei_Size, src.z06_frei_Size);
        }
        
        public bool z06_frei_IsNull
        {
            get
            {
                if (zCode != 6) 
                    return true;
                return false;
            }
        }
        
        public int z06_frei_Offset
        {
            get
            {
            
                // Bytes +21 to +26 of the data area (6 bytes), ending just before z06_cs at +27.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 21; 
            }
        }
        
        public int z06_frei_Size
        {
            get
            {
                return 6;
            }
        }
        
        /// <summary>
        /// The getter hands back a separate copy of the 6 bytes, so changing the returned array
        /// does not change the record. To store a change, assign the array back through the setter.
        /// </summary>
        public byte[] z06_frei
        {
            get
            {
                if (z06_frei_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_frei_IsNull");
                return BufferConverter.Clone(Buffer, CurrentOffset + z06_frei_Offset, z06_frei_Size);
            }
            set
            {
                if (z06_frei_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_frei_IsNull");
                // The count passed is z06_frei_Size, not value.Length, so the number of bytes
                // taken from value, starting at index 0, is fixed at 6.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z06_frei_Offset, value, 0, z06_frei_Size);
            }
        }
        /// <summary>
        /// Copies the single byte at daten+27 when both records have zCode 6.
        /// </summary>
        public void z06_cs_CopyCurrent(MemJouR src)
        {
            if (z06_cs_IsNull || src.z06_cs_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z06_cs_Offset, src.Buffer,
                src.CurrentOffset + src.z06_cs_Offset, z06_cs_Size, src.z06_cs_Size);
        }
        
        public bool z06_cs_IsNull
        {
            get
            {
                if (zCode != 6) 
                    return true;
                return false;
            }
        }
        
        public int z06_cs_Offset
        {
            get
            {
            
                // Offset +27 is shared with z07_cs, so z06 and z07 records keep this byte at the
                // same position.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 27; 
            }
        }
        
        public int z06_cs_Size
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// A raw byte at daten+27, read and written without conversion.
        /// </summary>
        public byte z06_cs
        {
            get
            {
                if (z06_cs_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_cs_IsNull");
                return BufferConverter.GetByte(Buffer, CurrentOffset + z06_cs_Offset);
            }
            set
            {
                if (z06_cs_IsNull)
                    throw new InvalidOperationException("MemJouR.z06_cs_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z06_cs_Offset, value);
            }
        }
        #endregion

        #region Z07
        /// <summary>
        /// Copies the whole EINTRAG-sized block at daten from src into this record, only when both
        /// records have zCode 7.
        /// </summary>
        public void z07_taste_CopyCurrent(MemJouR src)
        {
            if (z07_taste_IsNull || src.z07_taste_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z07_taste_Offset, src.Buffer,
                src.CurrentOffset + src.z07_taste_Offset, z07_taste_Size, src.z07_taste_Size);
        }
        
        /// <summary>
        /// True for every record whose zCode is not 7. All z07_* members below check it before
        /// touching Buffer.
        /// </summary>
        public bool z07_taste_IsNull
        {
            get
            {
                if (zCode != 7) 
                    return true;
                return false;
            }
        }
        
        public int z07_taste_Offset
        {
            get
            {
            
                // z07_taste starts at daten itself with no added distance, so each of its
                // sub-fields sits at daten plus an Offset_EINTRAG member.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten; 
            }
        }
        
        public int z07_taste_Size
        {
            get
            {
                // Taken from GetOffsetSize<Offset_EINTRAG>(). z07_btr is fixed at daten+4, so the
                // two stay apart only while that size is at most 4.
                return GetOffsetSize<Offset_EINTRAG>();
            }
        }
        
        /// <summary>
        /// The tc byte of z07_taste, at daten plus the tc sub-offset, with CurrentOffset added on
        /// each access.
        /// </summary>
        public byte z07_taste_tc
        {
            get
            {
                if (z07_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z07_taste_Offset + subOffset);
            }
            set
            {
                if (z07_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().tc;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z07_taste_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// The same pattern as z07_taste_tc, at the nr1 sub-offset. A set writes only that one
        /// byte.
        /// </summary>
        public byte z07_taste_nr1
        {
            get
            {
                if (z07_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z07_taste_Offset + subOffset);
            }
            set
            {
                if (z07_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr1;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z07_taste_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// A single-byte access at the nr2 sub-offset of the z07_taste block.
        /// </summary>
        public byte z07_taste_nr2
        {
            get
            {
                if (z07_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z07_taste_Offset + subOffset);
            }
            set
            {
                if (z07_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr2;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z07_taste_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// A single-byte access at the nr3 sub-offset of the z07_taste block.
        /// </summary>
        public byte z07_taste_nr3
        {
            get
            {
                if (z07_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z07_taste_Offset + subOffset);
            }
            set
            {
                if (z07_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr3;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z07_taste_Offset + subOffset, value);
            }
        }
        /// <summary>
        /// Copies the 4 bytes at daten+4, only when both records have zCode 7.
        /// </summary>
        public void z07_btr_CopyCurrent(MemJouR src)
        {
            if (z07_btr_IsNull || src.z07_btr_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z07_btr_Offset, src.Buffer,
                src.CurrentOffset + src.z07_btr_Offset, z07_btr_Size, src.z07_btr_Size);
        }
        
        public bool z07_btr_IsNull
        {
            get
            {
                if (zCode != 7) 
                    return true;
                return false;
            }
        }
        
        public int z07_btr_Offset
        {
            get
            {
            
                // daten+4 holds the same bytes that z06_proz covers in a zCode 6 record. What
                // keeps a copy from mixing the two layouts is the IsNull checks, not the offsets.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 4; 
            }
        }
        
        public int z07_btr_Size
        {
            get
            {
                return 4;
            }
        }
        
         /// <summary>
         /// Uses the same Int32/decimal conversion, with MemFa.nksDruck and true, as the other
         /// 4-byte amount fields in this file.
         /// </summary>
         public decimal z07_btr
        {
            get
            {
                if (z07_btr_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_btr_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z07_btr_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z07_btr_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_btr_IsNull");
                CurrentModified =
                    DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z07_btr_Offset, value, MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// Copies the 4 bytes at daten+8 between two zCode 7 records. Otherwise it leaves this
        /// record and CurrentModified untouched.
        /// </summary>
        public void z07_whbtr_CopyCurrent(MemJouR src)
        {
            if (z07_whbtr_IsNull || src.z07_whbtr_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z07_whbtr_Offset, src.Buffer,
                src.CurrentOffset + src.z07_whbtr_Offset, z07_whbtr_Size, src.z07_whbtr_Size);
        }
        
        public bool z07_whbtr_IsNull
        {
            get
            {
                if (zCode != 7) 
                    return true;
                return false;
            }
        }
        
        public int z07_whbtr_Offset
        {
            get
            {
            
                // Bytes +8 to +11 of the data area, directly after z07_btr.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 8; 
            }
        }
        
        public int z07_whbtr_Size
        {
            get
            {
                return 4;
            }
        }
        
         /// <summary>
         /// Decoded and encoded like z07_btr, but at daten+8.
         /// </summary>
         public decimal z07_whbtr
        {
            get
            {
                if (z07_whbtr_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_whbtr_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z07_whbtr_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z07_whbtr_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_whbtr_IsNull");
                CurrentModified =
                    DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z07_whbtr_Offset, value, MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// Copies the 4 bytes at daten+12 between two zCode 7 records.
        /// </summary>
        public void z07_eurobtr_CopyCurrent(MemJouR src)
        {
            if (z07_eurobtr_IsNull || src.z07_eurobtr_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z07_eurobtr_Offset, src.Buffer,
                src.CurrentOffset + src.z07_eurobtr_Offset, z07_eurobtr_Size, src.z07_eurobtr_Size);
        }
        
        public bool z07_eurobtr_IsNull
        {
            get
            {
                if (zCode != 7) 
                    return true;
                return false;
            }
        }
        
        public int z07_eurobtr_Offset
        {
            get
            {
            
                // Bytes +12 to +15. With daten at 10, that is record bytes 22 to 25.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 12; 
            }
        }
        
        public int z07_eurobtr_Size
        {
            get
            {
                return 4;
            }
        }
        
         /// <summary>
         /// Uses the same Int32/decimal conversion as z07_btr, at daten+12.
         /// </summary>
         public decimal z07_eurobtr
        {
            get
            {
                if (z07_eurobtr_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_eurobtr_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z07_eurobtr_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z07_eurobtr_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_eurobtr_IsNull");
                CurrentModified =
                    DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z07_eurobtr_Offset, value, MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// Copies the 11-byte block as one unit between two zCode 7 records.
        /// </summary>
        public void z07_frei_CopyCurrent(MemJouR src)
        {
            if (z07_frei_IsNull || src.z07_frei_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z07_frei_Offset, src.Buffer,
                src.CurrentOffset + src.z07_frei_Offset, z07_frei_Size, src.z07_frei_Size);
        }
        
        public bool z07_frei_IsNull
        {
            get
            {
                if (zCode != 7) 
                    return true;
                return false;
            }
        }
        
        public int z07_frei_Offset
        {
            get
            {
            
                // Bytes +16 to +26 (11 bytes), filling the space up to z07_cs at +27.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 16; 
            }
        }
        
        public int z07_frei_Size
        {
            get
            {
                return 11;
            }
        }
        
        /// <summary>
        /// As with z06_frei, the getter returns a new array from BufferConverter.Clone. Edits to
        /// that array reach the record only when the array is assigned back.
        /// </summary>
        public byte[] z07_frei
        {
            get
            {
                if (z07_frei_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_frei_IsNull");
                return BufferConverter.Clone(Buffer, CurrentOffset + z07_frei_Offset, z07_frei_Size);
            }
            set
            {
                if (z07_frei_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_frei_IsNull");
                // Takes exactly z07_frei_Size (11) bytes from value, starting at index 0.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z07_frei_Offset, value, 0, z07_frei_Size);
            }
        }
        /// <summary>
        /// Copies the single byte at daten+27 between two zCode 7 records.
        /// </summary>
        public void z07_cs_CopyCurrent(MemJouR src)
        {
            if (z07_cs_IsNull || src.z07_cs_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z07_cs_Offset, src.Buffer,
                src.CurrentOffset + src.z07_cs_Offset, z07_cs_Size, src.z07_cs_Size);
        }
        
        public bool z07_cs_IsNull
        {
            get
            {
                if (zCode != 7) 
                    return true;
                return false;
            }
        }
        
        public int z07_cs_Offset
        {
            get
            {
            
                // The same position as z06_cs, so both layouts keep this byte at daten+27.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 27; 
            }
        }
        
        public int z07_cs_Size
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// A raw byte read and written without conversion.
        /// </summary>
        public byte z07_cs
        {
            get
            {
                if (z07_cs_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_cs_IsNull");
                return BufferConverter.GetByte(Buffer, CurrentOffset + z07_cs_Offset);
            }
            set
            {
                if (z07_cs_IsNull)
                    throw new InvalidOperationException("MemJouR.z07_cs_IsNull");
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z07_cs_Offset, value);
            }
        }
        #endregion

        #region Z08
        /// <summary>
        /// Copies the EINTRAG-sized block at daten, only when both records have zCode 8.
        /// </summary>
        public void z08_taste_CopyCurrent(MemJouR src)
        {
            if (z08_taste_IsNull || src.z08_taste_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z08_taste_Offset, src.Buffer,
                src.CurrentOffset + src.z08_taste_Offset, z08_taste_Size, src.z08_taste_Size);
        }
        
        /// <summary>
        /// True for every record whose zCode is not 8. All z08_* members below depend on it.
        /// </summary>
        public bool z08_taste_IsNull
        {
            get
            {
                if (zCode != 8) 
                    return true;
                return false;
            }
        }
        
        public int z08_taste_Offset
        {
            get
            {
            
                // Starts at daten with no added distance, the same position as z07_taste.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten; 
            }
        }
        
        public int z08_taste_Size
        {
            get
            {
                // Taken from GetOffsetSize<Offset_EINTRAG>(). z08_btr is fixed at daten+4, so the
                // two stay apart only while that size is at most 4.
                return GetOffsetSize<Offset_EINTRAG>();
            }
        }
        
        /// <summary>
        /// The tc byte of z08_taste, at daten plus the tc sub-offset of Offset_EINTRAG.
        /// </summary>
        public byte z08_taste_tc
        {
            get
            {
                if (z08_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().tc;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z08_taste_Offset + subOffset);
            }
            set
            {
                if (z08_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().tc;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z08_taste_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// The same pattern as z08_taste_tc, at the nr1 sub-offset. Only one byte is read or
        /// written.
        /// </summary>
        public byte z08_taste_nr1
        {
            get
            {
                if (z08_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr1;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z08_taste_Offset + subOffset);
            }
            set
            {
                if (z08_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr1;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z08_taste_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// A single-byte access at the nr2 sub-offset of the z08_taste block.
        /// </summary>
        public byte z08_taste_nr2
        {
            get
            {
                if (z08_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr2;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z08_taste_Offset + subOffset);
            }
            set
            {
                if (z08_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr2;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z08_taste_Offset + subOffset, value);
            }
        }
        
        /// <summary>
        /// A single-byte access at the nr3 sub-offset of the z08_taste block.
        /// </summary>
        public byte z08_taste_nr3
        {
            get
            {
                if (z08_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr3;
                return BufferConverter.GetByte(Buffer, CurrentOffset + z08_taste_Offset + subOffset);
            }
            set
            {
                if (z08_taste_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_taste_IsNull");
                int subOffset = (int)GetOffset<Offset_EINTRAG>().nr3;
                CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + z08_taste_Offset + subOffset, value);
            }
        }
        /// <summary>
        /// Copies the 4 bytes at daten+4 between two zCode 8 records.
        /// </summary>
        public void z08_btr_CopyCurrent(MemJouR src)
        {
            if (z08_btr_IsNull || src.z08_btr_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z08_btr_Offset, src.Buffer,
                src.CurrentOffset + src.z08_btr_Offset, z08_btr_Size, src.z08_btr_Size);
        }
        
        public bool z08_btr_IsNull
        {
            get
            {
                if (zCode != 8) 
                    return true;
                return false;
            }
        }
        
        public int z08_btr_Offset
        {
            get
            {
            
                // Bytes +4 to +7, the same position as z07_btr and z06_proz.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 4; 
            }
        }
        
        public int z08_btr_Size
        {
            get
            {
                return 4;
            }
        }
        
         /// <summary>
         /// Uses the same Int32/decimal conversion with MemFa.nksDruck and true as the other amount
         /// fields.
         /// </summary>
         public decimal z08_btr
        {
            get
            {
                if (z08_btr_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_btr_IsNull");
                return DataConverter.GetInt32Decimal(Buffer, CurrentOffset + z08_btr_Offset, MemFa.nksDruck, true);
            }
            set
            {
                if (z08_btr_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_btr_IsNull");
                CurrentModified =
                    DataConverter.SetInt32Decimal(Buffer, CurrentOffset + z08_btr_Offset, value, MemFa.nksDruck, true);
            }
        }
        /// <summary>
        /// Copies the 19-byte block as one unit between two zCode 8 records.
        /// </summary>
        public void z08_frei_CopyCurrent(MemJouR src)
        {
            if (z08_frei_IsNull || src.z08_frei_IsNull)
                return;

            CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z08_frei_Offset, src.Buffer,
                src.CurrentOffset + src.z08_frei_Offset, z08_frei_Size, src.z08_frei_Size);
        }
        
        public bool z08_frei_IsNull
        {
            get
            {
                if (zCode != 8) 
                    return true;
                return false;
            }
        }
        
        public int z08_frei_Offset
        {
            get
            {
            
                // Starts at daten+8 and, with its 19 bytes, runs through +26. For daten at 10,
                // that is record bytes 18 to 36.
                return (int) GetOffset<Offset_JOUR_FRAME>().daten + 8; 
            }
        }
        
        public int z08_frei_Size
        {
            get
            {
                return 19;
            }
        }
        
        /// <summary>
        /// The getter returns a fresh 19-byte copy from BufferConverter.Clone. Changes take effect
        /// only through the setter.
        /// </summary>
        public byte[] z08_frei
        {
            get
            {
                if (z08_frei_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_frei_IsNull");
                return BufferConverter.Clone(Buffer, CurrentOffset + z08_frei_Offset, z08_frei_Size);
            }
            set
            {
                if (z08_frei_IsNull)
                    throw new InvalidOperationException("MemJouR.z08_frei_IsNull");
                // The count passed is z08_frei_Size (19), so exactly that many bytes are taken
                // from value, starting at index 0.
                CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + z08_frei_Offset, value, 0, z08_frei_Size);
            }
        }
        #endregion
    }
}
