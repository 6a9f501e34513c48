/*
 * Maps named unsigned 16- and 32-bit fields of one record onto the byte Buffer that MemFa, a
 * DataAccessor, works on. Each field's position is its Offset_FA entry, obtained through
 * GetOffset, added to CurrentOffset, so moving CurrentOffset points every accessor here at another
 * record in the same Buffer. Reads and writes go through BufferConverter. Each write and each
 * field copy stores the converter's return value in CurrentModified. The _IsNull properties in
 * this file all return false, so none of their guards stop an access.
 */
namespace GalleMex.Accessor.Impl
{
    using GalleMex.Accessor;
    using GalleMex.Offset.Impl;   
    using System;
	using GalleMex.Helper;

	public sealed partial class MemFa : DataAccessor
	{

    #region afPtr (UInt32)
		
		/// <summary>
		/// Copies this field's raw bytes from src's current record into this accessor's current
		/// record. Both sides add their own CurrentOffset, so src may be positioned at a different
		/// record or hold a different Buffer.
		/// </summary>
		public void afPtr_CopyCurrent(MemFa src)
		{
			// Either side could report the field as absent, so both are checked. Since both
			// properties return false, the copy always runs.
			if (!this.afPtr_IsNull && !src.afPtr_IsNull)
			{
				// Both widths are passed to BufferConverter.Copy. Here they are both 4 because
				// both sides are MemFa. CurrentModified is replaced by the call's result, not
				// combined with its earlier value.
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.afPtr_Offset, src.Buffer, src.CurrentOffset + src.afPtr_Offset, this.afPtr_Size, src.afPtr_Size);
			}
		}
		
		/// <summary>
		/// Constant false, so the guards in the copy method, getter and setter of this field never
		/// block or throw.
		/// </summary>
		public bool afPtr_IsNull
		{
			get { return false; }
		}
		
		public int afPtr_Offset
		{
			// The Offset_FA table is queried on every access rather than cached, and its entry is
			// cast to int. The result is relative to the record, not to the whole Buffer.
			get { return (int)this.GetOffset<Offset_FA>().afPtr; }
		}
		
		public int afPtr_Size
		{
			// Byte width used as the copy length in afPtr_CopyCurrent; it matches the four bytes
			// handled by the UInt32 read and write.
			get { return 4; }
		}
		
		/// <summary>
		/// Example: with CurrentOffset 100 and an Offset_FA entry of 8, the getter reads Buffer
		/// bytes 108 to 111 and the setter writes the same four bytes.
		/// </summary>
		public UInt32 afPtr
		{
			get
			{
				// Throws InvalidOperationException only if afPtr_IsNull returns true, which the
				// property above never does.
				if (this.afPtr_IsNull) { throw new InvalidOperationException("MemFa.afPtr_IsNull"); }
				// The same true flag is passed on read and on write, so a value written and then
				// read back goes through one conversion setting.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.afPtr_Offset, true);
			}			
			set
			{
				if (this.afPtr_IsNull) { throw new InvalidOperationException("MemFa.afPtr_IsNull"); }
				// Any UInt32 fits the four-byte slot, so the value is written without a range
				// check. The most recent write decides CurrentModified.
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.afPtr_Offset, value, true);
			}
		}

	#endregion

	#region makroAnz (UInt16)
		
		/// <summary>
		/// Same copy pattern as afPtr_CopyCurrent, but it moves two bytes. Neighbouring fields of
		/// the destination record are left alone.
		/// </summary>
		public void makroAnz_CopyCurrent(MemFa src)
		{
			if (!this.makroAnz_IsNull && !src.makroAnz_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.makroAnz_Offset, src.Buffer, src.CurrentOffset + src.makroAnz_Offset, this.makroAnz_Size, src.makroAnz_Size);
			}
		}
		
		public bool makroAnz_IsNull
		{
			get { return false; }
		}
		
		public int makroAnz_Offset
		{
			// Example: with CurrentOffset 40 and an Offset_FA entry of 12, this field covers
			// Buffer bytes 52 and 53.
			get { return (int)this.GetOffset<Offset_FA>().makroAnz; }
		}
		
		public int makroAnz_Size
		{
			// Two bytes, matching the UInt16 conversion in the getter and setter and the length
			// used by makroAnz_CopyCurrent.
			get { return 2; }
		}
		
		public UInt16 makroAnz
		{
			get
			{
				if (this.makroAnz_IsNull) { throw new InvalidOperationException("MemFa.makroAnz_IsNull"); }
				// Reads the two bytes at the record-relative offset using the same flag as the
				// setter.
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.makroAnz_Offset, true);
			}			
			set
			{
				if (this.makroAnz_IsNull) { throw new InvalidOperationException("MemFa.makroAnz_IsNull"); }
				// Every UInt16 value from 0 to 65535 fits the two-byte slot, so nothing is clamped
				// before the write.
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.makroAnz_Offset, value, true);
			}
		}

	#endregion

	#region makroPtr (UInt32)
		
		/// <summary>
		/// Copies four bytes. If src is this accessor, the source and destination ranges are the
		/// same bytes of the same record.
		/// </summary>
		public void makroPtr_CopyCurrent(MemFa src)
		{
			if (!this.makroPtr_IsNull && !src.makroPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.makroPtr_Offset, src.Buffer, src.CurrentOffset + src.makroPtr_Offset, this.makroPtr_Size, src.makroPtr_Size);
			}
		}
		
		public bool makroPtr_IsNull
		{
			get { return false; }
		}
		
		public int makroPtr_Offset
		{
			// Offset of this field within a record, taken fresh from Offset_FA on each use.
			get { return (int)this.GetOffset<Offset_FA>().makroPtr; }
		}
		
		public int makroPtr_Size
		{
			// Four bytes, matching the UInt32 accessor below.
			get { return 4; }
		}
		
		public UInt32 makroPtr
		{
			get
			{
				if (this.makroPtr_IsNull) { throw new InvalidOperationException("MemFa.makroPtr_IsNull"); }
				// Result depends on CurrentOffset at the moment of the call, so the same accessor
				// returns different values after it is moved to another record.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.makroPtr_Offset, true);
			}			
			set
			{
				if (this.makroPtr_IsNull) { throw new InvalidOperationException("MemFa.makroPtr_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.makroPtr_Offset, value, true);
			}
		}

	#endregion

	#region zeitFrqPtr (UInt32)
		
		/// <summary>
		/// Copies this four-byte field between the current records of two accessors, guarded the
		/// same way as the other copy methods here.
		/// </summary>
		public void zeitFrqPtr_CopyCurrent(MemFa src)
		{
			if (!this.zeitFrqPtr_IsNull && !src.zeitFrqPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.zeitFrqPtr_Offset, src.Buffer, src.CurrentOffset + src.zeitFrqPtr_Offset, this.zeitFrqPtr_Size, src.zeitFrqPtr_Size);
			}
		}
		
		public bool zeitFrqPtr_IsNull
		{
			get { return false; }
		}
		
		public int zeitFrqPtr_Offset
		{
			// Record-relative position from Offset_FA. CurrentOffset is added by each caller in
			// this region.
			get { return (int)this.GetOffset<Offset_FA>().zeitFrqPtr; }
		}
		
		public int zeitFrqPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 zeitFrqPtr
		{
			get
			{
				if (this.zeitFrqPtr_IsNull) { throw new InvalidOperationException("MemFa.zeitFrqPtr_IsNull"); }
				// Reads four bytes at CurrentOffset plus zeitFrqPtr_Offset.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.zeitFrqPtr_Offset, true);
			}			
			set
			{
				if (this.zeitFrqPtr_IsNull) { throw new InvalidOperationException("MemFa.zeitFrqPtr_IsNull"); }
				// Writes in place into Buffer. CurrentModified takes the converter's result from
				// this call alone.
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.zeitFrqPtr_Offset, value, true);
			}
		}

	#endregion

	#region whAnz (UInt16)
		
		/// <summary>
		/// Two-byte copy. Both sizes passed to BufferConverter.Copy come from whAnz_Size and so are
		/// equal.
		/// </summary>
		public void whAnz_CopyCurrent(MemFa src)
		{
			if (!this.whAnz_IsNull && !src.whAnz_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.whAnz_Offset, src.Buffer, src.CurrentOffset + src.whAnz_Offset, this.whAnz_Size, src.whAnz_Size);
			}
		}
		
		public bool whAnz_IsNull
		{
			get { return false; }
		}
		
		public int whAnz_Offset
		{
			// Looked up in Offset_FA each time and added to CurrentOffset by the accessors in this
			// region.
			get { return (int)this.GetOffset<Offset_FA>().whAnz; }
		}
		
		public int whAnz_Size
		{
			get { return 2; }
		}
		
		public UInt16 whAnz
		{
			get
			{
				if (this.whAnz_IsNull) { throw new InvalidOperationException("MemFa.whAnz_IsNull"); }
				// Reads the field as an unsigned 16-bit value from the current record.
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.whAnz_Offset, true);
			}			
			set
			{
				if (this.whAnz_IsNull) { throw new InvalidOperationException("MemFa.whAnz_IsNull"); }
				// Stores the value and sets CurrentModified from the result of SetUInt16.
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.whAnz_Offset, value, true);
			}
		}

	#endregion

	#region whFPtr (UInt32)
		
		/// <summary>
		/// Copies whFPtr's four bytes from src's current record into this one's.
		/// </summary>
		public void whFPtr_CopyCurrent(MemFa src)
		{
			if (!this.whFPtr_IsNull && !src.whFPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.whFPtr_Offset, src.Buffer, src.CurrentOffset + src.whFPtr_Offset, this.whFPtr_Size, src.whFPtr_Size);
			}
		}
		
		public bool whFPtr_IsNull
		{
			get { return false; }
		}
		
		public int whFPtr_Offset
		{
			// Position of whFPtr within a record according to Offset_FA.
			get { return (int)this.GetOffset<Offset_FA>().whFPtr; }
		}
		
		public int whFPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 whFPtr
		{
			get
			{
				if (this.whFPtr_IsNull) { throw new InvalidOperationException("MemFa.whFPtr_IsNull"); }
				// Reads four bytes; a guard precedes it that cannot trigger because whFPtr_IsNull
				// is false.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.whFPtr_Offset, true);
			}			
			set
			{
				if (this.whFPtr_IsNull) { throw new InvalidOperationException("MemFa.whFPtr_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.whFPtr_Offset, value, true);
			}
		}

	#endregion

	#region whRPtr (UInt32)
		
		/// <summary>
		/// Four-byte field copy following the pattern used for every field in this file.
		/// </summary>
		public void whRPtr_CopyCurrent(MemFa src)
		{
			if (!this.whRPtr_IsNull && !src.whRPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.whRPtr_Offset, src.Buffer, src.CurrentOffset + src.whRPtr_Offset, this.whRPtr_Size, src.whRPtr_Size);
			}
		}
		
		public bool whRPtr_IsNull
		{
			get { return false; }
		}
		
		public int whRPtr_Offset
		{
			// Offset entry for whRPtr, converted to int before CurrentOffset is added.
			get { return (int)this.GetOffset<Offset_FA>().whRPtr; }
		}
		
		public int whRPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 whRPtr
		{
			get
			{
				if (this.whRPtr_IsNull) { throw new InvalidOperationException("MemFa.whRPtr_IsNull"); }
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.whRPtr_Offset, true);
			}			
			set
			{
				if (this.whRPtr_IsNull) { throw new InvalidOperationException("MemFa.whRPtr_IsNull"); }
				// Writes all four bytes of the value at the current record's whRPtr position.
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.whRPtr_Offset, value, true);
			}
		}

	#endregion

	#region aplAnz (UInt16)
		
		/// <summary>
		/// Copies two bytes of aplAnz from src's current record.
		/// </summary>
		public void aplAnz_CopyCurrent(MemFa src)
		{
			if (!this.aplAnz_IsNull && !src.aplAnz_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.aplAnz_Offset, src.Buffer, src.CurrentOffset + src.aplAnz_Offset, this.aplAnz_Size, src.aplAnz_Size);
			}
		}
		
		public bool aplAnz_IsNull
		{
			get { return false; }
		}
		
		public int aplAnz_Offset
		{
			// Record-relative offset of aplAnz from the Offset_FA table.
			get { return (int)this.GetOffset<Offset_FA>().aplAnz; }
		}
		
		public int aplAnz_Size
		{
			get { return 2; }
		}
		
		public UInt16 aplAnz
		{
			get
			{
				if (this.aplAnz_IsNull) { throw new InvalidOperationException("MemFa.aplAnz_IsNull"); }
				// Example: with CurrentOffset 0 and an entry of 20, this reads Buffer bytes 20 and
				// 21.
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.aplAnz_Offset, true);
			}			
			set
			{
				if (this.aplAnz_IsNull) { throw new InvalidOperationException("MemFa.aplAnz_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.aplAnz_Offset, value, true);
			}
		}

	#endregion

	#region aplPtr (UInt32)
		
		/// <summary>
		/// Copies the four-byte aplPtr field between current records.
		/// </summary>
		public void aplPtr_CopyCurrent(MemFa src)
		{
			if (!this.aplPtr_IsNull && !src.aplPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.aplPtr_Offset, src.Buffer, src.CurrentOffset + src.aplPtr_Offset, this.aplPtr_Size, src.aplPtr_Size);
			}
		}
		
		public bool aplPtr_IsNull
		{
			get { return false; }
		}
		
		public int aplPtr_Offset
		{
			// Record-relative offset of aplPtr from Offset_FA.
			get { return (int)this.GetOffset<Offset_FA>().aplPtr; }
		}
		
		public int aplPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 aplPtr
		{
			get
			{
				if (this.aplPtr_IsNull) { throw new InvalidOperationException("MemFa.aplPtr_IsNull"); }
				// Reads the field from the record chosen by CurrentOffset at call time.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.aplPtr_Offset, true);
			}			
			set
			{
				if (this.aplPtr_IsNull) { throw new InvalidOperationException("MemFa.aplPtr_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.aplPtr_Offset, value, true);
			}
		}

	#endregion

	#region aplSize (UInt16)
		
		/// <summary>
		/// Copies aplSize. Despite its name it is a two-byte field, as aplSize_Size shows.
		/// </summary>
		public void aplSize_CopyCurrent(MemFa src)
		{
			if (!this.aplSize_IsNull && !src.aplSize_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.aplSize_Offset, src.Buffer, src.CurrentOffset + src.aplSize_Offset, this.aplSize_Size, src.aplSize_Size);
			}
		}
		
		public bool aplSize_IsNull
		{
			get { return false; }
		}
		
		public int aplSize_Offset
		{
			// Position of aplSize within a record, fetched on every access.
			get { return (int)this.GetOffset<Offset_FA>().aplSize; }
		}
		
		public int aplSize_Size
		{
			// Two bytes, so only UInt16 values are read and written here.
			get { return 2; }
		}
		
		public UInt16 aplSize
		{
			get
			{
				if (this.aplSize_IsNull) { throw new InvalidOperationException("MemFa.aplSize_IsNull"); }
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.aplSize_Offset, true);
			}			
			set
			{
				if (this.aplSize_IsNull) { throw new InvalidOperationException("MemFa.aplSize_IsNull"); }
				// Writes the two-byte value and updates CurrentModified from the converter.
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.aplSize_Offset, value, true);
			}
		}

	#endregion

	#region ofAplUmsAllg (UInt16)
		
		/// <summary>
		/// Two-byte copy of ofAplUmsAllg between the current records of this and src.
		/// </summary>
		public void ofAplUmsAllg_CopyCurrent(MemFa src)
		{
			if (!this.ofAplUmsAllg_IsNull && !src.ofAplUmsAllg_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ofAplUmsAllg_Offset, src.Buffer, src.CurrentOffset + src.ofAplUmsAllg_Offset, this.ofAplUmsAllg_Size, src.ofAplUmsAllg_Size);
			}
		}
		
		public bool ofAplUmsAllg_IsNull
		{
			get { return false; }
		}
		
		public int ofAplUmsAllg_Offset
		{
			// Offset comes from Offset_FA like every other field; nothing here derives it from the
			// other ofApl fields.
			get { return (int)this.GetOffset<Offset_FA>().ofAplUmsAllg; }
		}
		
		public int ofAplUmsAllg_Size
		{
			get { return 2; }
		}
		
		public UInt16 ofAplUmsAllg
		{
			get
			{
				if (this.ofAplUmsAllg_IsNull) { throw new InvalidOperationException("MemFa.ofAplUmsAllg_IsNull"); }
				// Reads the two bytes at CurrentOffset plus ofAplUmsAllg_Offset.
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.ofAplUmsAllg_Offset, true);
			}			
			set
			{
				if (this.ofAplUmsAllg_IsNull) { throw new InvalidOperationException("MemFa.ofAplUmsAllg_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.ofAplUmsAllg_Offset, value, true);
			}
		}

	#endregion

	#region ofAplWh (UInt16)
		
		/// <summary>
		/// Two-byte copy guarded by ofAplWh_IsNull on both sides.
		/// </summary>
		public void ofAplWh_CopyCurrent(MemFa src)
		{
			if (!this.ofAplWh_IsNull && !src.ofAplWh_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ofAplWh_Offset, src.Buffer, src.CurrentOffset + src.ofAplWh_Offset, this.ofAplWh_Size, src.ofAplWh_Size);
			}
		}
		
		public bool ofAplWh_IsNull
		{
			get { return false; }
		}
		
		public int ofAplWh_Offset
		{
			// Record-relative offset of ofAplWh from the Offset_FA table.
			get { return (int)this.GetOffset<Offset_FA>().ofAplWh; }
		}
		
		public int ofAplWh_Size
		{
			get { return 2; }
		}
		
		public UInt16 ofAplWh
		{
			get
			{
				if (this.ofAplWh_IsNull) { throw new InvalidOperationException("MemFa.ofAplWh_IsNull"); }
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.ofAplWh_Offset, true);
			}			
			set
			{
				if (this.ofAplWh_IsNull) { throw new InvalidOperationException("MemFa.ofAplWh_IsNull"); }
				// Any UInt16 is written unchanged, and the result becomes CurrentModified.
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.ofAplWh_Offset, value, true);
			}
		}

	#endregion

	#region ofAplWhCs (UInt16)
		
		/// <summary>
		/// Copies ofAplWhCs's two bytes between the current records of the two accessors.
		/// </summary>
		public void ofAplWhCs_CopyCurrent(MemFa src)
		{
			if (!this.ofAplWhCs_IsNull && !src.ofAplWhCs_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ofAplWhCs_Offset, src.Buffer, src.CurrentOffset + src.ofAplWhCs_Offset, this.ofAplWhCs_Size, src.ofAplWhCs_Size);
			}
		}
		
		public bool ofAplWhCs_IsNull
		{
			get { return false; }
		}
		
		public int ofAplWhCs_Offset
		{
			// Offset of ofAplWhCs within a record, taken from Offset_FA.
			get { return (int)this.GetOffset<Offset_FA>().ofAplWhCs; }
		}
		
		public int ofAplWhCs_Size
		{
			get { return 2; }
		}
		
		public UInt16 ofAplWhCs
		{
			get
			{
				if (this.ofAplWhCs_IsNull) { throw new InvalidOperationException("MemFa.ofAplWhCs_IsNull"); }
				// Read uses the same flag and width as the setter below, so values round-trip.
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.ofAplWhCs_Offset, true);
			}			
			set
			{
				if (this.ofAplWhCs_IsNull) { throw new InvalidOperationException("MemFa.ofAplWhCs_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.ofAplWhCs_Offset, value, true);
			}
		}

	#endregion

	#region ofAplUmsT (UInt16)
		
		/// <summary>
		/// Copies two bytes of ofAplUmsT from src.
		/// </summary>
		public void ofAplUmsT_CopyCurrent(MemFa src)
		{
			if (!this.ofAplUmsT_IsNull && !src.ofAplUmsT_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ofAplUmsT_Offset, src.Buffer, src.CurrentOffset + src.ofAplUmsT_Offset, this.ofAplUmsT_Size, src.ofAplUmsT_Size);
			}
		}
		
		public bool ofAplUmsT_IsNull
		{
			get { return false; }
		}
		
		public int ofAplUmsT_Offset
		{
			// Record-relative position of ofAplUmsT from Offset_FA.
			get { return (int)this.GetOffset<Offset_FA>().ofAplUmsT; }
		}
		
		public int ofAplUmsT_Size
		{
			get { return 2; }
		}
		
		public UInt16 ofAplUmsT
		{
			get
			{
				if (this.ofAplUmsT_IsNull) { throw new InvalidOperationException("MemFa.ofAplUmsT_IsNull"); }
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.ofAplUmsT_Offset, true);
			}			
			set
			{
				if (this.ofAplUmsT_IsNull) { throw new InvalidOperationException("MemFa.ofAplUmsT_IsNull"); }
				// Writes the value in place into Buffer at the current record.
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.ofAplUmsT_Offset, value, true);
			}
		}

	#endregion

	#region ofAplUmsM (UInt16)
		
		/// <summary>
		/// Copies two bytes of ofAplUmsM from src's current record.
		/// </summary>
		public void ofAplUmsM_CopyCurrent(MemFa src)
		{
			if (!this.ofAplUmsM_IsNull && !src.ofAplUmsM_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.ofAplUmsM_Offset, src.Buffer, src.CurrentOffset + src.ofAplUmsM_Offset, this.ofAplUmsM_Size, src.ofAplUmsM_Size);
			}
		}
		
		public bool ofAplUmsM_IsNull
		{
			get { return false; }
		}
		
		public int ofAplUmsM_Offset
		{
			// Position of ofAplUmsM from the Offset_FA table, fetched on each access.
			get { return (int)this.GetOffset<Offset_FA>().ofAplUmsM; }
		}
		
		public int ofAplUmsM_Size
		{
			get { return 2; }
		}
		
		public UInt16 ofAplUmsM
		{
			get
			{
				if (this.ofAplUmsM_IsNull) { throw new InvalidOperationException("MemFa.ofAplUmsM_IsNull"); }
				// Reads two bytes from the record chosen by CurrentOffset.
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.ofAplUmsM_Offset, true);
			}			
			set
			{
				if (this.ofAplUmsM_IsNull) { throw new InvalidOperationException("MemFa.ofAplUmsM_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.ofAplUmsM_Offset, value, true);
			}
		}

	#endregion

	#region faxMinAnz (UInt16)
		
		/// <summary>
		/// Two-byte copy of faxMinAnz between the current records of two accessors.
		/// </summary>
		public void faxMinAnz_CopyCurrent(MemFa src)
		{
			if (!this.faxMinAnz_IsNull && !src.faxMinAnz_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.faxMinAnz_Offset, src.Buffer, src.CurrentOffset + src.faxMinAnz_Offset, this.faxMinAnz_Size, src.faxMinAnz_Size);
			}
		}
		
		public bool faxMinAnz_IsNull
		{
			get { return false; }
		}
		
		public int faxMinAnz_Offset
		{
			// Offset of faxMinAnz within a record according to Offset_FA.
			get { return (int)this.GetOffset<Offset_FA>().faxMinAnz; }
		}
		
		public int faxMinAnz_Size
		{
			get { return 2; }
		}
		
		public UInt16 faxMinAnz
		{
			get
			{
				if (this.faxMinAnz_IsNull) { throw new InvalidOperationException("MemFa.faxMinAnz_IsNull"); }
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.faxMinAnz_Offset, true);
			}			
			set
			{
				if (this.faxMinAnz_IsNull) { throw new InvalidOperationException("MemFa.faxMinAnz_IsNull"); }
				// Writes any UInt16 and sets CurrentModified from the converter's result.
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.faxMinAnz_Offset, value, true);
			}
		}

	#endregion

	#region faxPtr (UInt32)
		
		/// <summary>
		/// Copies faxPtr's four bytes from src.
		/// </summary>
		public void faxPtr_CopyCurrent(MemFa src)
		{
			if (!this.faxPtr_IsNull && !src.faxPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.faxPtr_Offset, src.Buffer, src.CurrentOffset + src.faxPtr_Offset, this.faxPtr_Size, src.faxPtr_Size);
			}
		}
		
		public bool faxPtr_IsNull
		{
			get { return false; }
		}
		
		public int faxPtr_Offset
		{
			// Record-relative offset of faxPtr, cast to int.
			get { return (int)this.GetOffset<Offset_FA>().faxPtr; }
		}
		
		public int faxPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 faxPtr
		{
			get
			{
				if (this.faxPtr_IsNull) { throw new InvalidOperationException("MemFa.faxPtr_IsNull"); }
				// Reads four bytes at the current record's faxPtr position.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.faxPtr_Offset, true);
			}			
			set
			{
				if (this.faxPtr_IsNull) { throw new InvalidOperationException("MemFa.faxPtr_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.faxPtr_Offset, value, true);
			}
		}

	#endregion

	#region faxMaxSize (UInt16)
		
		/// <summary>
		/// Two-byte copy of faxMaxSize, guarded on both accessors.
		/// </summary>
		public void faxMaxSize_CopyCurrent(MemFa src)
		{
			if (!this.faxMaxSize_IsNull && !src.faxMaxSize_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.faxMaxSize_Offset, src.Buffer, src.CurrentOffset + src.faxMaxSize_Offset, this.faxMaxSize_Size, src.faxMaxSize_Size);
			}
		}
		
		public bool faxMaxSize_IsNull
		{
			get { return false; }
		}
		
		public int faxMaxSize_Offset
		{
			// Position of faxMaxSize from the Offset_FA table.
			get { return (int)this.GetOffset<Offset_FA>().faxMaxSize; }
		}
		
		public int faxMaxSize_Size
		{
			get { return 2; }
		}
		
		public UInt16 faxMaxSize
		{
			get
			{
				if (this.faxMaxSize_IsNull) { throw new InvalidOperationException("MemFa.faxMaxSize_IsNull"); }
				// Reads the field as UInt16 from the current record.
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.faxMaxSize_Offset, true);
			}			
			set
			{
				if (this.faxMaxSize_IsNull) { throw new InvalidOperationException("MemFa.faxMaxSize_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.faxMaxSize_Offset, value, true);
			}
		}

	#endregion

	#region stoeLiPtr (UInt32)
		
		/// <summary>
		/// Copies four bytes of stoeLiPtr between the current records.
		/// </summary>
		public void stoeLiPtr_CopyCurrent(MemFa src)
		{
			if (!this.stoeLiPtr_IsNull && !src.stoeLiPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.stoeLiPtr_Offset, src.Buffer, src.CurrentOffset + src.stoeLiPtr_Offset, this.stoeLiPtr_Size, src.stoeLiPtr_Size);
			}
		}
		
		public bool stoeLiPtr_IsNull
		{
			get { return false; }
		}
		
		public int stoeLiPtr_Offset
		{
			// Record-relative offset of stoeLiPtr from Offset_FA.
			get { return (int)this.GetOffset<Offset_FA>().stoeLiPtr; }
		}
		
		public int stoeLiPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 stoeLiPtr
		{
			get
			{
				if (this.stoeLiPtr_IsNull) { throw new InvalidOperationException("MemFa.stoeLiPtr_IsNull"); }
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.stoeLiPtr_Offset, true);
			}			
			set
			{
				if (this.stoeLiPtr_IsNull) { throw new InvalidOperationException("MemFa.stoeLiPtr_IsNull"); }
				// Writes four bytes and replaces CurrentModified with the converter's result.
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.stoeLiPtr_Offset, value, true);
			}
		}

	#endregion

	#region logBuPtr (UInt32)
		
		/// <summary>
		/// Copies logBuPtr's four bytes from src's current record.
		/// </summary>
		public void logBuPtr_CopyCurrent(MemFa src)
		{
			if (!this.logBuPtr_IsNull && !src.logBuPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.logBuPtr_Offset, src.Buffer, src.CurrentOffset + src.logBuPtr_Offset, this.logBuPtr_Size, src.logBuPtr_Size);
			}
		}
		
		public bool logBuPtr_IsNull
		{
			get { return false; }
		}
		
		public int logBuPtr_Offset
		{
			// Offset of logBuPtr within a record, fetched each time.
			get { return (int)this.GetOffset<Offset_FA>().logBuPtr; }
		}
		
		public int logBuPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 logBuPtr
		{
			get
			{
				if (this.logBuPtr_IsNull) { throw new InvalidOperationException("MemFa.logBuPtr_IsNull"); }
				// Reads four bytes at CurrentOffset plus logBuPtr_Offset.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.logBuPtr_Offset, true);
			}			
			set
			{
				if (this.logBuPtr_IsNull) { throw new InvalidOperationException("MemFa.logBuPtr_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.logBuPtr_Offset, value, true);
			}
		}

	#endregion

	#region logLiAnz (UInt16)
		
		/// <summary>
		/// Two-byte copy of logLiAnz.
		/// </summary>
		public void logLiAnz_CopyCurrent(MemFa src)
		{
			if (!this.logLiAnz_IsNull && !src.logLiAnz_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.logLiAnz_Offset, src.Buffer, src.CurrentOffset + src.logLiAnz_Offset, this.logLiAnz_Size, src.logLiAnz_Size);
			}
		}
		
		public bool logLiAnz_IsNull
		{
			get { return false; }
		}
		
		public int logLiAnz_Offset
		{
			// Record-relative position of logLiAnz from the Offset_FA table.
			get { return (int)this.GetOffset<Offset_FA>().logLiAnz; }
		}
		
		public int logLiAnz_Size
		{
			get { return 2; }
		}
		
		public UInt16 logLiAnz
		{
			get
			{
				if (this.logLiAnz_IsNull) { throw new InvalidOperationException("MemFa.logLiAnz_IsNull"); }
				return BufferConverter.GetUInt16(Buffer, this.CurrentOffset + this.logLiAnz_Offset, true);
			}			
			set
			{
				if (this.logLiAnz_IsNull) { throw new InvalidOperationException("MemFa.logLiAnz_IsNull"); }
				// Writes any UInt16 value in place and updates CurrentModified.
				this.CurrentModified = BufferConverter.SetUInt16(Buffer, this.CurrentOffset + this.logLiAnz_Offset, value, true);
			}
		}

	#endregion

	#region logLiPtr (UInt32)
		
		/// <summary>
		/// Copies four bytes of logLiPtr from src.
		/// </summary>
		public void logLiPtr_CopyCurrent(MemFa src)
		{
			if (!this.logLiPtr_IsNull && !src.logLiPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.logLiPtr_Offset, src.Buffer, src.CurrentOffset + src.logLiPtr_Offset, this.logLiPtr_Size, src.logLiPtr_Size);
			}
		}
		
		public bool logLiPtr_IsNull
		{
			get { return false; }
		}
		
		public int logLiPtr_Offset
		{
			// Offset of logLiPtr from Offset_FA, cast to int.
			get { return (int)this.GetOffset<Offset_FA>().logLiPtr; }
		}
		
		public int logLiPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 logLiPtr
		{
			get
			{
				if (this.logLiPtr_IsNull) { throw new InvalidOperationException("MemFa.logLiPtr_IsNull"); }
				// Reads four bytes from the record selected by CurrentOffset.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.logLiPtr_Offset, true);
			}			
			set
			{
				if (this.logLiPtr_IsNull) { throw new InvalidOperationException("MemFa.logLiPtr_IsNull"); }
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.logLiPtr_Offset, value, true);
			}
		}

	#endregion

	#region jourAnfPtr (UInt32)
		
		/// <summary>
		/// Copies jourAnfPtr's four bytes between the current records of the two accessors.
		/// </summary>
		public void jourAnfPtr_CopyCurrent(MemFa src)
		{
			if (!this.jourAnfPtr_IsNull && !src.jourAnfPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.jourAnfPtr_Offset, src.Buffer, src.CurrentOffset + src.jourAnfPtr_Offset, this.jourAnfPtr_Size, src.jourAnfPtr_Size);
			}
		}
		
		public bool jourAnfPtr_IsNull
		{
			get { return false; }
		}
		
		public int jourAnfPtr_Offset
		{
			// Record-relative offset of jourAnfPtr from the Offset_FA table.
			get { return (int)this.GetOffset<Offset_FA>().jourAnfPtr; }
		}
		
		public int jourAnfPtr_Size
		{
			get { return 4; }
		}
		
		public UInt32 jourAnfPtr
		{
			get
			{
				if (this.jourAnfPtr_IsNull) { throw new InvalidOperationException("MemFa.jourAnfPtr_IsNull"); }
				// Example: with CurrentOffset 200 and an entry of 4, this reads Buffer bytes 204
				// to 207.
				return BufferConverter.GetUInt32(Buffer, this.CurrentOffset + this.jourAnfPtr_Offset, true);
			}			
			set
			{
				if (this.jourAnfPtr_IsNull) { throw new InvalidOperationException("MemFa.jourAnfPtr_IsNull"); }
				// Writes four bytes at the same position the getter reads.
				this.CurrentModified = BufferConverter.SetUInt32(Buffer, this.CurrentOffset + this.jourAnfPtr_Offset, value, true);
			}
		}

	#endregion

	#region jourEndPtr (UInt32)
		
		/// <summary>
		/// Copies jourEndPtr's four bytes using jourEndPtr_Offset and jourEndPtr_Size on both
		/// sides.
		/// </summary>
		public void jourEndPtr_CopyCurrent(MemFa src)
		{
			if (!this.jourEndPtr_IsNull && !src.jourEndPtr_IsNull)
			{
				this.CurrentModified = BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.jourEndPtr_Offset, src.Buffer, src.CurrentOffset + src.jourEndPtr_Offset, this.jourEndPtr_Size, src.jourEndPtr_Size);
			}
		}
		
		/// <summary>
		/// Constant false, so jourEndPtr_CopyCurrent always copies.
		/// </summary>
		public bool jourEndPtr_IsNull
		{
			get { return false; }
		}
		
		public int jourEndPtr_Offset
		{
			// Record-relative offset of jourEndPtr from Offset_FA. It is added to each accessor's
			// own CurrentOffset during the copy.
			get { return (int)this.GetOffset<Offset_FA>().jourEndPtr; }
		}
		
		public int jourEndPtr_Size
		{
			// Four bytes, the length used by jourEndPtr_CopyCurrent.
			get { return 4; }
		}

	#endregion

	}
}
