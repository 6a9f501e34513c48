/*
 * Gives typed read and write access to happy-hour article records held in a shared byte buffer.
 * The record count comes from MemFaEx.newHappyHourArtikelAnz and the record size from the
 * Offset_HAPPY_HOUR_ARTIKEL layout. The table's start is kept as an absolute address in
 * MemFaEx.newHappyHourArtikelPtr. Every field follows one pattern: a layout offset, a fixed byte
 * size, an IsNull check, a getter and setter working at CurrentOffset plus that offset, and a
 * CopyCurrent that copies the field from another accessor's current record. How happyHourWgPlu is
 * stored depends on a flag in happyHourArtikelBit, so those two fields must be written in order.
 */
using System;
using GalleMex.Helper;
using GalleMex.Accessor;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl._2_2;

namespace GalleMex.Accessor.Impl._2_2
{
    /// <summary>
    /// All reads and writes address the record at CurrentOffset in the shared Buffer, so the wanted
    /// record must be current before any field is read or written.
    /// </summary>
    public class MemHappyHourArtikel : DataAccessor
    {	
        public MemHappyHourArtikel(DataAccessors data) : base(data)
        {
        }
        /// <summary>
        /// Base address of the memory area; OnInit_Ptr adds it to a relative address so that Ptr
        /// holds an absolute one.
        /// </summary>
        public override int Org
        {
            get
            {
                return Data.OrgRam;
            }
        }
        /// <summary>
        /// Read live from MemFaEx on every call and not cached here, so it follows any change to
        /// that counter.
        /// </summary>
        public override int Anz
        {
            get
            {
                return Data.MemFaEx.newHappyHourArtikelAnz;
            }
        }
        /// <summary>
        /// Byte size of one record, taken from the Offset_HAPPY_HOUR_ARTIKEL layout through
        /// GetOffsetSize.
        /// </summary>
        public override int Size
        {
            get
            {
                return GetOffsetSize<Offset_HAPPY_HOUR_ARTIKEL>();
            }
        }
        /// <summary>
        /// Stored as a uint in MemFaEx, so the getter's int cast turns values above int.MaxValue
        /// negative, and the setter maps negative inputs to large unsigned values.
        /// </summary>
        public override int Ptr
        {
            get
            {
                return (int)Data.MemFaEx.newHappyHourArtikelPtr;
            }
            internal set
            {
                Data.MemFaEx.newHappyHourArtikelPtr = (uint)(value);
            }
        }
        /// <summary>
        /// Total bytes the table needs, found as record count times record size. For example, 50
        /// records of 16 bytes reserve 800 bytes, and zero records reserve nothing.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            return (int)(Anz * Size);
        }
        /// <summary>
        /// Receives an address relative to Org and stores the absolute address. For example, Org
        /// 0x1000 and address 0x40 give a pointer of 0x1040.
        /// </summary>
        protected override void OnInit_Ptr(int address)
        {
            Data.MemFaEx.newHappyHourArtikelPtr = (uint)(Org + address);
        }
        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] blocks =
			{
                new DataBlockInfo(true, 0, 0 /*HAPPY_HOUR_ARTIKEL*/)
            };
            return blocks;
        }
        /// <summary>
        /// Sets a fresh record's ID from Key and leaves the other fields as the buffer holds them.
        /// In an unchecked context the ushort cast keeps only the low 16 bits, so a Key of 65537
        /// stores 1.
        /// </summary>
        internal override void OnDefault(int record)
        {
            happyHourArtikelID = (ushort)Key;
        }
        /// <summary>
        /// Merges only when the merge type has the eProgSp flag set; with any other flags the
        /// current record stays unchanged.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            if ((type & DataMergeType.eProgSp) != 0)
            {
                this.CopyCurrent(accessor);
            }
        }
       
		/// <summary>
		/// Copies this field from src's current record into this accessor's current record, and
		/// CurrentModified takes the converter's result. The other _CopyCurrent methods work the
		/// same way for their own fields.
		/// </summary>
		public void happyHourArtikelID_CopyCurrent(MemHappyHourArtikel src)
        {
            if (this.happyHourArtikelID_IsNull == false && src.happyHourArtikelID_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.happyHourArtikelID_Offset, src.Buffer, src.CurrentOffset + src.happyHourArtikelID_Offset, this.happyHourArtikelID_Size, src.happyHourArtikelID_Size);
			}
        }
        /// <summary>
        /// Returns a constant false, as does every _IsNull property in this class, so the guards in
        /// the getters, setters and copy methods never throw.
        /// </summary>
        public bool happyHourArtikelID_IsNull
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// Byte position of the field inside one record, which is added to CurrentOffset to find
        /// the field in Buffer.
        /// </summary>
        public int happyHourArtikelID_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_HAPPY_HOUR_ARTIKEL>().happyHourArtikelID;
            }
        }
		public int happyHourArtikelID_Size
		{
			get
			{
				return 2; //UInt16
			}
		}
		public UInt16 happyHourArtikelID
		{
			get
			{
                if (happyHourArtikelID_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourArtikelID_IsNull");
                }
				return BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.happyHourArtikelID_Offset, true); //UInt16
			}
			set
			{
                if (happyHourArtikelID_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourArtikelID_IsNull");
                }
				this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.happyHourArtikelID_Offset, value, true); //UInt16
			}
		}

        public void happyHourID_CopyCurrent(MemHappyHourArtikel src)
        {
            if (this.happyHourID_IsNull == false && src.happyHourID_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.happyHourID_Offset, src.Buffer, src.CurrentOffset + src.happyHourID_Offset, this.happyHourID_Size, src.happyHourID_Size);
			}
        }
        public bool happyHourID_IsNull
        {
            get
            {
                return false;
            }
        }
        public int happyHourID_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_HAPPY_HOUR_ARTIKEL>().happyHourID;
            }
        }
		public int happyHourID_Size
		{
			get
			{
				return 2; //UInt16
			}
		}
		public UInt16 happyHourID
		{
			get
			{
                if (happyHourID_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourID_IsNull");
                }
				return BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.happyHourID_Offset, true); //UInt16
			}
			set
			{
                if (happyHourID_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourID_IsNull");
                }
				this.CurrentModified = BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.happyHourID_Offset, value, true); //UInt16
			}
		}

        /// <summary>
        /// The copy works on buffer positions, without the getter's choice of format. The value
        /// read afterwards therefore depends on the target's own happyHourArtikelBit flag, so copy
        /// that flag too when the two records may differ.
        /// </summary>
        public void happyHourWgPlu_CopyCurrent(MemHappyHourArtikel src)
        {
            if (this.happyHourWgPlu_IsNull == false && src.happyHourWgPlu_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.happyHourWgPlu_Offset, src.Buffer, src.CurrentOffset + src.happyHourWgPlu_Offset, this.happyHourWgPlu_Size, src.happyHourWgPlu_Size);
			}
        }
        public bool happyHourWgPlu_IsNull
        {
            get
            {
                return false;
            }
        }
        public int happyHourWgPlu_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_HAPPY_HOUR_ARTIKEL>().happyHourWgPlu;
            }
        }
		public int happyHourWgPlu_Size
		{
			get
			{
				return 4; //UInt32
			}
		}
		/// <summary>
		/// The stored format depends on the 128u flag of happyHourArtikelBit: when it is clear, the
		/// value goes through DataConverter's BcdHex32 routines, and when it is set, it is a plain
		/// UInt32. Changing the flag later makes the same bytes read back differently, so set
		/// happyHourArtikelBit before this field.
		/// </summary>
		public UInt32 happyHourWgPlu
		{
			get
			{
                if (happyHourWgPlu_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourWgPlu_IsNull");
                }
				// The flag byte is read again from the buffer on every access, so the format
				// follows the record's current flag state.
				return (UInt32)(this.happyHourArtikelBit[128u] == false ? DataConverter.GetBcdHex32(this.Buffer, this.CurrentOffset + this.happyHourWgPlu_Offset, true) : BufferConverter.GetUInt32(this.Buffer, this.CurrentOffset + this.happyHourWgPlu_Offset, true) ); //UInt32
			}
			set
			{
                if (happyHourWgPlu_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourWgPlu_IsNull");
                }
				// Uses the same flag test as the getter, so writing and reading use the matching
				// converter pair as long as the flag is not changed in between.
				if(this.happyHourArtikelBit[128u] == false)
				{
					this.CurrentModified = DataConverter.SetBcdHex32(this.Buffer, this.CurrentOffset + this.happyHourWgPlu_Offset, value, true); //UInt32
				}
				else
				{
					this.CurrentModified = BufferConverter.SetUInt32(this.Buffer, this.CurrentOffset + this.happyHourWgPlu_Offset, value, true); //UInt32
				}
			}
		}

        public void happyHourPreisEbene_CopyCurrent(MemHappyHourArtikel src)
        {
            if (this.happyHourPreisEbene_IsNull == false && src.happyHourPreisEbene_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.happyHourPreisEbene_Offset, src.Buffer, src.CurrentOffset + src.happyHourPreisEbene_Offset, this.happyHourPreisEbene_Size, src.happyHourPreisEbene_Size);
			}
        }
        public bool happyHourPreisEbene_IsNull
        {
            get
            {
                return false;
            }
        }
        public int happyHourPreisEbene_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_HAPPY_HOUR_ARTIKEL>().happyHourPreisEbene;
            }
        }
		public int happyHourPreisEbene_Size
		{
			get
			{
				return 1; //Byte
			}
		}
		/// <summary>
		/// One-byte field with no conversion, so any value from 0 to 255 is stored as given.
		/// </summary>
		public Byte happyHourPreisEbene
		{
			get
			{
                if (happyHourPreisEbene_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourPreisEbene_IsNull");
                }
				return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.happyHourPreisEbene_Offset); //Byte
			}
			set
			{
                if (happyHourPreisEbene_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourPreisEbene_IsNull");
                }
				this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.happyHourPreisEbene_Offset, value); //Byte
			}
		}

        public void happyHourNachlassManuell_CopyCurrent(MemHappyHourArtikel src)
        {
            if (this.happyHourNachlassManuell_IsNull == false && src.happyHourNachlassManuell_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.happyHourNachlassManuell_Offset, src.Buffer, src.CurrentOffset + src.happyHourNachlassManuell_Offset, this.happyHourNachlassManuell_Size, src.happyHourNachlassManuell_Size);
			}
        }
        public bool happyHourNachlassManuell_IsNull
        {
            get
            {
                return false;
            }
        }
        public int happyHourNachlassManuell_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_HAPPY_HOUR_ARTIKEL>().happyHourNachlassManuell;
            }
        }
		public int happyHourNachlassManuell_Size
		{
			get
			{
				return 4; //sDOUBLE2
			}
		}
		/// <summary>
		/// Stored in 4 bytes and converted to and from Decimal by DataConverter with the argument
		/// 2, as the sDOUBLE2 tag notes.
		/// </summary>
		public Decimal happyHourNachlassManuell
		{
			get
			{
                if (happyHourNachlassManuell_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourNachlassManuell_IsNull");
                }
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.happyHourNachlassManuell_Offset, (int)(2), true); //sDOUBLE2
			}
			set
			{
                if (happyHourNachlassManuell_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourNachlassManuell_IsNull");
                }
				this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.happyHourNachlassManuell_Offset, value, (int)(2), true); //sDOUBLE2
			}
		}

        /// <summary>
        /// The AH fields mirror happyHourPreisEbene and happyHourNachlassManuell with the same
        /// sizes and converters, each at its own offset.
        /// </summary>
        public void happyHourPreisEbeneAH_CopyCurrent(MemHappyHourArtikel src)
        {
            if (this.happyHourPreisEbeneAH_IsNull == false && src.happyHourPreisEbeneAH_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.happyHourPreisEbeneAH_Offset, src.Buffer, src.CurrentOffset + src.happyHourPreisEbeneAH_Offset, this.happyHourPreisEbeneAH_Size, src.happyHourPreisEbeneAH_Size);
			}
        }
        public bool happyHourPreisEbeneAH_IsNull
        {
            get
            {
                return false;
            }
        }
        public int happyHourPreisEbeneAH_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_HAPPY_HOUR_ARTIKEL>().happyHourPreisEbeneAH;
            }
        }
		public int happyHourPreisEbeneAH_Size
		{
			get
			{
				return 1; //Byte
			}
		}
		public Byte happyHourPreisEbeneAH
		{
			get
			{
                if (happyHourPreisEbeneAH_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourPreisEbeneAH_IsNull");
                }
				return BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.happyHourPreisEbeneAH_Offset); //Byte
			}
			set
			{
                if (happyHourPreisEbeneAH_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourPreisEbeneAH_IsNull");
                }
				this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.happyHourPreisEbeneAH_Offset, value); //Byte
			}
		}

        public void happyHourNachlassManuellAH_CopyCurrent(MemHappyHourArtikel src)
        {
            if (this.happyHourNachlassManuellAH_IsNull == false && src.happyHourNachlassManuellAH_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.happyHourNachlassManuellAH_Offset, src.Buffer, src.CurrentOffset + src.happyHourNachlassManuellAH_Offset, this.happyHourNachlassManuellAH_Size, src.happyHourNachlassManuellAH_Size);
			}
        }
        public bool happyHourNachlassManuellAH_IsNull
        {
            get
            {
                return false;
            }
        }
        public int happyHourNachlassManuellAH_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_HAPPY_HOUR_ARTIKEL>().happyHourNachlassManuellAH;
            }
        }
		public int happyHourNachlassManuellAH_Size
		{
			get
			{
				return 4; //sDOUBLE2
			}
		}
		/// <summary>
		/// Uses the same 4-byte encoding and argument 2 as happyHourNachlassManuell.
		/// </summary>
		public Decimal happyHourNachlassManuellAH
		{
			get
			{
                if (happyHourNachlassManuellAH_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourNachlassManuellAH_IsNull");
                }
                return DataConverter.GetInt32Decimal(this.Buffer, this.CurrentOffset + this.happyHourNachlassManuellAH_Offset, (int)(2), true); //sDOUBLE2
			}
			set
			{
                if (happyHourNachlassManuellAH_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHourArtikel.happyHourNachlassManuellAH_IsNull");
                }
				this.CurrentModified = DataConverter.SetInt32Decimal(this.Buffer, this.CurrentOffset + this.happyHourNachlassManuellAH_Offset, value, (int)(2), true); //sDOUBLE2
			}
		}

        /// <summary>
        /// Copies the whole flag byte, including the 128u flag that decides how happyHourWgPlu is
        /// read.
        /// </summary>
        public void happyHourArtikelBit_CopyCurrent(MemHappyHourArtikel src)
        {
            if (this.happyHourArtikelBit_IsNull == false && src.happyHourArtikelBit_IsNull == false)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.happyHourArtikelBit_Offset, src.Buffer, src.CurrentOffset + src.happyHourArtikelBit_Offset, this.happyHourArtikelBit_Size, src.happyHourArtikelBit_Size);
			}
        }
        /// <summary>
        /// Passes mask to BufferConverter.CopyBits instead of using the plain Copy of the overload
        /// above; only this accessor's field size is passed.
        /// </summary>
        public void happyHourArtikelBit_CopyCurrent(MemHappyHourArtikel src, int mask)
        {
            if (this.happyHourArtikelBit_IsNull == false && src.happyHourArtikelBit_IsNull == false)
			{
				this.CurrentModified = BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.happyHourArtikelBit_Offset, src.Buffer, src.CurrentOffset + src.happyHourArtikelBit_Offset, mask, this.happyHourArtikelBit_Size);
			}
        }
        public bool happyHourArtikelBit_IsNull
        {
            get
            {
                return false;
            }
        }
        public int happyHourArtikelBit_Offset
        {
            get
            {
                return (int)this.GetOffset<Offset_HAPPY_HOUR_ARTIKEL>().happyHourArtikelBit;
            }
        }
		public int happyHourArtikelBit_Size
		{
			get
			{
				return 1; //Byte
			}
		}
		/// <summary>
		/// Flag byte wrapped in a bits8 typed by Offset_HAPPY_HOUR_ARTIKEL_BIT; happyHourWgPlu
		/// reads its 128u flag through this wrapper.
		/// </summary>
		public bits8<Offset_HAPPY_HOUR_ARTIKEL_BIT> happyHourArtikelBit
		{
			get
			{
                if (happyHourArtikelBit_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHour.happyHourArtikelBit_IsNull");
                }
				// The wrapper is built from a byte value, not from a reference into Buffer.
				// Changing its bits therefore has no effect until the wrapper is assigned back
				// through the setter.
				return new bits8<Offset_HAPPY_HOUR_ARTIKEL_BIT>(BufferConverter.GetByte(this.Buffer, this.CurrentOffset + this.happyHourArtikelBit_Offset)); //Byte
			}
			set
			{
                if (happyHourArtikelBit_IsNull == true)
                {
                    throw new System.InvalidOperationException("MemHappyHour.happyHourArtikelBit_IsNull");
                }
				// Writes back the whole byte in value.Data, replacing all flags at once.
				this.CurrentModified = BufferConverter.SetByte(this.Buffer, this.CurrentOffset + this.happyHourArtikelBit_Offset, value.Data); //Byte
			}
		}
	}
}
