/*
 * Exposes fields of one record held in a shared byte buffer as typed members: each field's
 * position is CurrentOffset (the record's start) plus a per-field offset from the Offset_FA
 * layout, and every read or write goes through BufferConverter. Scalar and flag fields map to one
 * value each. Text tables are fixed-count arrays of fixed-size entries: the entry size comes from
 * GetOffsetSize of the entry layout, and the attribute byte and string sit at layout offsets
 * inside each entry. Strings are decoded and encoded with Data.CodePage. Every setter and copy
 * stores the converter's return value in CurrentModified, and the CopyCurrent methods take bytes
 * from another MemFa's current record, so both instances must be positioned on a record first.
 */
using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Text;
using System.Linq.Expressions;
using System.IO.Compression;
using DataTypes = GalleMex.DataTypes;



        
        
        














namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemFa : DataAccessor
	{
		
		#region jourEndPtr

		/// <summary>
		/// Provides the member
		/// </summary>
		public uint jourEndPtr
		{ 
			// The getter checks jourEndPtr_IsNull before touching the buffer, so an absent field
			// throws InvalidOperationException instead of returning a value read from the buffer.
			get
			{
				if (this.jourEndPtr_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.jourEndPtr_IsNull");
				}
			
				// The absolute byte position is the record start plus the field's offset within
				// the record; the trailing true is passed to the converter unchanged, as in every
				// other 16- and 32-bit access here.
				return GalleMex.Helper.BufferConverter.GetUInt32(this.Buffer, this.CurrentOffset + this.jourEndPtr_Offset, true);
			}
			// The setter has the same null guard. The converter's result is assigned to
			// CurrentModified, not combined with it, so CurrentModified holds whatever the most
			// recent write returned.
			set
			{
				if (this.jourEndPtr_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.jourEndPtr_IsNull");
				}
			
				this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32(this.Buffer, this.CurrentOffset + this.jourEndPtr_Offset, value, true);
			}
		}
		#endregion jourEndPtr

		#region subNetMask_nr

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void subNetMask_nr_CopyCurrent(MemFa src)
		{
			// The copy runs only when the field exists on both this record and src. If either side
			// reports null, nothing is copied and CurrentModified keeps its previous value.
			if (!this.subNetMask_nr_IsNull && !src.subNetMask_nr_IsNull)
			{
				// Destination and source sizes are passed separately, so the converter receives
				// both lengths. For this field both are the constant 4 from subNetMask_nr_Size,
				// and both addresses use each instance's own CurrentOffset.
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.subNetMask_nr_Offset
					, src.Buffer, src.CurrentOffset + src.subNetMask_nr_Offset, this.subNetMask_nr_Size, src.subNetMask_nr_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool subNetMask_nr_IsNull
		{ 
			get
			{
				// This constant false means the field is always present, so the null guards in
				// this region never throw and CopyCurrent always copies.
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int subNetMask_nr_Offset
		{ 
			get
			{
				// The layout stores the offset relative to the record start. It is cast to int so
				// it can be added to CurrentOffset and used as a buffer index.
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().subNetMask_nr;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int subNetMask_nr_Size
		{
			get
			{
				// This fixed length of 4 bytes is shared by the getter, the setter and
				// CopyCurrent, so changing it changes all three.
				return 4;
			}
		}
		
		/// <summary>
		/// Provides the member
		/// </summary>
		public byte[] subNetMask_nr
		{ 
			get
			{
				if (this.subNetMask_nr_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.subNetMask_nr_IsNull");
				}
			
				// The getter hands back a byte array built by Clone from the subNetMask_nr_Size
				// bytes at the field address. It is not decoded as a number.
				return GalleMex.Helper.BufferConverter.Clone(this.Buffer, this.CurrentOffset + this.subNetMask_nr_Offset, this.subNetMask_nr_Size);
			}
			set
			{
				if (this.subNetMask_nr_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.subNetMask_nr_IsNull");
				}
			
				// The write copies subNetMask_nr_Size bytes starting at index 0 of value into the
				// field's slot in the buffer.
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.subNetMask_nr_Offset, value, 0, this.subNetMask_nr_Size);
			}
		}
		#endregion subNetMask_nr

		#region subNetMask_frei

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void subNetMask_frei_CopyCurrent(MemFa src)
		{
			// Same both-sides presence rule as the other CopyCurrent methods: the two-byte field
			// is copied only if neither record reports it null.
			if (!this.subNetMask_frei_IsNull && !src.subNetMask_frei_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.subNetMask_frei_Offset
					, src.Buffer, src.CurrentOffset + src.subNetMask_frei_Offset, this.subNetMask_frei_Size, src.subNetMask_frei_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool subNetMask_frei_IsNull
		{ 
			get
			{
				// Always false, so the throws in the subNetMask_frei accessors cannot occur.
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int subNetMask_frei_Offset
		{ 
			get
			{
				// The field position comes from the same Offset_FA layout object as the other
				// fields, so all fields of a record share one layout.
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().subNetMask_frei;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int subNetMask_frei_Size
		{
			get
			{
				// Two bytes, matching the ushort read and written below.
				return 2;
			}
		}
		
		/// <summary>
		/// Provides the member
		/// </summary>
		public ushort subNetMask_frei
		{ 
			get
			{
				if (this.subNetMask_frei_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.subNetMask_frei_IsNull");
				}
			
				// Reads a ushort at record start plus field offset, passing the same true flag as
				// the 32-bit accessor.
				return GalleMex.Helper.BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.subNetMask_frei_Offset, true);
			}
			set
			{
				if (this.subNetMask_frei_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.subNetMask_frei_IsNull");
				}
			
				// The setter writes the ushort directly, and the converter's return replaces
				// CurrentModified.
				this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.subNetMask_frei_Offset, value, true);
			}
		}
		#endregion subNetMask_frei

		#region hardwFo

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void hardwFo_CopyCurrent(MemFa src)
		{
			// Whole-field copy of the two bytes from src's current record. The overload with a
			// mask below copies selected bits instead.
			if (!this.hardwFo_IsNull && !src.hardwFo_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.hardwFo_Offset
					, src.Buffer, src.CurrentOffset + src.hardwFo_Offset, this.hardwFo_Size, src.hardwFo_Size);
			}
		}

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void hardwFo_CopyCurrent(MemFa src, int mask)
		{
			// This overload forwards mask to CopyBits together with the field size, so only what
			// the mask selects is taken from src. Like the plain copy, it does nothing unless both
			// records report the field present.
			if (!this.hardwFo_IsNull && !src.hardwFo_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.hardwFo_Offset
					,src.Buffer, src.CurrentOffset + src.hardwFo_Offset, mask, this.hardwFo_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool hardwFo_IsNull
		{ 
			get
			{
				// Always false, so hardwFo is always readable and writable.
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int hardwFo_Offset
		{ 
			get
			{
				// The offset is read from Offset_FA on each access rather than kept in a field of
				// this class.
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().hardwFo;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int hardwFo_Size
		{
			get
			{
				// Two bytes, the width of the bits16 wrapper's backing ushort.
				return 2;
			}
		}
		
		/// <summary>
		/// Provides the member
		/// </summary>
		public DataTypes.bits16<Offset.Impl.Offset_VBD_HARD_FO> hardwFo
		{ 
			get
			{
				if (this.hardwFo_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.hardwFo_IsNull");
				}
			
				// The raw ushort is wrapped in a bits16 typed by the Offset_VBD_HARD_FO layout,
				// which gives callers a typed view of the individual bits. The wrapper is built
				// from the value read, so it is not linked back to the buffer.
				return new DataTypes.bits16<Offset.Impl.Offset_VBD_HARD_FO>(GalleMex.Helper.BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.hardwFo_Offset, true));
			}
			set
			{
				if (this.hardwFo_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.hardwFo_IsNull");
				}
			
				// Only value.Data, the raw 16-bit pattern, is written. Changing bits on a wrapper
				// obtained from the getter has no effect on the buffer until it is assigned back
				// through this setter.
				this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.hardwFo_Offset, value.Data, true);
			}
		}
		#endregion hardwFo

		#region softwFo

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void softwFo_CopyCurrent(MemFa src)
		{
			// Plain byte copy of the two-byte field from src when both sides report it present.
			if (!this.softwFo_IsNull && !src.softwFo_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.softwFo_Offset
					, src.Buffer, src.CurrentOffset + src.softwFo_Offset, this.softwFo_Size, src.softwFo_Size);
			}
		}

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void softwFo_CopyCurrent(MemFa src, int mask)
		{
			// Masked variant: CopyBits receives the mask and this field's size and copies only the
			// selected bits from src's field.
			if (!this.softwFo_IsNull && !src.softwFo_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.CopyBits(this.Buffer, this.CurrentOffset + this.softwFo_Offset
					,src.Buffer, src.CurrentOffset + src.softwFo_Offset, mask, this.softwFo_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool softwFo_IsNull
		{ 
			get
			{
				// Always false, so the guards in softwFo never throw.
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int softwFo_Offset
		{ 
			get
			{
				// The record-relative offset of softwFo in the Offset_FA layout.
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().softwFo;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int softwFo_Size
		{
			get
			{
				// Two bytes, matching the 16-bit read and write.
				return 2;
			}
		}
		
		/// <summary>
		/// Provides the member
		/// </summary>
		public DataTypes.bits16<Offset.Impl.Offset_VBD_SOFT_FO> softwFo
		{ 
			get
			{
				if (this.softwFo_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.softwFo_IsNull");
				}
			
				// Same pattern as hardwFo but typed by Offset_VBD_SOFT_FO, so the two bit sets are
				// different wrapper types and cannot be mixed up at compile time.
				return new DataTypes.bits16<Offset.Impl.Offset_VBD_SOFT_FO>(GalleMex.Helper.BufferConverter.GetUInt16(this.Buffer, this.CurrentOffset + this.softwFo_Offset, true));
			}
			set
			{
				if (this.softwFo_IsNull)
				{
					throw new System.InvalidOperationException("MemFa.softwFo_IsNull");
				}
			
				// Writes the wrapper's raw 16 bits back into the record.
				this.CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16(this.Buffer, this.CurrentOffset + this.softwFo_Offset, value.Data, true);
			}
		}
		#endregion softwFo

		#region tasText

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void tasText_CopyCurrent(MemFa src)
		{
			// Copies the whole table of 128 entries in one call, since tasText_Size spans every
			// entry.
			if (!this.tasText_IsNull && !src.tasText_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.tasText_Offset
					, src.Buffer, src.CurrentOffset + src.tasText_Offset, this.tasText_Size, src.tasText_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool tasText_IsNull
		{ 
			get
			{
				// Always false. As a result tasText_Anz is always 128 and the index checks compare
				// against 128.
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int tasText_Offset
		{ 
			get
			{
				// This is the start of entry 0; entry n begins n entry sizes later.
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().tasText;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int tasText_Size
		{
			get
			{
				// Total bytes equal the size of one Offset_KSTR10 entry times 128 entries. For
				// example, an entry of 12 bytes would give 1536 bytes for the table.
				return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() * 128;
			}
		}
		/// <summary>
		/// Provides the anzahl of the array
		/// </summary>
		public int tasText_Anz
		{
			// The entry count drops to 0 when the field is null, so every index would then be
			// rejected. Here it is always 128.
			get
			{
				if (this.tasText_IsNull)
				{
					return 0;
				}
				return 128;
			}
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> Get_tasText_attr(int idx0)
		{
			// Only an index at or above the count is rejected here; a negative index is not
			// checked by this method and goes on to the converter.
			if (idx0 >= this.tasText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.tasText_Anz");
			}
			
			// The attribute byte address is the record start, plus the table offset, plus idx0
			// times the KSTR10 entry size, plus the attr offset inside an entry. For example, with
			// the record at 1000, the table at 40, an entry of 12 bytes and attr at 0, index 2
			// gives 1000 + 40 + 24 + 0 = 1064.
			return new DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(this.Buffer, 
				this.CurrentOffset + this.tasText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_tasText_attr(int idx0, DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> value)
		{
			if (idx0 >= this.tasText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.tasText_Anz");
			}
			
			// The setter uses the same address as Get_tasText_attr and writes one byte taken from
			// value.Data.
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetByte(this.Buffer, 
				this.CurrentOffset + this.tasText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public string Get_tasText_str(int idx0)
		{
			// Same upper-bound-only index check as the attribute accessors.
			if (idx0 >= this.tasText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.tasText_Anz");
			}
			
			// The string starts at the str offset inside the entry and may use the rest of the
			// entry, so its byte length is entry size minus str offset. For example, an entry of
			// 12 bytes with str at 1 gives 11 bytes, decoded with Data.CodePage.
			return GalleMex.Helper.BufferConverter.GetString(this.Buffer, 
				this.CurrentOffset + this.tasText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.Data.CodePage);
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_tasText_str(int idx0, string value)
		{
			if (idx0 >= this.tasText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.tasText_Anz");
			}
			
			// The write uses the same position and byte length as the read. How a longer or
			// shorter value is fitted into those bytes is decided by SetString.
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetString(this.Buffer, this.CurrentOffset
				+ this.tasText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, 
				value, this.Data.CodePage);
		}
		#endregion tasText

		#region mwstText

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void mwstText_CopyCurrent(MemFa src)
		{
			// Copies all three entries of this table from src in one block when both records
			// report it present.
			if (!this.mwstText_IsNull && !src.mwstText_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.mwstText_Offset
					, src.Buffer, src.CurrentOffset + src.mwstText_Offset, this.mwstText_Size, src.mwstText_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool mwstText_IsNull
		{ 
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int mwstText_Offset
		{ 
			get
			{
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().mwstText;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int mwstText_Size
		{
			get
			{
				// Three Offset_KSTR10 entries, the same entry layout as tasText but with a count
				// of 3.
				return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() * 3;
			}
		}
		/// <summary>
		/// Provides the anzahl of the array
		/// </summary>
		public int mwstText_Anz
		{
			get
			{
				if (this.mwstText_IsNull)
				{
					return 0;
				}
				// The count is always 3 here because mwstText_IsNull is constant false; indexes 3
				// and above throw IndexOutOfRangeException.
				return 3;
			}
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> Get_mwstText_attr(int idx0)
		{
			// Attribute access follows the tasText pattern, with mwstText_Offset as the table
			// base.
			if (idx0 >= this.mwstText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.mwstText_Anz");
			}
			
			return new DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(this.Buffer, 
				this.CurrentOffset + this.mwstText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_mwstText_attr(int idx0, DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> value)
		{
			if (idx0 >= this.mwstText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.mwstText_Anz");
			}
			
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetByte(this.Buffer, 
				this.CurrentOffset + this.mwstText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public string Get_mwstText_str(int idx0)
		{
			if (idx0 >= this.mwstText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.mwstText_Anz");
			}
			
			// The string's position and length are derived exactly as for tasText: the entry start
			// plus the str offset, and the entry size minus the str offset.
			return GalleMex.Helper.BufferConverter.GetString(this.Buffer, 
				this.CurrentOffset + this.mwstText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.Data.CodePage);
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_mwstText_str(int idx0, string value)
		{
			if (idx0 >= this.mwstText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.mwstText_Anz");
			}
			
			// Encodes value with Data.CodePage into the string area of entry idx0.
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetString(this.Buffer, this.CurrentOffset
				+ this.mwstText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, 
				value, this.Data.CodePage);
		}
		#endregion mwstText

		#region servText

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void servText_CopyCurrent(MemFa src)
		{
			// Whole-table copy of three entries from src's current record.
			if (!this.servText_IsNull && !src.servText_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.servText_Offset
					, src.Buffer, src.CurrentOffset + src.servText_Offset, this.servText_Size, src.servText_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool servText_IsNull
		{ 
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int servText_Offset
		{ 
			get
			{
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().servText;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int servText_Size
		{
			get
			{
				// Same size as mwstText: three KSTR10 entries.
				return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() * 3;
			}
		}
		/// <summary>
		/// Provides the anzahl of the array
		/// </summary>
		public int servText_Anz
		{
			get
			{
				if (this.servText_IsNull)
				{
					return 0;
				}
				// The fixed count of 3 bounds every index check in this table.
				return 3;
			}
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> Get_servText_attr(int idx0)
		{
			if (idx0 >= this.servText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.servText_Anz");
			}
			
			return new DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(this.Buffer, 
				this.CurrentOffset + this.servText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr));
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_servText_attr(int idx0, DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> value)
		{
			if (idx0 >= this.servText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.servText_Anz");
			}
			
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetByte(this.Buffer, 
				this.CurrentOffset + this.servText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().attr, value.Data);
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public string Get_servText_str(int idx0)
		{
			if (idx0 >= this.servText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.servText_Anz");
			}
			
			// Decodes entry idx0's string area with the record's code page, using the KSTR10
			// stride and field offsets.
			return GalleMex.Helper.BufferConverter.GetString(this.Buffer, 
				this.CurrentOffset + this.servText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.Data.CodePage);
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_servText_str(int idx0, string value)
		{
			if (idx0 >= this.servText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.servText_Anz");
			}
			
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetString(this.Buffer, this.CurrentOffset
				+ this.servText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR10>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR10>().str, 
				value, this.Data.CodePage);
		}
		#endregion servText

		#region keUmsText

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void keUmsText_CopyCurrent(MemFa src)
		{
			// Copies all 15 entries from src at once.
			if (!this.keUmsText_IsNull && !src.keUmsText_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.keUmsText_Offset
					, src.Buffer, src.CurrentOffset + src.keUmsText_Offset, this.keUmsText_Size, src.keUmsText_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool keUmsText_IsNull
		{ 
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int keUmsText_Offset
		{ 
			get
			{
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().keUmsText;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int keUmsText_Size
		{
			get
			{
				// This table uses the Offset_KSTR20 entry layout, so its entry size, and every
				// stride and field offset below, differ from the KSTR10 tables.
				return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() * 15;
			}
		}
		/// <summary>
		/// Provides the anzahl of the array
		/// </summary>
		public int keUmsText_Anz
		{
			get
			{
				if (this.keUmsText_IsNull)
				{
					return 0;
				}
				// Fixed count of 15 while the field is present, which it always is here.
				return 15;
			}
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> Get_keUmsText_attr(int idx0)
		{
			if (idx0 >= this.keUmsText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.keUmsText_Anz");
			}
			
			// The attribute address uses the KSTR20 entry size as the stride and the KSTR20 attr
			// offset inside the entry.
			return new DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(this.Buffer, 
				this.CurrentOffset + this.keUmsText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr));
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_keUmsText_attr(int idx0, DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> value)
		{
			if (idx0 >= this.keUmsText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.keUmsText_Anz");
			}
			
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetByte(this.Buffer, 
				this.CurrentOffset + this.keUmsText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr, value.Data);
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public string Get_keUmsText_str(int idx0)
		{
			if (idx0 >= this.keUmsText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.keUmsText_Anz");
			}
			
			// The string length is the KSTR20 entry size minus its str offset, so these strings
			// can be longer than the KSTR10 ones if the KSTR20 entry is larger.
			return GalleMex.Helper.BufferConverter.GetString(this.Buffer, 
				this.CurrentOffset + this.keUmsText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.Data.CodePage);
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_keUmsText_str(int idx0, string value)
		{
			if (idx0 >= this.keUmsText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.keUmsText_Anz");
			}
			
			// Writes into the same KSTR20 string slot that Get_keUmsText_str reads.
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetString(this.Buffer, this.CurrentOffset
				+ this.keUmsText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, 
				value, this.Data.CodePage);
		}
		#endregion keUmsText

		#region waHgrText

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void waHgrText_CopyCurrent(MemFa src)
		{
			// Whole-table copy of all 15 KSTR20 entries.
			if (!this.waHgrText_IsNull && !src.waHgrText_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.waHgrText_Offset
					, src.Buffer, src.CurrentOffset + src.waHgrText_Offset, this.waHgrText_Size, src.waHgrText_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool waHgrText_IsNull
		{ 
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int waHgrText_Offset
		{ 
			get
			{
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().waHgrText;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int waHgrText_Size
		{
			get
			{
				// Fifteen KSTR20 entries, the same shape as keUmsText.
				return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() * 15;
			}
		}
		/// <summary>
		/// Provides the anzahl of the array
		/// </summary>
		public int waHgrText_Anz
		{
			get
			{
				if (this.waHgrText_IsNull)
				{
					return 0;
				}
				// Constant 15, since waHgrText_IsNull is always false.
				return 15;
			}
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> Get_waHgrText_attr(int idx0)
		{
			if (idx0 >= this.waHgrText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.waHgrText_Anz");
			}
			
			// Same address arithmetic as keUmsText, based at waHgrText_Offset.
			return new DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(this.Buffer, 
				this.CurrentOffset + this.waHgrText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr));
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_waHgrText_attr(int idx0, DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> value)
		{
			if (idx0 >= this.waHgrText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.waHgrText_Anz");
			}
			
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetByte(this.Buffer, 
				this.CurrentOffset + this.waHgrText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr, value.Data);
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public string Get_waHgrText_str(int idx0)
		{
			if (idx0 >= this.waHgrText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.waHgrText_Anz");
			}
			
			return GalleMex.Helper.BufferConverter.GetString(this.Buffer, 
				this.CurrentOffset + this.waHgrText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.Data.CodePage);
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_waHgrText_str(int idx0, string value)
		{
			if (idx0 >= this.waHgrText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.waHgrText_Anz");
			}
			
			// Encodes with Data.CodePage into the string area of entry idx0 in this table.
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetString(this.Buffer, this.CurrentOffset
				+ this.waHgrText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, 
				value, this.Data.CodePage);
		}
		#endregion waHgrText

		#region sortGruppen

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void sortGruppen_CopyCurrent(MemFa src)
		{
			// Copies all nine sort-group entries, including both their text and flags, in one
			// block.
			if (!this.sortGruppen_IsNull && !src.sortGruppen_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.sortGruppen_Offset
					, src.Buffer, src.CurrentOffset + src.sortGruppen_Offset, this.sortGruppen_Size, src.sortGruppen_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool sortGruppen_IsNull
		{ 
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int sortGruppen_Offset
		{ 
			get
			{
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().sortGruppen;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int sortGruppen_Size
		{
			get
			{
				// The entries here are Offset_SORTGR records, so the table size is the SORTGR size
				// times 9, not a text-entry size.
				return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_SORTGR>() * 9;
			}
		}
		/// <summary>
		/// Provides the anzahl of the array
		/// </summary>
		public int sortGruppen_Anz
		{
			get
			{
				if (this.sortGruppen_IsNull)
				{
					return 0;
				}
				// Nine entries, always, because the null flag is constant false.
				return 9;
			}
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> Get_sortGruppen_text_attr(int idx0)
		{
			if (idx0 >= this.sortGruppen_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.sortGruppen_Anz");
			}
			
			// The stride between entries is the SORTGR size, but the attribute offset inside an
			// entry is read from the KSTR20 layout, so the text part is located using KSTR20's
			// internal offsets.
			return new DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(this.Buffer, 
				this.CurrentOffset + this.sortGruppen_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_SORTGR>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr));
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_sortGruppen_text_attr(int idx0, DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> value)
		{
			if (idx0 >= this.sortGruppen_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.sortGruppen_Anz");
			}
			
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetByte(this.Buffer, 
				this.CurrentOffset + this.sortGruppen_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_SORTGR>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr, value.Data);
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public string Get_sortGruppen_text_str(int idx0)
		{
			if (idx0 >= this.sortGruppen_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.sortGruppen_Anz");
			}
			
			// The start is the SORTGR stride plus the KSTR20 str offset, while the length is the
			// KSTR20 entry size minus that offset, so the string never runs past the embedded text
			// part.
			return GalleMex.Helper.BufferConverter.GetString(this.Buffer, 
				this.CurrentOffset + this.sortGruppen_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_SORTGR>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.Data.CodePage);
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_sortGruppen_text_str(int idx0, string value)
		{
			if (idx0 >= this.sortGruppen_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.sortGruppen_Anz");
			}
			
			// Writes the string using the same position and length rule as
			// Get_sortGruppen_text_str.
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetString(this.Buffer, this.CurrentOffset
				+ this.sortGruppen_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_SORTGR>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() - (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().str, 
				value, this.Data.CodePage);
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public DataTypes.bits8<Offset.Impl.Offset_SORTGR_FLAGS> Get_sortGruppen_flags(int idx0)
		{
			if (idx0 >= this.sortGruppen_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.sortGruppen_Anz");
			}
			
			// The flags byte is found with the SORTGR layout's own flags offset and wrapped in a
			// bits8 typed by Offset_SORTGR_FLAGS.
			return new DataTypes.bits8<Offset.Impl.Offset_SORTGR_FLAGS>(GalleMex.Helper.BufferConverter.GetByte(this.Buffer, 
				this.CurrentOffset + this.sortGruppen_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_SORTGR>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_SORTGR>().flags));
		}
		
		/// <summary>
		/// Provides the set member
		/// </summary>
		public void Set_sortGruppen_flags(int idx0, DataTypes.bits8<Offset.Impl.Offset_SORTGR_FLAGS> value)
		{
			if (idx0 >= this.sortGruppen_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.sortGruppen_Anz");
			}
			
			// Writes one flags byte from value.Data into entry idx0.
			this.CurrentModified = GalleMex.Helper.BufferConverter.SetByte(this.Buffer, 
				this.CurrentOffset + this.sortGruppen_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_SORTGR>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_SORTGR>().flags, value.Data);
		}
		#endregion sortGruppen

		#region pEText

		/// <summary>
		/// Provides a CopyCurrent method
		/// </summary>
		public void pEText_CopyCurrent(MemFa src)
		{
			// Copies all three KSTR20 entries from src when both records report the table present.
			if (!this.pEText_IsNull && !src.pEText_IsNull)
			{
				this.CurrentModified = GalleMex.Helper.BufferConverter.Copy(this.Buffer, this.CurrentOffset + this.pEText_Offset
					, src.Buffer, src.CurrentOffset + src.pEText_Offset, this.pEText_Size, src.pEText_Size);
			}
		}

		/// <summary>
		/// Provides the offset is null
		/// </summary>
		public bool pEText_IsNull
		{ 
			get
			{
				return false;
			}
		}
		
		/// <summary>
		/// Provides the offset
		/// </summary>
		public int pEText_Offset
		{ 
			get
			{
				return (int)this.GetOffset<GalleMex.Offset.Impl.Offset_FA>().pEText;
			}
		}
		
		/// <summary>
		/// Provides the magic 'size of' the member
		/// </summary>
		public int pEText_Size
		{
			get
			{
				// Three KSTR20 entries in total.
				return this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() * 3;
			}
		}
		/// <summary>
		/// Provides the anzahl of the array
		/// </summary>
		public int pEText_Anz
		{
			get
			{
				if (this.pEText_IsNull)
				{
					return 0;
				}
				// The count is always 3 here, so only indexes 0 to 2 pass the check.
				return 3;
			}
		}
		
		/// <summary>
		/// Provides the get member
		/// </summary>
		public DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> Get_pEText_attr(int idx0)
		{
			if (idx0 >= this.pEText_Anz)
			{
				throw new System.IndexOutOfRangeException("MemFa.pEText_Anz");
			}
			
			// The attribute byte of entry idx0 uses the KSTR20 stride and attr offset, based at
			// pEText_Offset.
			return new DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR>(GalleMex.Helper.BufferConverter.GetByte(this.Buffer, 
				this.CurrentOffset + this.pEText_Offset + idx0 * this.GetOffsetSize<GalleMex.Offset.Impl.Offset_KSTR20>() + (int)this.GetOffset<GalleMex.Offset.Impl.Offset_KSTR20>().attr));
		}
		#endregion pEText
	}
}
