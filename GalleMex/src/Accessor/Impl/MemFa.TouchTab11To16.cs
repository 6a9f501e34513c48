/*
 * Gives byte-level read and write access to six fixed-length tables, R11 through R16, stored
 * inside the record that starts at CurrentOffset in the shared Buffer. Each table holds 94 entries
 * laid out back to back, and four single-byte fields of each entry are exposed: tc, nr1, nr2 and
 * nr3. Offset_FA gives where each table starts, and Offset_EINTRAG gives the entry size and where
 * each field sits inside an entry. Each accessor checks the index against the table's count,
 * computes entry index times entry size plus field offset, adds the table offset and
 * CurrentOffset, then reads or writes one byte through BufferConverter. Setters store the write
 * result in CurrentModified, and the CopyCurrent methods move a whole table block from another
 * MemFa's current record into this one's.
 */
using System;
using GalleMex.Offset.Impl;
using GalleMex.Helper;

namespace GalleMex.Accessor.Impl
{
	public sealed partial class MemFa : DataAccessor
	{
		#region ..
		#region Touch.tabR11 Member
		/// <summary>
		/// Start of table R11 relative to the record, read from the Offset_FA layout. Every R11
		/// accessor adds this value to CurrentOffset, so changing the layout entry moves all fields
		/// of all 94 entries together.
		/// </summary>
		public Int32 touchTabR11_Offset { get { return (Int32)(GetOffset<Offset_FA>().touchTabR11); } }
		/// <summary>
		/// Byte length of the whole table, entry size times 94. With a 4-byte entry, for example,
		/// the table spans 376 bytes, and entry 93 ends exactly at table offset 376.
		/// </summary>
		public Int32 touchTabR11_Size { get { return GetOffsetSize<Offset_EINTRAG>()*94; } }
		/// <summary>
		/// Count of addressable entries. When the table is marked null this is 0, so every index
		/// then fails the bound check in the accessors; otherwise it is 94, and indices 0 to 93
		/// pass.
		/// </summary>
		public Int32 touchTabR11_Anz { get { if (touchTabR11_IsNull) return 0; return 94; } }
		/// <summary>
		/// Reads field tc of entry idx0. An index at or above touchTabR11_Anz raises
		/// IndexOutOfRangeException before the buffer is touched.
		/// </summary>
		public Byte Get_touchTabR11_tc( Int32 idx0 )
		{
			if(idx0 >= touchTabR11_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR11_Anz");
			// Position of the field relative to the table start: the whole entries skipped plus
			// the field's position inside one entry. With a 4-byte entry and tc at 0, idx0 = 5
			// gives ioff = 20.
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			// The absolute position is the record base plus the table offset plus ioff. Leaving
			// out any of the three makes the read land in another record or another table.
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR11_Offset + ioff);
		}
		/// <summary>
		/// Writes field tc of entry idx0 with the same address calculation as the getter. A value
		/// stored here is therefore what Get_touchTabR11_tc returns for the same index.
		/// </summary>
		public void Set_touchTabR11_tc( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR11_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR11_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			  // CurrentModified is assigned, not combined, so after the call it holds exactly what
			  // SetByte returned for this single write.
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR11_Offset + ioff,value);
		}
		/// <summary>
		/// Differs from the tc getter only in the field offset taken from Offset_EINTRAG. All
		/// fields of one entry share the base idx0 times entry size.
		/// </summary>
		public Byte Get_touchTabR11_nr1( Int32 idx0 )
		{
			if(idx0 >= touchTabR11_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR11_Anz");
			// With a 4-byte entry and nr1 at 1, idx0 = 2 gives ioff = 2*4 + 1 = 9.
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR11_Offset + ioff);
		}
		public void Set_touchTabR11_nr1( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR11_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR11_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR11_Offset + ioff,value);
		}
		/// <summary>
		/// Reads field nr2 of entry idx0, using the same bound check and address arithmetic as the
		/// other R11 getters.
		/// </summary>
		public Byte Get_touchTabR11_nr2( Int32 idx0 )
		{
			if(idx0 >= touchTabR11_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR11_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR11_Offset + ioff);
		}
		public void Set_touchTabR11_nr2( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR11_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR11_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR11_Offset + ioff,value);
		}
		public Byte Get_touchTabR11_nr3( Int32 idx0 )
		{
			if(idx0 >= touchTabR11_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR11_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR11_Offset + ioff);
		}
		/// <summary>
		/// Last R11 setter. The R11 table has no whole-table copy method alongside these accessors.
		/// </summary>
		public void Set_touchTabR11_nr3( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR11_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR11_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR11_Offset + ioff,value);
		}
		#endregion
		#region Touch.tabR12 Member
		/// <summary>
		/// Constant false, so touchTabR12_Anz is always 94, and the guard in
		/// touchTabR12_CopyCurrent always lets the copy run.
		/// </summary>
		public bool touchTabR12_IsNull { get { return false; } }
		/// <summary>
		/// Table R12 has its own start in Offset_FA, while its entries use the same Offset_EINTRAG
		/// layout as R11. The per-entry field positions are therefore identical across the tables,
		/// and only the table base differs.
		/// </summary>
		public Int32 touchTabR12_Offset { get { return (Int32)(GetOffset<Offset_FA>().touchTabR12); } }
		public Int32 touchTabR12_Size { get { return GetOffsetSize<Offset_EINTRAG>()*94; } }
		/// <summary>
		/// Because IsNull is constant false, this always yields 94, so valid indices are 0 to 93.
		/// </summary>
		public Int32 touchTabR12_Anz { get { if (touchTabR12_IsNull) return 0; return 94; } }
		public Byte Get_touchTabR12_tc( Int32 idx0 )
		{
			if(idx0 >= touchTabR12_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR12_Anz");
			// For example, if the entry size is 4, idx0 = 93 gives 372 plus the tc offset, the
			// last entry in the 376-byte table.
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR12_Offset + ioff);
		}
		public void Set_touchTabR12_tc( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR12_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR12_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			  // Writes into the R12 block at CurrentOffset plus the table offset. Calling this
			  // with an index accepted by the check keeps the write inside the Size bytes of the
			  // table.
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR12_Offset + ioff,value);
		}
		public Byte Get_touchTabR12_nr1( Int32 idx0 )
		{
			if(idx0 >= touchTabR12_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR12_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR12_Offset + ioff);
		}
		public void Set_touchTabR12_nr1( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR12_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR12_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR12_Offset + ioff,value);
		}
		public Byte Get_touchTabR12_nr2( Int32 idx0 )
		{
			if(idx0 >= touchTabR12_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR12_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR12_Offset + ioff);
		}
		public void Set_touchTabR12_nr2( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR12_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR12_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR12_Offset + ioff,value);
		}
		/// <summary>
		/// Reads nr3 of entry idx0. Like every getter here, it returns a raw Byte with no
		/// conversion.
		/// </summary>
		public Byte Get_touchTabR12_nr3( Int32 idx0 )
		{
			if(idx0 >= touchTabR12_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR12_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR12_Offset + ioff);
		}
		public void Set_touchTabR12_nr3( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR12_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR12_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR12_Offset + ioff,value);
		}
		/// <summary>
		/// Copies the whole R12 block from src's current record into this object's current record.
		/// The destination comes first in the Copy call: this buffer at this record's offset, then
		/// src's buffer at src's own CurrentOffset. Because each side uses its own CurrentOffset,
		/// the two objects may point at different records or different buffers.
		/// </summary>
		public void touchTabR12_CopyCurrent( MemFa src )
		{
			// The copy is skipped when either side's table is null. Both IsNull properties return
			// false here, so in practice it runs on every call.
			if ( !this.touchTabR12_IsNull&& !src.touchTabR12_IsNull)
				CurrentModified = BufferConverter.Copy( this.Buffer, CurrentOffset + (int)this.touchTabR12_Offset, src.Buffer, src.CurrentOffset +(int)src.touchTabR12_Offset, (int)this.touchTabR12_Size, (int)src.touchTabR12_Size );
		}
		#endregion
		#region Touch.tabR13 Member
		/// <summary>
		/// Constant false, so the R13 count is always 94 and its copy guard never blocks.
		/// </summary>
		public bool touchTabR13_IsNull { get { return false; } }
		/// <summary>
		/// Start of table R13 in the record, taken from Offset_FA. It is independent of where the
		/// R12 table lies.
		/// </summary>
		public Int32 touchTabR13_Offset { get { return (Int32)(GetOffset<Offset_FA>().touchTabR13); } }
		/// <summary>
		/// Same size rule as the other tables: 94 entries times the Offset_EINTRAG entry size.
		/// </summary>
		public Int32 touchTabR13_Size { get { return GetOffsetSize<Offset_EINTRAG>()*94; } }
		public Int32 touchTabR13_Anz { get { if (touchTabR13_IsNull) return 0; return 94; } }
		public Byte Get_touchTabR13_tc( Int32 idx0 )
		{
			if(idx0 >= touchTabR13_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR13_Anz");
			// With a 4-byte entry, idx0 = 10 gives ioff = 40 plus the tc offset within the entry.
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR13_Offset + ioff);
		}
		public void Set_touchTabR13_tc( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR13_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR13_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			  // Replaces one byte only, and the neighbouring fields of the same entry are left as
			  // they were.
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR13_Offset + ioff,value);
		}
		public Byte Get_touchTabR13_nr1( Int32 idx0 )
		{
			if(idx0 >= touchTabR13_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR13_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR13_Offset + ioff);
		}
		public void Set_touchTabR13_nr1( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR13_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR13_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR13_Offset + ioff,value);
		}
		public Byte Get_touchTabR13_nr2( Int32 idx0 )
		{
			if(idx0 >= touchTabR13_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR13_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR13_Offset + ioff);
		}
		public void Set_touchTabR13_nr2( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR13_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR13_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR13_Offset + ioff,value);
		}
		public Byte Get_touchTabR13_nr3( Int32 idx0 )
		{
			if(idx0 >= touchTabR13_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR13_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR13_Offset + ioff);
		}
		public void Set_touchTabR13_nr3( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR13_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR13_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR13_Offset + ioff,value);
		}
		/// <summary>
		/// Copies all of table R13 from src's current record into this one's. Both sizes passed are
		/// entry size times 94, and the copy is assigned to CurrentModified like a single-byte
		/// write.
		/// </summary>
		public void touchTabR13_CopyCurrent( MemFa src )
		{
			if ( !this.touchTabR13_IsNull&& !src.touchTabR13_IsNull)
				CurrentModified = BufferConverter.Copy( this.Buffer, CurrentOffset + (int)this.touchTabR13_Offset, src.Buffer, src.CurrentOffset +(int)src.touchTabR13_Offset, (int)this.touchTabR13_Size, (int)src.touchTabR13_Size );
		}
		#endregion
		#region Touch.tabR14 Member
		/// <summary>
		/// Constant false, so the R14 count is fixed at 94 and indices 0 to 93 are accepted.
		/// </summary>
		public bool touchTabR14_IsNull { get { return false; } }
		/// <summary>
		/// Start of table R14 relative to CurrentOffset, from the Offset_FA layout.
		/// </summary>
		public Int32 touchTabR14_Offset { get { return (Int32)(GetOffset<Offset_FA>().touchTabR14); } }
		public Int32 touchTabR14_Size { get { return GetOffsetSize<Offset_EINTRAG>()*94; } }
		public Int32 touchTabR14_Anz { get { if (touchTabR14_IsNull) return 0; return 94; } }
		public Byte Get_touchTabR14_tc( Int32 idx0 )
		{
			if(idx0 >= touchTabR14_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR14_Anz");
			// The entry stride is the Offset_EINTRAG size. For example, entries 0 and 1 are
			// exactly one entry size apart at the same field offset.
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR14_Offset + ioff);
		}
		public void Set_touchTabR14_tc( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR14_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR14_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			  // Uses the same position as Get_touchTabR14_tc, so a write followed by a read with
			  // the same index round-trips the byte.
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR14_Offset + ioff,value);
		}
		public Byte Get_touchTabR14_nr1( Int32 idx0 )
		{
			if(idx0 >= touchTabR14_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR14_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR14_Offset + ioff);
		}
		public void Set_touchTabR14_nr1( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR14_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR14_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR14_Offset + ioff,value);
		}
		public Byte Get_touchTabR14_nr2( Int32 idx0 )
		{
			if(idx0 >= touchTabR14_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR14_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR14_Offset + ioff);
		}
		public void Set_touchTabR14_nr2( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR14_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR14_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR14_Offset + ioff,value);
		}
		public Byte Get_touchTabR14_nr3( Int32 idx0 )
		{
			if(idx0 >= touchTabR14_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR14_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR14_Offset + ioff);
		}
		public void Set_touchTabR14_nr3( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR14_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR14_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR14_Offset + ioff,value);
		}
		/// <summary>
		/// Copies the whole R14 block from src. The offsets are computed from each object's own
		/// CurrentOffset, so copying between two records of one buffer also works through this
		/// call.
		/// </summary>
		public void touchTabR14_CopyCurrent( MemFa src )
		{
			if ( !this.touchTabR14_IsNull&& !src.touchTabR14_IsNull)
				CurrentModified = BufferConverter.Copy( this.Buffer, CurrentOffset + (int)this.touchTabR14_Offset, src.Buffer, src.CurrentOffset +(int)src.touchTabR14_Offset, (int)this.touchTabR14_Size, (int)src.touchTabR14_Size );
		}
		#endregion
		#region Touch.tabR15 Member
		/// <summary>
		/// Constant false, making touchTabR15_Anz 94 and leaving the CopyCurrent guard always true.
		/// </summary>
		public bool touchTabR15_IsNull { get { return false; } }
		/// <summary>
		/// Start of table R15 from Offset_FA, added to CurrentOffset by every R15 accessor.
		/// </summary>
		public Int32 touchTabR15_Offset { get { return (Int32)(GetOffset<Offset_FA>().touchTabR15); } }
		public Int32 touchTabR15_Size { get { return GetOffsetSize<Offset_EINTRAG>()*94; } }
		public Int32 touchTabR15_Anz { get { if (touchTabR15_IsNull) return 0; return 94; } }
		public Byte Get_touchTabR15_tc( Int32 idx0 )
		{
			if(idx0 >= touchTabR15_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR15_Anz");
			// With a 4-byte entry, idx0 = 50 gives ioff = 200 plus the tc offset.
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR15_Offset + ioff);
		}
		public void Set_touchTabR15_tc( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR15_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR15_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			  // Records the write result in CurrentModified, overwriting any earlier value from a
			  // previous write.
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR15_Offset + ioff,value);
		}
		public Byte Get_touchTabR15_nr1( Int32 idx0 )
		{
			if(idx0 >= touchTabR15_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR15_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR15_Offset + ioff);
		}
		public void Set_touchTabR15_nr1( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR15_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR15_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR15_Offset + ioff,value);
		}
		public Byte Get_touchTabR15_nr2( Int32 idx0 )
		{
			if(idx0 >= touchTabR15_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR15_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR15_Offset + ioff);
		}
		public void Set_touchTabR15_nr2( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR15_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR15_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR15_Offset + ioff,value);
		}
		public Byte Get_touchTabR15_nr3( Int32 idx0 )
		{
			if(idx0 >= touchTabR15_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR15_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR15_Offset + ioff);
		}
		public void Set_touchTabR15_nr3( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR15_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR15_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR15_Offset + ioff,value);
		}
		/// <summary>
		/// Whole-table copy for R15, following the same pattern and guard as the R12 to R14 copies.
		/// </summary>
		public void touchTabR15_CopyCurrent( MemFa src )
		{
			if ( !this.touchTabR15_IsNull&& !src.touchTabR15_IsNull)
				CurrentModified = BufferConverter.Copy( this.Buffer, CurrentOffset + (int)this.touchTabR15_Offset, src.Buffer, src.CurrentOffset +(int)src.touchTabR15_Offset, (int)this.touchTabR15_Size, (int)src.touchTabR15_Size );
		}
		#endregion
		#region Touch.tabR16 Member
		/// <summary>
		/// Constant false, so the R16 count is always 94.
		/// </summary>
		public bool touchTabR16_IsNull { get { return false; } }
		/// <summary>
		/// Start of table R16 relative to the record, from Offset_FA. It is the last table in this
		/// group.
		/// </summary>
		public Int32 touchTabR16_Offset { get { return (Int32)(GetOffset<Offset_FA>().touchTabR16); } }
		/// <summary>
		/// Byte length of R16, entry size times 94, passed as both lengths in
		/// touchTabR16_CopyCurrent.
		/// </summary>
		public Int32 touchTabR16_Size { get { return GetOffsetSize<Offset_EINTRAG>()*94; } }
		public Int32 touchTabR16_Anz { get { if (touchTabR16_IsNull) return 0; return 94; } }
		public Byte Get_touchTabR16_tc( Int32 idx0 )
		{
			if(idx0 >= touchTabR16_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR16_Anz");
			// The field offset comes from the Offset_EINTRAG instance on each call, so a layout
			// change there takes effect without touching this code.
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR16_Offset + ioff);
		}
		public void Set_touchTabR16_tc( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR16_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR16_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().tc;
			  // Writes tc of the R16 entry. An index at or above 94 throws before the buffer is
			  // changed, so no partial write occurs.
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR16_Offset + ioff,value);
		}
		public Byte Get_touchTabR16_nr1( Int32 idx0 )
		{
			if(idx0 >= touchTabR16_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR16_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR16_Offset + ioff);
		}
		public void Set_touchTabR16_nr1( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR16_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR16_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr1;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR16_Offset + ioff,value);
		}
		public Byte Get_touchTabR16_nr2( Int32 idx0 )
		{
			if(idx0 >= touchTabR16_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR16_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR16_Offset + ioff);
		}
		public void Set_touchTabR16_nr2( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR16_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR16_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr2;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR16_Offset + ioff,value);
		}
		public Byte Get_touchTabR16_nr3( Int32 idx0 )
		{
			if(idx0 >= touchTabR16_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR16_Anz");
			// Example: with a 4-byte entry and nr3 at 3, idx0 = 93 gives 372 + 3 = 375, the last
			// byte of the 376-byte table.
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			return BufferConverter.GetByte( Buffer,  CurrentOffset + (int)touchTabR16_Offset + ioff);
		}
		public void Set_touchTabR16_nr3( Int32 idx0, Byte value )
		{
			if(idx0 >= touchTabR16_Anz ) throw new System.IndexOutOfRangeException("MemFa.touchTabR16_Anz");
			Int32 ioff = idx0*GetOffsetSize<Offset_EINTRAG>() + (int)GetOffset<Offset_EINTRAG>().nr3;
			  CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + (int)touchTabR16_Offset + ioff,value);
		}
		/// <summary>
		/// Copies all of table R16 from src's current record into this object's current record,
		/// with destination first and source second, as in the other CopyCurrent methods.
		/// </summary>
		public void touchTabR16_CopyCurrent( MemFa src )
		{
			// Runs on every call because both IsNull properties return false, and CurrentModified
			// takes the result of the copy.
			if ( !this.touchTabR16_IsNull&& !src.touchTabR16_IsNull)
				CurrentModified = BufferConverter.Copy( this.Buffer, CurrentOffset + (int)this.touchTabR16_Offset, src.Buffer, src.CurrentOffset +(int)src.touchTabR16_Offset, (int)this.touchTabR16_Size, (int)src.touchTabR16_Size );
		}
		#endregion
		#endregion
	}
}
