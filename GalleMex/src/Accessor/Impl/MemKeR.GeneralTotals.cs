/*
 * Exposes the fields of one record held in a shared byte buffer as typed properties. Each field's
 * position is CurrentOffset plus an offset read from the Offset_KE_ALLG layout, and each getter or
 * setter reads or writes that position through BufferConverter or DataConverter. Every setter, and
 * every _CopyCurrent method, stores the converter's return value in CurrentModified. Amount fields
 * are held as 32-bit integers and converted to decimal with MemFa.nksDruck, so MemFa must be
 * available before they are used. Each _IsNull property defined here returns false, so the guards
 * that throw InvalidOperationException on these fields do not fire.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Offset.Impl;
using GalleMex.Helper;
using GalleMex.DataTypes;

namespace GalleMex.Accessor.Impl
{
    public sealed partial class MemKeR : DataAccessor
    {
        /// <summary>
        /// Decodes the value at tiNr_Offset as a table number. The platzTi bit of MemFa.bitSp,
        /// located through the Offset_BIT_SP layout, is passed to DataConverter so the same bytes
        /// are read differently depending on that setting.
        /// </summary>
        public int tiNr
        {
            get
            {
                // tiNr_IsNull is checked before any buffer access, so a record without this field
                // fails with InvalidOperationException instead of reading bytes that belong to
                // something else.
                if (this.tiNr_IsNull) throw new InvalidOperationException("MemKeR.tiNr_IsNull");
                // The flag is looked up again on every access rather than cached, so a change to
                // MemFa.bitSp affects the next read immediately.
                bool _isPlatz = this.MemFa.bitSp[base.GetOffset<Offset_BIT_SP>().platzTi];
                return DataConverter.GetTischNr(this.Buffer, base.CurrentOffset + tiNr_Offset, _isPlatz);
            }
            set
            {
                if (this.tiNr_IsNull) throw new InvalidOperationException("MemKeR.tiNr_IsNull");
                // The same flag must be used for writing as for reading; otherwise a value written
                // under one setting would be decoded under the other.
                bool _isPlatz = this.MemFa.bitSp[base.GetOffset<Offset_BIT_SP>().platzTi];
                base.CurrentModified = DataConverter.SetTischNr(this.Buffer, base.CurrentOffset + tiNr_Offset, value, _isPlatz);
            }
        }

        /// <summary>
        /// Reads the same tiNr_Offset position, under the same platzTi flag and the same
        /// tiNr_IsNull guard, as tiNr. Both properties decode and encode the bytes held there, so a
        /// write through one changes the bytes the other reads.
        /// </summary>
        public short tiNr_platz
        {
            get
            {
                if (this.tiNr_IsNull) throw new InvalidOperationException("MemKeR.tiNr_IsNull");
                bool _isPlatz = this.MemFa.bitSp[base.GetOffset<Offset_BIT_SP>().platzTi];
                return DataConverter.GetTischPlatzNr(this.Buffer, base.CurrentOffset + tiNr_Offset, _isPlatz);
            }
            set 
            {
                if (this.tiNr_IsNull) throw new InvalidOperationException("MemKeR.tiNr_IsNull");
                bool _isPlatz = this.MemFa.bitSp[base.GetOffset<Offset_BIT_SP>().platzTi];
                // The converter's result becomes CurrentModified, the same way the other setters
                // report a write.
                base.CurrentModified = DataConverter.SetTischPlatzNr(this.Buffer, base.CurrentOffset + tiNr_Offset, value, _isPlatz);
            }
        }

        /// <summary>
        /// Copies the bits2 byte from src into this record. Both positions are computed from each
        /// object's own CurrentOffset, so src may point at a different record or buffer. Both sizes
        /// are passed to BufferConverter.Copy.
        /// </summary>
        public void bits2_CopyCurrent(MemKeR src)
        {
            // The copy is skipped without error when either side reports the field as absent; with
            // bits2_IsNull fixed to false it always runs.
            if (!this.bits2_IsNull && !src.bits2_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + bits2_Offset, src.Buffer, src.CurrentOffset + src.bits2_Offset, this.bits2_Size, src.bits2_Size);
            }
        }

        /// <summary>
        /// Variant that hands mask to BufferConverter.CopyBits together with this record's one-byte
        /// size, so the copy is governed by mask instead of taking the whole byte as the overload
        /// above does.
        /// </summary>
        public void bits2_CopyCurrent(MemKeR src, int mask)
        {
            if (!this.bits2_IsNull && !src.bits2_IsNull)
            {
                base.CurrentModified = BufferConverter.CopyBits(this.Buffer, base.CurrentOffset + bits2_Offset, src.Buffer, src.CurrentOffset + src.bits2_Offset, mask, this.bits2_Size);
            }
        }


        /// <summary>
        /// Constant false, so the bits2 guards and copy conditions never block access.
        /// </summary>
        public bool bits2_IsNull
        {
            get { return false;  }
        }
      
        /// <summary>
        /// Position relative to the start of the current record, taken from the layout and cast to
        /// int for address arithmetic.
        /// </summary>
        public int bits2_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().bits2;  }
        }

        public int bits2_Size
        {
            get { return 1; }
        }

        /// <summary>
        /// The getter builds a new bits8 wrapper from the byte value alone, so changing the
        /// returned wrapper leaves the buffer untouched until it is assigned back through the
        /// setter.
        /// </summary>
        public bits8<Offset_KE_BITS2> bits2 
        {
            get
            {
                if (this.bits2_IsNull) throw new InvalidOperationException("MemKeR.bits2_IsNull");
                return new bits8<Offset_KE_BITS2>(BufferConverter.GetByte(this.Buffer, base.CurrentOffset + bits2_Offset));
            }
            set
            {
                if (this.bits2_IsNull) throw new InvalidOperationException("MemKeR.bits2_IsNull");
                // Only value.Data, a single byte, is written; bits2_Size is 1 to match.
                base.CurrentModified = BufferConverter.SetByte(this.Buffer, base.CurrentOffset + bits2_Offset, value.Data);
            }
        }
      
        /// <summary>
        /// Whole-field copy of the one-byte tempPosten value from src at src's own record position.
        /// </summary>
        public void tempPosten_CopyCurrent(MemKeR src)
        {
            if (!this.tempPosten_IsNull && !src.tempPosten_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + tempPosten_Offset, src.Buffer, src.CurrentOffset + src.tempPosten_Offset, this.tempPosten_Size, src.tempPosten_Size);
            }
        }

      
        public bool tempPosten_IsNull
        {
            get { return false;  }
        }
      
        public int tempPosten_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().tempPosten;  }
        }

        public int tempPosten_Size
        {
            get { return 1; }
        }

        /// <summary>
        /// Raw byte with no scaling, so its range is 0 to 255.
        /// </summary>
        public byte tempPosten 
        {
            get
            {
                if (this.tempPosten_IsNull) throw new InvalidOperationException("MemKeR.tempPosten_IsNull");
                return BufferConverter.GetByte(this.Buffer, base.CurrentOffset + tempPosten_Offset);
            }
            set
            {
                if (this.tempPosten_IsNull) throw new InvalidOperationException("MemKeR.tempPosten_IsNull");
                base.CurrentModified = BufferConverter.SetByte(this.Buffer, base.CurrentOffset + tempPosten_Offset, value);
            }
        }
      
        /// <summary>
        /// Copies the four bytes of tempTotal from src into this record.
        /// </summary>
        public void tempTotal_CopyCurrent(MemKeR src)
        {
            if (!this.tempTotal_IsNull && !src.tempTotal_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + tempTotal_Offset, src.Buffer, src.CurrentOffset + src.tempTotal_Offset, this.tempTotal_Size, src.tempTotal_Size);
            }
        }

      
        public bool tempTotal_IsNull
        {
            get { return false;  }
        }
      
        public int tempTotal_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().tempTotal;  }
        }

        public int tempTotal_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Stored and returned as a plain 32-bit integer, unlike the decimal amount fields below,
        /// so no MemFa.nksDruck scaling applies.
        /// </summary>
        public int tempTotal 
        {
            get
            {
                if (this.tempTotal_IsNull) throw new InvalidOperationException("MemKeR.tempTotal_IsNull");
                // The trailing true argument is the same flag passed on every multi-byte read and
                // write in this class, keeping the byte interpretation consistent between getter
                // and setter.
                return BufferConverter.GetInt32(this.Buffer, base.CurrentOffset + tempTotal_Offset, true);
            }
            set
            {
                if (this.tempTotal_IsNull) throw new InvalidOperationException("MemKeR.tempTotal_IsNull");
                base.CurrentModified = BufferConverter.SetInt32(this.Buffer, base.CurrentOffset + tempTotal_Offset, value, true);
            }
        }
      
        /// <summary>
        /// Copies all four umsFkt12 entries, 16 bytes in total, in one operation.
        /// </summary>
        public void umsFkt12_CopyCurrent(MemKeR src)
        {
            if (!this.umsFkt12_IsNull && !src.umsFkt12_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + umsFkt12_Offset, src.Buffer, src.CurrentOffset + src.umsFkt12_Offset, this.umsFkt12_Size, src.umsFkt12_Size);
            }
        }

      
        public bool umsFkt12_IsNull
        {
            get { return false;  }
        }
      
        public int umsFkt12_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().umsFkt12;  }
        }

        /// <summary>
        /// Four 32-bit entries of four bytes each, 16 bytes laid out one after another.
        /// </summary>
        public int umsFkt12_Size
        {
            get { return 4 * 4; }
        }

        /// <summary>
        /// Entry count used as the upper bound by Get_umsFkt12 and Set_umsFkt12; it drops to 0 when
        /// the field is absent, so any index would then be rejected.
        /// </summary>
        public int umsFkt12_Anz
        {
            get 
            {
                if (this.umsFkt12_IsNull) return 0;
                return 4;
            }
        }

        /// <summary>
        /// Reads entry idx0 of the umsFkt12 array. The address is CurrentOffset + umsFkt12_Offset +
        /// idx0 * 4; for example idx0 = 2 reads the four bytes starting 8 bytes into the field. The
        /// stored integer is converted to decimal using MemFa.nksDruck.
        /// </summary>
        public decimal Get_umsFkt12(int idx0)
        {
            // An index of 4 or more throws IndexOutOfRangeException before the buffer is touched.
            if (idx0 >= this.umsFkt12_Anz) throw new IndexOutOfRangeException("MemKeR.umsFkt12_Anz");
            return DataConverter.GetInt32Decimal(this.Buffer, (base.CurrentOffset + umsFkt12_Offset + idx0 * 4), this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Writes entry idx0 with the same address arithmetic and nksDruck conversion as
        /// Get_umsFkt12, so a value written here reads back at the same index.
        /// </summary>
        public void Set_umsFkt12(int idx0, decimal value)
        {
            if (idx0 >= this.umsFkt12_Anz) throw new IndexOutOfRangeException("MemKeR.umsFkt12_Anz");
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, (base.CurrentOffset + umsFkt12_Offset + idx0 * 4), value, this.MemFa.nksDruck, true);
        }
      
        /// <summary>
        /// Copies the four-byte umsFkt12ges value from src.
        /// </summary>
        public void umsFkt12ges_CopyCurrent(MemKeR src)
        {
            if (!this.umsFkt12ges_IsNull && !src.umsFkt12ges_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + umsFkt12ges_Offset, src.Buffer, src.CurrentOffset + src.umsFkt12ges_Offset, this.umsFkt12ges_Size, src.umsFkt12ges_Size);
            }
        }
      
        public bool umsFkt12ges_IsNull
        {
            get { return false;  }
        }
      
        public int umsFkt12ges_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().umsFkt12ges;  }
        }

        public int umsFkt12ges_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// A single stored amount of its own. Nothing here derives it from the four umsFkt12
        /// entries, so updating those entries does not change it.
        /// </summary>
        public decimal umsFkt12ges 
        {
            get
            {
                if (this.umsFkt12ges_IsNull) throw new InvalidOperationException("MemKeR.umsFkt12ges_IsNull");
                // The scaling comes from MemFa.nksDruck at the moment of the call; values written
                // under one setting are decoded with whatever setting is current when read.
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsFkt12ges_Offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsFkt12ges_IsNull) throw new InvalidOperationException("MemKeR.umsFkt12ges_IsNull");
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsFkt12ges_Offset, value, this.MemFa.nksDruck, true);
            }
        }
      
        /// <summary>
        /// Copies the four-byte umsFkt34ges value from src.
        /// </summary>
        public void umsFkt34ges_CopyCurrent(MemKeR src)
        {
            if (!this.umsFkt34ges_IsNull && !src.umsFkt34ges_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + umsFkt34ges_Offset, src.Buffer, src.CurrentOffset + src.umsFkt34ges_Offset, this.umsFkt34ges_Size, src.umsFkt34ges_Size);
            }
        }
      
        public bool umsFkt34ges_IsNull
        {
            get { return false;  }
        }
      
        public int umsFkt34ges_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().umsFkt34ges;  }
        }

        public int umsFkt34ges_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Separate stored amount read and written with the same nksDruck conversion as the other
        /// decimal fields.
        /// </summary>
        public decimal umsFkt34ges 
        {
            get
            {
                if (this.umsFkt34ges_IsNull) throw new InvalidOperationException("MemKeR.umsFkt34ges_IsNull");
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsFkt34ges_Offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsFkt34ges_IsNull) throw new InvalidOperationException("MemKeR.umsFkt34ges_IsNull");
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsFkt34ges_Offset, value, this.MemFa.nksDruck, true);
            }
        }
      
        /// <summary>
        /// Copies all four umsFkt5 entries, 16 bytes in total, from src.
        /// </summary>
        public void umsFkt5_CopyCurrent(MemKeR src)
        {
            if (!this.umsFkt5_IsNull && !src.umsFkt5_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + umsFkt5_Offset, src.Buffer, src.CurrentOffset + src.umsFkt5_Offset, this.umsFkt5_Size, src.umsFkt5_Size);
            }
        }

      
        public bool umsFkt5_IsNull
        {
            get { return false;  }
        }
      
        public int umsFkt5_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().umsFkt5;  }
        }

        /// <summary>
        /// Same shape as umsFkt12: four consecutive 32-bit entries.
        /// </summary>
        public int umsFkt5_Size
        {
            get { return 4 * 4; }
        }

        /// <summary>
        /// Bound for Get_umsFkt5 and Set_umsFkt5; 4 while the field is present, 0 otherwise.
        /// </summary>
        public int umsFkt5_Anz
        {
            get 
            {
                if (this.umsFkt5_IsNull) return 0;
                return 4;
            }
        }

        /// <summary>
        /// Reads entry idx0 of umsFkt5; for example idx0 = 3 reads the last entry, at bytes 12 to
        /// 15 of the field, and idx0 = 4 throws.
        /// </summary>
        public decimal Get_umsFkt5(int idx0)
        {
            if (idx0 >= this.umsFkt5_Anz) throw new IndexOutOfRangeException("MemKeR.umsFkt5_Anz");
            return DataConverter.GetInt32Decimal(this.Buffer, (base.CurrentOffset + umsFkt5_Offset + idx0 * 4), this.MemFa.nksDruck, true);
        }

        /// <summary>
        /// Writes entry idx0 using the same offset formula and scaling as Get_umsFkt5.
        /// </summary>
        public void Set_umsFkt5(int idx0, decimal value)
        {
            if (idx0 >= this.umsFkt5_Anz) throw new IndexOutOfRangeException("MemKeR.umsFkt5_Anz");
            base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, (base.CurrentOffset + umsFkt5_Offset + idx0 * 4), value, this.MemFa.nksDruck, true);
        }
      
        /// <summary>
        /// Copies the four-byte umsges value from src.
        /// </summary>
        public void umsges_CopyCurrent(MemKeR src)
        {
            if (!this.umsges_IsNull && !src.umsges_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + umsges_Offset, src.Buffer, src.CurrentOffset + src.umsges_Offset, this.umsges_Size, src.umsges_Size);
            }
        }

      
        public bool umsges_IsNull
        {
            get { return false;  }
        }
      
        public int umsges_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().umsges;  }
        }

        public int umsges_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Single stored decimal amount; it is read as stored and not computed from the umsFkt
        /// fields.
        /// </summary>
        public decimal umsges 
        {
            get
            {
                if (this.umsges_IsNull) throw new InvalidOperationException("MemKeR.umsges_IsNull");
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + umsges_Offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.umsges_IsNull) throw new InvalidOperationException("MemKeR.umsges_IsNull");
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + umsges_Offset, value, this.MemFa.nksDruck, true);
            }
        }
      
        /// <summary>
        /// Copies the four-byte whAbrechBtr amount from src.
        /// </summary>
        public void whAbrechBtr_CopyCurrent(MemKeR src)
        {
            if (!this.whAbrechBtr_IsNull && !src.whAbrechBtr_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + whAbrechBtr_Offset, src.Buffer, src.CurrentOffset + src.whAbrechBtr_Offset, this.whAbrechBtr_Size, src.whAbrechBtr_Size);
            }
        }

      
        public bool whAbrechBtr_IsNull
        {
            get { return false;  }
        }
      
        public int whAbrechBtr_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().whAbrechBtr;  }
        }

        public int whAbrechBtr_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Decimal amount stored as a scaled 32-bit integer, converted with MemFa.nksDruck like the
        /// other amounts.
        /// </summary>
        public decimal whAbrechBtr 
        {
            get
            {
                if (this.whAbrechBtr_IsNull) throw new InvalidOperationException("MemKeR.whAbrechBtr_IsNull");
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + whAbrechBtr_Offset, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.whAbrechBtr_IsNull) throw new InvalidOperationException("MemKeR.whAbrechBtr_IsNull");
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + whAbrechBtr_Offset, value, this.MemFa.nksDruck, true);
            }
        }
      
        /// <summary>
        /// Copies the one-byte whAbrechNr value from src.
        /// </summary>
        public void whAbrechNr_CopyCurrent(MemKeR src)
        {
            if (!this.whAbrechNr_IsNull && !src.whAbrechNr_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + whAbrechNr_Offset, src.Buffer, src.CurrentOffset + src.whAbrechNr_Offset, this.whAbrechNr_Size, src.whAbrechNr_Size);
            }
        }

      
        public bool whAbrechNr_IsNull
        {
            get { return false;  }
        }
      
        public int whAbrechNr_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().whAbrechNr;  }
        }

        public int whAbrechNr_Size
        {
            get { return 1; }
        }

        /// <summary>
        /// Raw byte value, 0 to 255, with no conversion.
        /// </summary>
        public byte whAbrechNr 
        {
            get
            {
                if (this.whAbrechNr_IsNull) throw new InvalidOperationException("MemKeR.whAbrechNr_IsNull");
                return BufferConverter.GetByte(this.Buffer, base.CurrentOffset + whAbrechNr_Offset);
            }
            set
            {
                if (this.whAbrechNr_IsNull) throw new InvalidOperationException("MemKeR.whAbrechNr_IsNull");
                base.CurrentModified = BufferConverter.SetByte(this.Buffer, base.CurrentOffset + whAbrechNr_Offset, value);
            }
        }
      
        /// <summary>
        /// Copies the one-byte drNr value from src.
        /// </summary>
        public void drNr_CopyCurrent(MemKeR src)
        {
            if (!this.drNr_IsNull && !src.drNr_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + drNr_Offset, src.Buffer, src.CurrentOffset + src.drNr_Offset, this.drNr_Size, src.drNr_Size);
            }
        }

      
        public bool drNr_IsNull
        {
            get { return false;  }
        }
      
        public int drNr_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().drNr;  }
        }

        public int drNr_Size
        {
            get { return 1; }
        }

        /// <summary>
        /// Raw byte value, 0 to 255, read and written directly.
        /// </summary>
        public byte drNr 
        {
            get
            {
                if (this.drNr_IsNull) throw new InvalidOperationException("MemKeR.drNr_IsNull");
                return BufferConverter.GetByte(this.Buffer, base.CurrentOffset + drNr_Offset);
            }
            set
            {
                if (this.drNr_IsNull) throw new InvalidOperationException("MemKeR.drNr_IsNull");
                base.CurrentModified = BufferConverter.SetByte(this.Buffer, base.CurrentOffset + drNr_Offset, value);
            }
        }

        /// <summary>
        /// Copies the four bytes of ziNr from src.
        /// </summary>
        public void ziNr_CopyCurrent(MemKeR src)
        {
            if (!this.ziNr_IsNull && !src.ziNr_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + ziNr_Offset, src.Buffer, src.CurrentOffset + src.ziNr_Offset, this.ziNr_Size, src.ziNr_Size);
            }
        }

      
        public bool ziNr_IsNull
        {
            get { return false;  }
        }
      
        public int ziNr_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().ziNr;  }
        }

        public int ziNr_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Unsigned 32-bit value with no decimal scaling, read and written with the same flag as
        /// the other multi-byte fields.
        /// </summary>
        public uint ziNr 
        {
            get
            {
                if (this.ziNr_IsNull) throw new InvalidOperationException("MemKeR.ziNr_IsNull");
                return BufferConverter.GetUInt32(this.Buffer, base.CurrentOffset + ziNr_Offset, true);
            }
            set
            {
                if (this.ziNr_IsNull) throw new InvalidOperationException("MemKeR.ziNr_IsNull");
                base.CurrentModified = BufferConverter.SetUInt32(this.Buffer, base.CurrentOffset + ziNr_Offset, value, true);
            }
        }
      
        /// <summary>
        /// Copies the whole bits3 byte from src.
        /// </summary>
        public void bits3_CopyCurrent(MemKeR src)
        {
            if (!this.bits3_IsNull && !src.bits3_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + bits3_Offset, src.Buffer, src.CurrentOffset + src.bits3_Offset, this.bits3_Size, src.bits3_Size);
            }
        }

        /// <summary>
        /// Masked copy of bits3 through BufferConverter.CopyBits, mirroring the bits2 overload.
        /// </summary>
        public void bits3_CopyCurrent(MemKeR src, int mask)
        {
            if (!this.bits3_IsNull && !src.bits3_IsNull)
            {
                base.CurrentModified = BufferConverter.CopyBits(this.Buffer, base.CurrentOffset + bits3_Offset, src.Buffer, src.CurrentOffset + src.bits3_Offset, mask, this.bits3_Size);
            }
        }


        public bool bits3_IsNull
        {
            get { return false;  }
        }
      
        public int bits3_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().bits3;  }
        }

        public int bits3_Size
        {
            get { return 1; }
        }

        /// <summary>
        /// Uses the Offset_KE_BITS3 type argument, so its bit positions come from a different
        /// layout than bits2 even though both are single bytes.
        /// </summary>
        public bits8<Offset_KE_BITS3> bits3 
        {
            get
            {
                if (this.bits3_IsNull) throw new InvalidOperationException("MemKeR.bits3_IsNull");
                // As with bits2, the returned wrapper is built from the byte value alone and must
                // be assigned back to take effect.
                return new bits8<Offset_KE_BITS3>(BufferConverter.GetByte(this.Buffer, base.CurrentOffset + bits3_Offset));
            }
            set
            {
                if (this.bits3_IsNull) throw new InvalidOperationException("MemKeR.bits3_IsNull");
                base.CurrentModified = BufferConverter.SetByte(this.Buffer, base.CurrentOffset + bits3_Offset, value.Data);
            }
        }
      
        /// <summary>
        /// Copies the one-byte rechTeilFaktor value from src.
        /// </summary>
        public void rechTeilFaktor_CopyCurrent(MemKeR src)
        {
            if (!this.rechTeilFaktor_IsNull && !src.rechTeilFaktor_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + rechTeilFaktor_Offset, src.Buffer, src.CurrentOffset + src.rechTeilFaktor_Offset, this.rechTeilFaktor_Size, src.rechTeilFaktor_Size);
            }
        }

      
        public bool rechTeilFaktor_IsNull
        {
            get { return false;  }
        }
      
        public int rechTeilFaktor_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().rechTeilFaktor;  }
        }

        public int rechTeilFaktor_Size
        {
            get { return 1; }
        }

        /// <summary>
        /// Raw byte with no scaling; any arithmetic using it is left to callers.
        /// </summary>
        public byte rechTeilFaktor 
        {
            get
            {
                if (this.rechTeilFaktor_IsNull) throw new InvalidOperationException("MemKeR.rechTeilFaktor_IsNull");
                return BufferConverter.GetByte(this.Buffer, base.CurrentOffset + rechTeilFaktor_Offset);
            }
            set
            {
                if (this.rechTeilFaktor_IsNull) throw new InvalidOperationException("MemKeR.rechTeilFaktor_IsNull");
                base.CurrentModified = BufferConverter.SetByte(this.Buffer, base.CurrentOffset + rechTeilFaktor_Offset, value);
            }
        }
      
        /// <summary>
        /// Copies the four bytes of mltplPrListe from src.
        /// </summary>
        public void mltplPrListe_CopyCurrent(MemKeR src)
        {
            if (!this.mltplPrListe_IsNull && !src.mltplPrListe_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + mltplPrListe_Offset, src.Buffer, src.CurrentOffset + src.mltplPrListe_Offset, this.mltplPrListe_Size, src.mltplPrListe_Size);
            }
        }

      
        public bool mltplPrListe_IsNull
        {
            get { return false;  }
        }
      
        public int mltplPrListe_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().mltplPrListe;  }
        }

        public int mltplPrListe_Size
        {
            get { return 4; }
        }

        /// <summary>
        /// Unsigned 32-bit value, read and written without decimal conversion.
        /// </summary>
        public uint mltplPrListe 
        {
            get
            {
                if (this.mltplPrListe_IsNull) throw new InvalidOperationException("MemKeR.mltplPrListe_IsNull");
                return BufferConverter.GetUInt32(this.Buffer, base.CurrentOffset + mltplPrListe_Offset, true);
            }
            set
            {
                if (this.mltplPrListe_IsNull) throw new InvalidOperationException("MemKeR.mltplPrListe_IsNull");
                base.CurrentModified = BufferConverter.SetUInt32(this.Buffer, base.CurrentOffset + mltplPrListe_Offset, value, true);
            }
        }
      
        /// <summary>
        /// Copies the whole sollDM block, every sub-amount at once, using the size given by the
        /// Offset_FI_WEG_TI layout.
        /// </summary>
        public void sollDM_CopyCurrent(MemKeR src)
        {
            if (!this.sollDM_IsNull && !src.sollDM_IsNull)
            {
                base.CurrentModified = BufferConverter.Copy(this.Buffer, base.CurrentOffset + sollDM_Offset, src.Buffer, src.CurrentOffset + src.sollDM_Offset, this.sollDM_Size, src.sollDM_Size);
            }
        }

      
        public bool sollDM_IsNull
        {
            get { return false;  }
        }
      
        public int sollDM_Offset
        {
            get { return (int)base.GetOffset<Offset_KE_ALLG>().sollDM;  }
        }

        /// <summary>
        /// Unlike the fixed sizes above, the block size comes from the layout, so it follows
        /// whatever Offset_FI_WEG_TI defines.
        /// </summary>
        public int sollDM_Size
        {
            get { return base.GetOffsetSize<Offset_FI_WEG_TI>();  }
        }

        /// <summary>
        /// The sollDM block is itself laid out by Offset_FI_WEG_TI, and each sub-amount sits at its
        /// own offset inside it. For example, with CurrentOffset 100, sollDM_Offset 20 and bar at 8
        /// within the block, the four bytes starting at 128 are read.
        /// </summary>
        public decimal sollDM_bar
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                // The inner offset is looked up on each call rather than stored, the same way the
                // outer field offsets are.
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().bar;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().bar;
                // Writes only the bar slot, leaving the other sub-amounts in the block unchanged.
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// Same two-level addressing as sollDM_bar, using the scheck offset inside the block.
        /// </summary>
        public decimal sollDM_scheck
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().scheck;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().scheck;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit1 slot of the sollDM block, read and written with the same nksDruck scaling as the
        /// other amounts.
        /// </summary>
        public decimal sollDM_kredit1
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit1;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit1;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit2 slot, addressed as CurrentOffset + sollDM_Offset + the kredit2 offset.
        /// </summary>
        public decimal sollDM_kredit2
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit2;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit2;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit3 slot; shares the sollDM_IsNull guard with every other slot of the block.
        /// </summary>
        public decimal sollDM_kredit3
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit3;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit3;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit4 slot, using the same addressing and decimal conversion.
        /// </summary>
        public decimal sollDM_kredit4
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit4;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit4;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit5 slot, using the same addressing and decimal conversion.
        /// </summary>
        public decimal sollDM_kredit5
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit5;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit5;
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }

        /// <summary>
        /// kredit6 slot, the last sub-amount exposed from the sollDM block.
        /// </summary>
        public decimal sollDM_kredit6
        {
            get
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit6;
                return DataConverter.GetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, this.MemFa.nksDruck, true);
            }
            set
            {
                if (this.sollDM_IsNull) throw new InvalidOperationException("MemKeR.sollDM_IsNull");
                int adr = (int)base.GetOffset<Offset_FI_WEG_TI>().kredit6;
                // Writes only this slot's four bytes; the rest of the block keeps its values.
                base.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, base.CurrentOffset + sollDM_Offset + adr, value, this.MemFa.nksDruck, true);
            }
        }
    }
}
