using System;
using GalleMex.Offset;
using GalleMex.Helper;
using GalleMex.Offset.Impl;
using GalleMex.Offset.Impl._2_2;
using GalleMex.DataTypes;

namespace GalleMex.Accessor.Impl._2_2
{
    /// <summary>
    /// Accessor for the happy-hour records, a table of Anz records of Size bytes each, located in
    /// RAM at the address held in newHappyHourPtr.
    /// </summary>
    public class MemHappyHour : DataAccessor
    {
        public MemHappyHour(DataAccessors data)
            : base(data)
        {
        }

		public override int Org
		{
			get { return Data.OrgRam; }
		}

		public override int Anz
		{
			get { return Data.MemFaEx.newHappyHourAnz; }
		}

        public override int Size
        {
            get { return GetOffsetSize<Offset_HAPPY_HOUR>(); }
        }

        public override int Ptr
        {
            get { return (int)Data.MemFaEx.newHappyHourPtr; }
            internal set { Data.MemFaEx.newHappyHourPtr = (uint)value; }
        }

        protected override int OnInit_Offsets()
        {
			// Bytes to reserve for the whole table, e.g. 8 records of 12 bytes need 96 bytes.
			return Anz * Size;
        }

        protected override void OnInit_Ptr(int address)
        {
			// Stores the table start as an absolute address, Org plus the offset handed in; the
			// Ptr getter returns this same absolute value.
			Data.MemFaEx.newHappyHourPtr = (uint)(Org + address);
        }

        /// <summary>
        /// One checksum block descriptor for the table.
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            DataBlockInfo[] cs = new DataBlockInfo[] {
				new DataBlockInfo(true, 0, 0),
			};

            return cs;
        }

		/// <summary>
		/// A defaulted record carries its own Key as happyHourID, so a fresh record is identified
		/// by its slot.
		/// </summary>
		internal override void OnDefault(int record)
		{
			// Default happyHourID
			happyHourID = (ushort)Key;
		}

		/// <summary>
		/// Merges only take this record over when the merge type has the eProgSp flag; every other
		/// merge type leaves it untouched.
		/// </summary>
		internal override void OnMerge(DataAccessor accessor, DataMergeType type)
		{
			if ((type & DataMergeType.eProgSp) != 0)
				CopyCurrent(accessor);
		}

		/// <summary>
		/// copy Feld happyHourID from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		public void happyHourID_CopyCurrent(MemHappyHour src)
		{
			// The IsNull flags here are always false, so the copy always runs; the helper is given
			// both sizes, since source and target may differ in layout.
			if (!happyHourID_IsNull && !src.happyHourID_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + happyHourID_Offset, src.Buffer, src.CurrentOffset + src.happyHourID_Offset, happyHourID_Size, src.happyHourID_Size);
		}

		/// <summary>
		/// returns Flag wether field happyHourID is NULL or not
		/// </summary>
		public bool happyHourID_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// returns offset of field happyHourID
		/// </summary>
		public int happyHourID_Offset
		{
			get { return (int)GetOffset<Offset_HAPPY_HOUR>().happyHourID; }
		}

		/// <summary>
		/// returns size of field happyHourID
		/// </summary>
		public int happyHourID_Size
		{
			get { return 2; }
		}

		/// <summary>
		/// get/sets happyHourID
		/// </summary>
		public ushort happyHourID
		{
			get
			{
				if (happyHourID_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourID_IsNull");
				// The last argument is passed as true on both read and write, so the same byte
				// order is used in both directions.
				return BufferConverter.GetUInt16(Buffer, CurrentOffset + happyHourID_Offset, true);
			}
			set
			{
				if (happyHourID_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourID_IsNull");
				CurrentModified = BufferConverter.SetUInt16(Buffer, CurrentOffset + happyHourID_Offset, value, true);
			}
		}

		# region Field happyHourName

		/// <summary>
		/// copy Feld happyHourName from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		public void happyHourName_CopyCurrent(MemHappyHour src)
		{
			if (!happyHourName_IsNull && !src.happyHourName_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + happyHourName_Offset, src.Buffer, src.CurrentOffset + src.happyHourName_Offset, happyHourName_Size, src.happyHourName_Size);
		}

		/// <summary>
		/// returns Flag wether field happyHourName is NULL or not
		/// </summary>
		public bool happyHourName_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// returns offset of field happyHourName
		/// </summary>
		public int happyHourName_Offset
		{
			get { return (int)GetOffset<Offset_HAPPY_HOUR>().happyHourName; }
		}

		/// <summary>
		/// returns size of field happyHourName
		/// </summary>
		public int happyHourName_Size
		{
			// The name is a KSTR10 structure made up of an attribute part and a string part, so
			// its size comes from that layout, not from a constant.
			get { return GetOffsetSize<Offset_KSTR10>(); }
		}

		/// <summary>
		/// get/sets attr-Part of field happyHourName
		/// </summary>
		public bits8<Offset_KSTR_ATTR> happyHourName_attr
		{
			get
			{
				if (happyHourName_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourName_IsNull");
				return new bits8<Offset_KSTR_ATTR>(BufferConverter.GetByte(Buffer, CurrentOffset + happyHourName_Offset + (int)GetOffset<Offset_KSTR10>().attr));
			}
			set
			{
				if (happyHourName_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourName_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + happyHourName_Offset + (int)GetOffset<Offset_KSTR10>().attr, value.Data);
			}
		}

		/// <summary>
		/// get/sets str-Part of field happyHourName
		/// </summary>
		public string happyHourName_str
		{
			get
			{
				if (happyHourName_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourName_IsNull");
				// The string part runs from the str offset to the end of the KSTR10 structure, so
				// its length is the structure size minus that offset, and it is decoded with the
				// register's code page.
				return BufferConverter.GetString(Buffer, CurrentOffset + happyHourName_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, Data.CodePage);
			}
			set
			{
				if (happyHourName_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourName_IsNull");
				// The write uses the same length bound as the read; the text is encoded with the
				// register's code page.
				CurrentModified = BufferConverter.SetString(Buffer, CurrentOffset + happyHourName_Offset + (int)GetOffset<Offset_KSTR10>().str, GetOffsetSize<Offset_KSTR10>() - (int)GetOffset<Offset_KSTR10>().str, value, Data.CodePage);
			}
		}
		# endregion Field happyHourName

		/// <summary>
		/// copy Feld frei1 from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		public void frei1_CopyCurrent(MemHappyHour src)
		{
			if (!frei1_IsNull && !src.frei1_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + frei1_Offset, src.Buffer, src.CurrentOffset + src.frei1_Offset, frei1_Size, src.frei1_Size);
		}

		/// <summary>
		/// returns Flag wether field frei1 is NULL or not
		/// </summary>
		public bool frei1_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// returns offset of field frei1
		/// </summary>
		public int frei1_Offset
		{
			get { return (int)GetOffset<Offset_HAPPY_HOUR>().frei1; }
		}

		/// <summary>
		/// returns size of field frei1
		/// </summary>
		public int frei1_Size
		{
			get { return 1; }
		}

		/// <summary>
		/// get/sets frei1
		/// </summary>
		public byte frei1
		{
			get
			{
				if (frei1_IsNull)
					throw new InvalidOperationException("MemHappyHour.frei1_IsNull");
				return BufferConverter.GetByte(Buffer, CurrentOffset + frei1_Offset);
			}
			set
			{
				if (frei1_IsNull)
					throw new InvalidOperationException("MemHappyHour.frei1_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + frei1_Offset, value);
			}
		}

		/// <summary>
		/// copy Feld happyHourAn from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		public void happyHourAn_CopyCurrent(MemHappyHour src)
		{
			if (!happyHourAn_IsNull && !src.happyHourAn_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + happyHourAn_Offset, src.Buffer, src.CurrentOffset + src.happyHourAn_Offset, happyHourAn_Size, src.happyHourAn_Size);
		}

		/// <summary>
		/// returns Flag wether field happyHourAn is NULL or not
		/// </summary>
		public bool happyHourAn_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// returns offset of field happyHourAn
		/// </summary>
		public int happyHourAn_Offset
		{
			get { return (int)GetOffset<Offset_HAPPY_HOUR>().happyHourAn; }
		}

		/// <summary>
		/// returns size of field happyHourAn
		/// </summary>
		public int happyHourAn_Size
		{
			get { return 2; }
		}

		/// <summary>
		/// get/sets happyHourAn
		/// </summary>
		public DateTime happyHourAn
		{
			get
			{
				if (happyHourAn_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourAn_IsNull");
				// A 2-byte time field, so only the time of day is held; its conversion is left to
				// DataConverter.
				return DataConverter.GetTime(Buffer, CurrentOffset + happyHourAn_Offset);
			}
			set
			{
				if (happyHourAn_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourAn_IsNull");
				CurrentModified = DataConverter.SetTime(Buffer, CurrentOffset + happyHourAn_Offset, value);
			}
		}

		/// <summary>
		/// copy Feld happyHourAus from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		public void happyHourAus_CopyCurrent(MemHappyHour src)
		{
			if (!happyHourAus_IsNull && !src.happyHourAus_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + happyHourAus_Offset, src.Buffer, src.CurrentOffset + src.happyHourAus_Offset, happyHourAus_Size, src.happyHourAus_Size);
		}

		/// <summary>
		/// returns Flag wether field happyHourAus is NULL or not
		/// </summary>
		public bool happyHourAus_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// returns offset of field happyHourAus
		/// </summary>
		public int happyHourAus_Offset
		{
			get { return (int)GetOffset<Offset_HAPPY_HOUR>().happyHourAus; }
		}

		/// <summary>
		/// returns size of field happyHourAus
		/// </summary>
		public int happyHourAus_Size
		{
			get { return 2; }
		}

		/// <summary>
		/// get/sets happyHourAus
		/// </summary>
		public DateTime happyHourAus
		{
			get
			{
				if (happyHourAus_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourAus_IsNull");
				return DataConverter.GetTime(Buffer, CurrentOffset + happyHourAus_Offset);
			}
			set
			{
				if (happyHourAus_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourAus_IsNull");
				CurrentModified = DataConverter.SetTime(Buffer, CurrentOffset + happyHourAus_Offset, value);
			}
		}

		/// <summary>
		/// copy Feld happyHourWochentageBits from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		public void happyHourWochentageBits_CopyCurrent(MemHappyHour src)
		{
			if (!happyHourWochentageBits_IsNull && !src.happyHourWochentageBits_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + happyHourWochentageBits_Offset, src.Buffer, src.CurrentOffset + src.happyHourWochentageBits_Offset, happyHourWochentageBits_Size, src.happyHourWochentageBits_Size);
		}

		/// <summary>
		/// copy specific bits in Feld happyHourWochentageBits from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		/// <param name="mask">bitmask</param>
		public void happyHourWochentageBits_CopyCurrent(MemHappyHour src, int mask)
		{
			if (!happyHourWochentageBits_IsNull && !src.happyHourWochentageBits_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + happyHourWochentageBits_Offset, src.Buffer, src.CurrentOffset + src.happyHourWochentageBits_Offset, mask, happyHourWochentageBits_Size);
		}

		/// <summary>
		/// returns Flag wether field happyHourWochentageBits is NULL or not
		/// </summary>
		public bool happyHourWochentageBits_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// returns offset of field happyHourWochentageBits
		/// </summary>
		public int happyHourWochentageBits_Offset
		{
			get { return (int)GetOffset<Offset_HAPPY_HOUR>().happyHourWochentageBits; }
		}

		/// <summary>
		/// returns size of field happyHourWochentageBits
		/// </summary>
		public int happyHourWochentageBits_Size
		{
			get { return 1; }
		}

		/// <summary>
		/// get/sets happyHourWochentageBits
		/// </summary>
		public bits8<Offset_HAPPY_HOUR_WOCHENTAGE_BITS> happyHourWochentageBits
		{
			get
			{
				if (happyHourWochentageBits_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourWochentageBits_IsNull");
				return new bits8<Offset_HAPPY_HOUR_WOCHENTAGE_BITS>(BufferConverter.GetByte(Buffer, CurrentOffset + happyHourWochentageBits_Offset));
			}
			set
			{
				if (happyHourWochentageBits_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourWochentageBits_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + happyHourWochentageBits_Offset, value.Data);
			}
		}

		/// <summary>
		/// copy Feld happyHourPrgBits from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		public void happyHourPrgBits_CopyCurrent(MemHappyHour src)
		{
			if (!happyHourPrgBits_IsNull && !src.happyHourPrgBits_IsNull)
				CurrentModified = BufferConverter.Copy(Buffer, CurrentOffset + happyHourPrgBits_Offset, src.Buffer, src.CurrentOffset + src.happyHourPrgBits_Offset, happyHourPrgBits_Size, src.happyHourPrgBits_Size);
		}

		/// <summary>
		/// copy specific bits in Feld happyHourPrgBits from src
		/// </summary>
		/// <param name="src">source accessor of type MemHappyHour</param>
		/// <param name="mask">bitmask</param>
		public void happyHourPrgBits_CopyCurrent(MemHappyHour src, int mask)
		{
			if (!happyHourPrgBits_IsNull && !src.happyHourPrgBits_IsNull)
				CurrentModified = BufferConverter.CopyBits(Buffer, CurrentOffset + happyHourPrgBits_Offset, src.Buffer, src.CurrentOffset + src.happyHourPrgBits_Offset, mask, happyHourPrgBits_Size);
		}

		/// <summary>
		/// returns Flag wether field happyHourPrgBits is NULL or not
		/// </summary>
		public bool happyHourPrgBits_IsNull
		{
			get { return false; }
		}

		/// <summary>
		/// returns offset of field happyHourPrgBits
		/// </summary>
		public int happyHourPrgBits_Offset
		{
			get { return (int)GetOffset<Offset_HAPPY_HOUR>().happyHourPrgBits; }
		}

		/// <summary>
		/// returns size of field happyHourPrgBits
		/// </summary>
		public int happyHourPrgBits_Size
		{
			get { return 1; }
		}

		/// <summary>
		/// get/sets happyHourPrgBits
		/// </summary>
		public bits8<Offset_HAPPY_HOUR_PRG_BITS> happyHourPrgBits
		{
			get
			{
				if (happyHourPrgBits_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourPrgBits_IsNull");
				return new bits8<Offset_HAPPY_HOUR_PRG_BITS>(BufferConverter.GetByte(Buffer, CurrentOffset + happyHourPrgBits_Offset));
			}
			set
			{
				// This setter checks happyHourWochentageBits_IsNull rather than
				// happyHourPrgBits_IsNull; both flags are always false here.
				if (happyHourWochentageBits_IsNull)
					throw new InvalidOperationException("MemHappyHour.happyHourPrgBits_IsNull");
				CurrentModified = BufferConverter.SetByte(Buffer, CurrentOffset + happyHourPrgBits_Offset, value.Data);
			}
		}
    }
}
