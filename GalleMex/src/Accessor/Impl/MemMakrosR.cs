/*
 * Reads and writes fixed-size macro records held in a shared data buffer, one record at a time at
 * the accessor's CurrentOffset. Each field has an offset from the Offset_MAKRO_TASTE layout, a
 * size, an IsNull flag and a typed property that converts bytes through BufferConverter, and each
 * write assigns the converter's result to CurrentModified. The record count comes from
 * MemFa.makroAnz and the record area starts at OrgRam, with its start pointer kept in
 * MemFa.makroPtr. The OnInit and On overrides give the DataAccessor base the size of the record
 * area, that pointer, the position of the cs field, the defaults and the merge behaviour.
 */
#region Using Directives
using System;
using System.Text;
using System.Xml.Serialization;

using GalleMex;
using GalleMex.Constants;
using GalleMex.DataTypes;
using GalleMex.Helper;

using GalleMex.Offset.Impl;

#endregion

namespace GalleMex.Accessor.Impl
{
    /// <summary>
    /// Every IsNull property here returns false, so the InvalidOperationException guards in the
    /// field accessors never fire for this class. A field offset is relative to the start of the
    /// current record, and its position in the buffer is CurrentOffset plus that offset.
    /// </summary>
    public sealed class MemMakrosR : DataAccessor
    {
        #region Construction
		/// <summary>
		/// 
		/// </summary>
		/// <param name="data"></param>
        public MemMakrosR(DataAccessors data) : base(data)
        {
        }
        #endregion

        #region Attributes
		/// <summary>
		/// 
		/// </summary>
		public MemFa MemFa
		{
			// MemFa and MemRa are read from the shared DataAccessors on each call rather than held
			// here.
			get { return this.Data.MemFa; }
		}

		/// <summary>
		/// 
		/// </summary>
		public MemRa MemRa
		{
			get { return this.Data.MemRa; }
		}
		
		/// <summary>
		/// 
		/// </summary>
        public override int Org
        {
            // Records of this accessor lie in the area starting at OrgRam; OnInit_Ptr adds this
            // base to the address it receives.
            get { return this.Data.OrgRam; }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public override int Anz
        {
            // The record count is not stored here but read from the MemFa field makroAnz on each
            // call.
            get { return this.MemFa.makroAnz; }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public override int Size
        {
            // One record is as long as the Offset_MAKRO_TASTE layout reported by the offset
            // manager, so every field offset below lies inside that length.
            get { return (int) this.Data.OffsetManager.GetOffsetSize<Offset_MAKRO_TASTE>(); }            
        }
        #endregion

        #region Publics
		/// <summary>
		/// 
		/// </summary>
        public override int Ptr
        {
            // The pointer is kept in MemFa.makroPtr as an unsigned value; reading casts it to int
            // and setting casts back to uint, so a stored value above int.MaxValue reads back
            // negative.
            get { return (int)this.MemFa.makroPtr; }
            internal set { this.MemFa.makroPtr = (uint)value; }
        }

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
        protected override int OnInit_Offsets()
        {
            int offset = 0;
            offset = offset + this.text1_Size;
            offset = offset + this.text2_Size;
            offset = offset + this.makrobit_Size;
            offset = offset + this.daten_Size;
            offset = offset + this.reserve_Size;
            offset = offset + this.cs_Size;
            // The returned value is the byte length of the whole record area, the record count
            // times the record size; with 10 records of 80 bytes it would be 800.
            return this.Anz * this.Size;
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="address"></param>
        protected override void OnInit_Ptr(int address)
        {
            // Stores the absolute start of the record area: with Org 0x4000 and an address of
            // 0x120 the pointer becomes 0x4120. Ptr reads this same field back.
            this.MemFa.makroPtr = (uint) (this.Org + address); 
        }
		
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            // Describes a single block that refers to cs_Offset, the position of the cs field
            // inside a record, with false and 0 as the other two arguments.
            DataBlockInfo[] result = new DataBlockInfo[1]{new DataBlockInfo(false,0, this.cs_Offset)};
            return result;
        }

        #endregion
        #region Interns
		/// <summary>
		/// 
		/// </summary>
		/// <param name="record"></param>
        internal override void OnDefault(int record)
        {
			//text1
			this.text1_attr = new bits8<Offset_KSTR_ATTR>(0x81);
			
			//text2
			if (!this.text2_IsNull)
			{
					  // Defaults touch only the attribute byte of both texts, the daten bytes and
					  // cs; the text characters, makrobit and reserve keep whatever the buffer
					  // held. text2_IsNull is always false, so this branch always runs.
					  this.text2_attr = new bits8<Offset_KSTR_ATTR>(0x81);
				
			}
			
			//daten
			byte[] daten_temp = new byte[this.daten_Size]; for (int i = 0; i < daten_temp.Length; i++) daten_temp[i] = 0xff; this.daten = daten_temp;
			
			//cs
			       this.cs = 0;
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="accessor"></param>
		/// <param name="type"></param>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
                // Calls the base CopyCurrent with the other accessor only when the merge type has
                // the eProgSp bit set; for any other combination of flags this record is left as
                // it is.
                if((type & DataMergeType.eProgSp) != 0)
                {
                    this.CopyCurrent(accessor);
                }
        }
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="src"></param>
        public void text1_CopyCurrent(MemMakrosR src)
        {
            // Copies the text1 bytes of src's current record into this accessor's current record,
            // handing both field sizes to BufferConverter.Copy; CurrentModified is assigned the
            // result of that call.
            if(!this.text1_IsNull && !src.text1_IsNull)
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.text1_Offset,  src.Buffer, src.CurrentOffset + src.text1_Offset, this.text1_Size, src.text1_Size);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public bool text1_IsNull
        {
            // Always false, so text1 is present in every record.
            get { return false; }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public int text1_Offset
		{
			// Position of text1 within a record, as given by the Offset_MAKRO_TASTE layout.
			get { return (int) this.GetOffset<Offset_MAKRO_TASTE>().text1; }
		}
		
		/// <summary>
		/// 
		/// </summary>
        public int text1_Size
        {
            // text1 is a KSTR20 structure, so its size is that structure's size.
            get { return this.GetOffsetSize<Offset_KSTR20>(); }
        }

		/// <summary>
		/// 
		/// </summary>
        public bits8<Offset_KSTR_ATTR> text1_attr
        {
            get 
            {
                if(this.text1_IsNull) throw new InvalidOperationException("MemMakrosR.text1_IsNull");
                // The attribute byte lies at CurrentOffset plus text1_Offset plus the attr offset
                // inside KSTR20; with CurrentOffset 240, text1 at 0 and attr at 0, buffer byte 240
                // is read.
                return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.text1_Offset + (int) this.GetOffset<Offset_KSTR20>().attr));
            }
            set
            {
                if(this.text1_IsNull) throw new InvalidOperationException("MemMakrosR.text1_IsNull");
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.text1_Offset + (int) this.GetOffset<Offset_KSTR20>().attr, value.Data);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public string text1_str
        {
            get 
            {
                if(this.text1_IsNull) throw new InvalidOperationException("MemMakrosR.text1_IsNull");
                // The string runs from the str offset to the end of the KSTR20 structure and is
                // decoded with the data's code page; if the structure were 22 bytes with str at 2,
                // 20 bytes would be read.
                return BufferConverter.GetString(this.Buffer, this.CurrentOffset + this.text1_Offset + (int) this.GetOffset<Offset_KSTR20>().str, this.GetOffsetSize<Offset_KSTR20>() - (int) this.GetOffset<Offset_KSTR20>().str, this.Data.CodePage);
            }
            set
            {
                if(this.text1_IsNull) throw new InvalidOperationException("MemMakrosR.text1_IsNull");
                // Writing uses the same position and length as reading, so the stored text never
                // goes past the end of the KSTR20 structure.
                this.CurrentModified = BufferConverter.SetString(this.Buffer, this.CurrentOffset + this.text1_Offset + (int) this.GetOffset<Offset_KSTR20>().str, this.GetOffsetSize<Offset_KSTR20>() - (int) this.GetOffset<Offset_KSTR20>().str, value, this.Data.CodePage);
            }
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="src"></param>
        public void text2_CopyCurrent(MemMakrosR src)
        {
            if(!this.text2_IsNull && !src.text2_IsNull)
            {
                // Works as text1_CopyCurrent does, but for the second KSTR20 text at text2_Offset.
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.text2_Offset,  src.Buffer, src.CurrentOffset + src.text2_Offset, this.text2_Size, src.text2_Size);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public bool text2_IsNull
        {
            get { return false; }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public int text2_Offset
		{
			// text2 shares the KSTR20 layout with text1 and differs only in its offset in the
			// record.
			get { return (int) this.GetOffset<Offset_MAKRO_TASTE>().text2; }
		}
		
		/// <summary>
		/// 
		/// </summary>
        public int text2_Size
        {
            get { return this.GetOffsetSize<Offset_KSTR20>(); }
        }

		/// <summary>
		/// 
		/// </summary>
        public bits8<Offset_KSTR_ATTR> text2_attr
        {
            get 
            {
                if(this.text2_IsNull) throw new InvalidOperationException("MemMakrosR.text2_IsNull");
                return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.text2_Offset + (int) this.GetOffset<Offset_KSTR20>().attr));
            }
            set
            {
                if(this.text2_IsNull) throw new InvalidOperationException("MemMakrosR.text2_IsNull");
                this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.text2_Offset + (int) this.GetOffset<Offset_KSTR20>().attr, value.Data);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public string text2_str
        {
            get 
            {
                if(this.text2_IsNull) throw new InvalidOperationException("MemMakrosR.text2_IsNull");
                // Reads text2 exactly as text1_str reads text1, only based at text2_Offset.
                return BufferConverter.GetString(this.Buffer, this.CurrentOffset + this.text2_Offset + (int) this.GetOffset<Offset_KSTR20>().str, this.GetOffsetSize<Offset_KSTR20>() - (int) this.GetOffset<Offset_KSTR20>().str, this.Data.CodePage);
            }
            set
            {
                if(this.text2_IsNull) throw new InvalidOperationException("MemMakrosR.text2_IsNull");
                this.CurrentModified = BufferConverter.SetString(this.Buffer, this.CurrentOffset + this.text2_Offset + (int) this.GetOffset<Offset_KSTR20>().str, this.GetOffsetSize<Offset_KSTR20>() - (int) this.GetOffset<Offset_KSTR20>().str, value, this.Data.CodePage);
            }
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="src"></param>
        public void makrobit_CopyCurrent(MemMakrosR src)
        {
            if(!this.makrobit_IsNull && !src.makrobit_IsNull)
            {
                // Copies both makrobit bytes from src, handing both sizes to Copy as the other
                // field copies do.
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.makrobit_Offset,  src.Buffer, src.CurrentOffset + src.makrobit_Offset, this.makrobit_Size, src.makrobit_Size);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
		/// <param name="src"></param>
		/// <param name="mask"></param>
        public void makrobit_CopyCurrent(MemMakrosR src, int mask)
        {
            if(!this.makrobit_IsNull && !src.makrobit_IsNull)
            {
                // This overload hands the mask to CopyBits together with this accessor's makrobit
                // size only, instead of copying the two bytes through Copy.
                this.CurrentModified = BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.makrobit_Offset,  src.Buffer, src.CurrentOffset + src.makrobit_Offset, mask, this.makrobit_Size);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public bool makrobit_IsNull
        {
            get { return false; }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public int makrobit_Offset
		{
			get { return (int) this.GetOffset<Offset_MAKRO_TASTE>().makrobit; }
		}
		
		/// <summary>
		/// 
		/// </summary>
        public int makrobit_Size
        {
            // makrobit is a 2-byte field, matching the 16-bit value read and written below.
            get { return 2; }
        }

		/// <summary>
		/// 
		/// </summary>
        public bits16<Offset_MAKRO_BIT> makrobit
        {
            get 
            {
                if(this.makrobit_IsNull) throw new InvalidOperationException("MemMakrosR.makrobit_IsNull");
                // Read and write pass the same true flag to the 16-bit helpers, so both directions
                // use the same stored form; the value is wrapped in bits16 over the
                // Offset_MAKRO_BIT layout.
                return new bits16<Offset_MAKRO_BIT>(BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.makrobit_Offset, true));
            }
            set
            {
                if(this.makrobit_IsNull) throw new InvalidOperationException("MemMakrosR.makrobit_IsNull");
                this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.makrobit_Offset, value.Data, true);
            }
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="src"></param>
        public void daten_CopyCurrent(MemMakrosR src)
        {
            if(!this.daten_IsNull && !src.daten_IsNull)
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.daten_Offset,  src.Buffer, src.CurrentOffset + src.daten_Offset, this.daten_Size, src.daten_Size);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public bool daten_IsNull
        {
            get { return false; }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public int daten_Offset
		{
			get { return (int) this.GetOffset<Offset_MAKRO_TASTE>().daten; }
		}
		
		/// <summary>
		/// 
		/// </summary>
        public int daten_Size
        {
            // daten is a fixed 50 bytes; OnDefault builds its 0xff fill to exactly this length.
            get { return 50; }
        }

		/// <summary>
		/// 
		/// </summary>
        public byte[] daten
        {
            get 
            {
                if(this.daten_IsNull) throw new InvalidOperationException("MemMakrosR.daten_IsNull");
                // Returns the daten bytes through BufferConverter.Clone at the record's daten
                // position.
                return BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.daten_Offset, this.daten_Size);
            }
            set
            {
                if(this.daten_IsNull) throw new InvalidOperationException("MemMakrosR.daten_IsNull");
                // Takes daten_Size bytes starting at index 0 of the given array and places them at
                // the record's daten position.
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.daten_Offset, value, 0, this.daten_Size);
            }
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="src"></param>
        public void reserve_CopyCurrent(MemMakrosR src)
        {
            if(!this.reserve_IsNull && !src.reserve_IsNull)
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.reserve_Offset,  src.Buffer, src.CurrentOffset + src.reserve_Offset, this.reserve_Size, src.reserve_Size);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public bool reserve_IsNull
        {
            get { return false; }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public int reserve_Offset
		{
			get { return (int) this.GetOffset<Offset_MAKRO_TASTE>().reserve; }
		}
		
		/// <summary>
		/// 
		/// </summary>
        public int reserve_Size
        {
            // reserve is a fixed 4-byte field with the same raw byte access as daten.
            get { return 4; }
        }

		/// <summary>
		/// 
		/// </summary>
        public byte[] reserve
        {
            get 
            {
                if(this.reserve_IsNull) throw new InvalidOperationException("MemMakrosR.reserve_IsNull");
                return BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.reserve_Offset, this.reserve_Size);
            }
            set
            {
                if(this.reserve_IsNull) throw new InvalidOperationException("MemMakrosR.reserve_IsNull");
                // Takes reserve_Size bytes starting at index 0 of the given array.
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.reserve_Offset, value, 0, this.reserve_Size);
            }
        }

		/// <summary>
		/// 
		/// </summary>
		/// <param name="src"></param>
        public void cs_CopyCurrent(MemMakrosR src)
        {
            if(!this.cs_IsNull && !src.cs_IsNull)
            {
                this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.cs_Offset,  src.Buffer, src.CurrentOffset + src.cs_Offset, this.cs_Size, src.cs_Size);
            }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public bool cs_IsNull
        {
            get { return false; }
        }
		
		/// <summary>
		/// 
		/// </summary>
        public int cs_Offset
		{
			// cs lies at the layout's cs position; OnInit_Cs hands this same offset to the base
			// class.
			get { return (int) this.GetOffset<Offset_MAKRO_TASTE>().cs; }
		}
		
		/// <summary>
		/// 
		/// </summary>
        public int cs_Size
        {
            // cs is 2 bytes, read and written as an unsigned 16-bit value.
            get { return 2; }
        }

		/// <summary>
		/// 
		/// </summary>
        public ushort cs
        {
            get 
            {
                if(this.cs_IsNull) throw new InvalidOperationException("MemMakrosR.cs_IsNull");
                return BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.cs_Offset, true);
            }
            set
            {
                if(this.cs_IsNull) throw new InvalidOperationException("MemMakrosR.cs_IsNull");
                // Uses the same true flag as the makrobit accessors; OnDefault sets this field to
                // 0.
                this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.cs_Offset, value, true);
            }
        }
        #endregion
    }
}
