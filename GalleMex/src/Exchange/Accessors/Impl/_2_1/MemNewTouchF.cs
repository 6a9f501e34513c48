/*
 * Reads and writes touch records stored in the flash region, whose count, record size and start
 * pointer are kept in the shared MemFaEx object from Data. The record layout comes from
 * Offset_NEW_TOUCHLEVEL: a key byte, a touchNr byte, a touchtext structure laid out as
 * Offset_KSTR20, and touchTab, a table of 94 Offset_EINTRAG entries with tc, nr1, nr2 and nr3
 * bytes. Every field is found at CurrentOffset plus its field offset in Buffer, and each setter
 * stores the converter's result in CurrentModified. OnAnzChanged rebuilds the buffer after the
 * count changes and keeps the old bytes that still fit.
 */
using System;

namespace GalleMex.Exchange.Accessors.Impl._2_1
{
	/// <summary>
	/// New Touch Datatype 
	/// </summary>
	public sealed class MemNewTouchF : Accessor.DataAccessor
	{
		public MemNewTouchF( Accessor.DataAccessors data )
			: base( data )
		{
		}

		public GalleMex.Accessor.Impl.MemFa MemFa
		{
			get
			{
				return Data.MemFa;
			}
		}

		public MemFaEx MemFaEx
		{
			get
			{
				return Data.MemFaEx;
			}
		}

		public override int Org
		{
			get
			{
				return Data.OrgFlash;
			}
		}

		public override int Anz
		{
			get
			{
				return MemFaEx.newTouchAnz;
			}
		}

		public override int Size
		{
			get
			{
				return MemFaEx.newTouchSize;
			}
		}

		public override int Ptr
		{
			get
			{
				return (int)MemFaEx.newTouchPtr;
			}
			internal set
			{
				MemFaEx.newTouchPtr = (uint)value;
			}
		}

		protected override int OnInit_Offsets()
		{
			// The record size is taken from the layout and written to newTouchSize before the
			// return, because Size reads it back from there; with a layout size of 400 and 5
			// records the region needs 2000 bytes. The ushort cast keeps only the low 16 bits of
			// the size.
			int sizeOf = ( int )Accessors.OffsetManager.GetOffsetSize<Exchange.Offsets.Impl._2_1.Offset_NEW_TOUCHLEVEL>();
			MemFaEx.newTouchSize = (ushort)sizeOf;

			return Anz * Size;
		}

		protected override void OnInit_Ptr( int address )
		{
			// address is relative to the region, so the stored pointer is OrgFlash plus address.
			MemFaEx.newTouchPtr = (uint)( Org + address );
		}

		protected override Helper.DataBlockInfo[] OnInit_Cs()
		{
			Helper.DataBlockInfo[] infos = new Helper.DataBlockInfo[]
			{
				new Helper.DataBlockInfo( true, 0, 0 ),
			};
			return infos;
		}

		/// <summary>
		/// Only the low byte of the value reaches the key field, so in the default unchecked
		/// context setting 300 stores 44, and the getter then returns 44.
		/// </summary>
		public override ulong Key
		{
			get
			{
				return (ulong)key;
			}
			set
			{
				key = (byte)value;
			}
		}

		/// <summary>
		/// Keeps the old buffer, reinitializes, then copies back as many bytes as both buffers
		/// hold. Shrinking from 2000 to 1600 bytes copies 1600 and drops the rest; growing from
		/// 1600 to 2000 copies 1600 and leaves the new tail as Initialize left it. Records keep
		/// their position because the copy starts at offset 0 in both buffers.
		/// </summary>
		public void OnAnzChanged()
		{
			byte[] oldBuffer = Buffer;

			Initialize();

			int buffSize = oldBuffer.Length;
			
			if( buffSize > Buffer.Length )
				buffSize = Buffer.Length;

			System.Array.Copy( oldBuffer, Buffer, buffSize );
		}

		internal override void OnDefault( int record )
		{
			// touchNr is the record index plus 21, so record 0 gets 21 and record 5 gets 26; the
			// byte cast wraps, giving 0 for record 235.
			touchNr = (byte)( record + 1 + 20 );

			key = (byte)record;
			// Every one of the 94 table entries gets tc 0xFF; nr1 to nr3 and touchtext are not set
			// here.
			for( int i = 0; i < 94; i++ )
				Set_touchTab_tc( i, 0xFF );
		}

		internal override void OnMerge( GalleMex.Accessor.DataAccessor accessor, Helper.DataMergeType type )
		{
			// The cast throws InvalidCastException when accessor is not a MemNewTouchF. Only with
			// the eProgSp flag are touchNr and the table copied; key and touchtext keep this
			// record's values.
			MemNewTouchF src = (MemNewTouchF)accessor;
			if( ( type & Helper.DataMergeType.eProgSp ) != 0 )
			{
				touchNr_CopyCurrent( src );
				touchTab_CopyCurrent( src );
			}
		}

		#region key


		public void key_CopyCurrent( MemNewTouchF src )
		{
			if( !key_IsNull && !src.key_IsNull )
			{
				// Copies the key byte from src's current record; OnMerge does not call it.
				CurrentModified = Helper.BufferConverter.Copy( Buffer, CurrentOffset + key_Offset, src.Buffer, src.CurrentOffset + src.key_Offset, key_Size, src.key_Size );
			}
		}

		public bool key_IsNull
		{
			get
			{
				return false;
			}
		}

		public int key_Offset
		{
			get
			{
				return ( int )GetOffset<Offsets.Impl._2_1.Offset_NEW_TOUCHLEVEL>().key;
			}
		}

		public int key_Size
		{
			get
			{
				return 1;
			}
		}

		public byte key
		{
			get
			{
				if( key_IsNull )
				{
					throw new InvalidOperationException( "MemFaEx.key_IsNull" );
				}
				return Helper.BufferConverter.GetByte( Buffer, CurrentOffset + key_Offset );
			}
			set
			{
				if( key_IsNull )
				{
					throw new InvalidOperationException( "MemFaEx.key_IsNull" );
				}
				CurrentModified = Helper.BufferConverter.SetByte( Buffer, CurrentOffset + key_Offset, value );
			}
		}

		#endregion

		#region touchNr


		public void touchNr_CopyCurrent( MemNewTouchF src )
		{
			if( !touchNr_IsNull && !src.touchNr_IsNull )
			{
				CurrentModified = Helper.BufferConverter.Copy( Buffer, CurrentOffset + touchNr_Offset, src.Buffer, src.CurrentOffset + src.touchNr_Offset, touchNr_Size, src.touchNr_Size );
			}
		}

		public bool touchNr_IsNull
		{
			get
			{
				return false;
			}
		}

		public int touchNr_Offset
		{
			get
			{
				return ( int )GetOffset<Offsets.Impl._2_1.Offset_NEW_TOUCHLEVEL>().touchNr;
			}
		}

		public int touchNr_Size
		{
			get
			{
				return 1;
			}
		}

		public byte touchNr
		{
			get
			{
				if( touchNr_IsNull )
				{
					throw new InvalidOperationException( "MemFaEx.touchNr_IsNull" );
				}
				return Helper.BufferConverter.GetByte( Buffer, CurrentOffset + touchNr_Offset );
			}
			set
			{
				if( touchNr_IsNull )
				{
					throw new InvalidOperationException( "MemFaEx.touchNr_IsNull" );
				}
				CurrentModified = Helper.BufferConverter.SetByte( Buffer, CurrentOffset + touchNr_Offset, value );
			}
		}

		#endregion

		#region touchtext


		public void touchtext_CopyCurrent( MemNewTouchF src )
		{
			if( !touchtext_IsNull && !src.touchtext_IsNull )
			{
				CurrentModified = Helper.BufferConverter.Copy( Buffer, CurrentOffset + touchtext_Offset, src.Buffer, src.CurrentOffset + src.touchtext_Offset, touchtext_Size, src.touchtext_Size );
			}
		}

		public bool touchtext_IsNull
		{
			get
			{
				return false;
			}
		}

		public int touchtext_Offset
		{
			get
			{
				return ( int )GetOffset<Offsets.Impl._2_1.Offset_NEW_TOUCHLEVEL>().touchtext;
			}
		}

		public int touchtext_Size
		{
			get
			{
				// The text field spans a whole Offset_KSTR20 structure, which holds an attr byte
				// and a str area at their own offsets.
				return GetOffsetSize<Offset.Impl.Offset_KSTR20>();
			}
		}

		public DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR> touchtext_attr
		{
			get
			{
				if( touchtext_IsNull )
				{
					throw new InvalidOperationException( "MemNewTouchF.touchtext_IsNull" );
				}
				// The attribute byte sits at touchtext_Offset plus the attr offset inside
				// Offset_KSTR20 and is wrapped in a bits8 typed by Offset_KSTR_ATTR.
				return new DataTypes.bits8<Offset.Impl.Offset_KSTR_ATTR>( Helper.BufferConverter.GetByte( Buffer, CurrentOffset + touchtext_Offset + ( int )GetOffset<Offset.Impl.Offset_KSTR20>().attr ) );
			}
			set
			{
				if( touchtext_IsNull )
				{
					throw new InvalidOperationException( "MemNewTouchF.touchtext_IsNull" );
				}
				CurrentModified = Helper.BufferConverter.SetByte( Buffer, CurrentOffset + touchtext_Offset + ( int )GetOffset<Offset.Impl.Offset_KSTR20>().attr, value.Data );
			}
		}

		public string touchtext_str
		{
			get
			{
				if( touchtext_IsNull )
				{
					throw new InvalidOperationException( "MemNewTouchF.touchtext_IsNull" );
				}
				// The string area runs from the str offset to the end of the structure, so its
				// length is the KSTR20 size minus the str offset; a 22-byte structure with str at
				// 2 leaves 20 bytes. Data.CodePage selects the encoding.
				return Helper.BufferConverter.GetString( Buffer, CurrentOffset + touchtext_Offset + ( int )GetOffset<Offset.Impl.Offset_KSTR20>().str, GetOffsetSize<Offset.Impl.Offset_KSTR20>() - ( int )GetOffset<Offset.Impl.Offset_KSTR20>().str, Data.CodePage );
			}
			set
			{
				if( touchtext_IsNull )
				{
					throw new InvalidOperationException( "MemNewTouchF.touchtext_IsNull" );
				}
				CurrentModified = Helper.BufferConverter.SetString( Buffer, CurrentOffset + touchtext_Offset + ( int )GetOffset<Offset.Impl.Offset_KSTR20>().str, GetOffsetSize<Offset.Impl.Offset_KSTR20>() - ( int )GetOffset<Offset.Impl.Offset_KSTR20>().str, value, Data.CodePage );
			}
		}

		#endregion

		#region touchTab


		public void touchTab_CopyCurrent( MemNewTouchF src )
		{
			if( !touchTab_IsNull && !src.touchTab_IsNull )
			{
				CurrentModified = Helper.BufferConverter.Copy( Buffer, CurrentOffset + touchTab_Offset, src.Buffer, src.CurrentOffset + src.touchTab_Offset, touchTab_Size, src.touchTab_Size );
			}
		}

		public bool touchTab_IsNull
		{
			get
			{
				return false;
			}
		}

		public int touchTab_Offset
		{
			get
			{
				// The table starts at the touchBelegung field of the record layout.
				return ( int )GetOffset<Exchange.Offsets.Impl._2_1.Offset_NEW_TOUCHLEVEL>().touchBelegung;
			}
		}

		public int touchTab_Size
		{
			get
			{
				// 94 entries of Offset_EINTRAG size; touchTab_CopyCurrent copies this whole span.
				return GetOffsetSize<Offset.Impl.Offset_EINTRAG>() * 94;
			}
		}

		public int touchTab_Anz
		{
			get
			{
				if( touchTab_IsNull )
				{
					return 0;
				}
				// Constant 94, since touchTab_IsNull is always false.
				return 94;
			}
		}

		public byte Get_touchTab_tc( int idx0 )
		{
			// idx0 must be below touchTab_Anz, which is 94, or IndexOutOfRangeException is thrown.
			if( idx0 >= touchTab_Anz )
			{
				throw new IndexOutOfRangeException( "MemNewTouchF.touchTab_Anz" );
			}
			// Entry idx0 starts idx0 entry sizes into the table, plus the tc offset inside the
			// entry; with 4-byte entries and tc at 1, index 3 reads byte 13 of the table.
			int subOffset = idx0 * GetOffsetSize<Offset.Impl.Offset_EINTRAG>() + ( int )GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
			return Helper.BufferConverter.GetByte( Buffer, CurrentOffset + touchTab_Offset + subOffset );
		}

		public void Set_touchTab_tc( int idx0, byte value )
		{
			if( idx0 >= touchTab_Anz )
			{
				throw new IndexOutOfRangeException( "MemNewTouchF.touchTab_Anz" );
			}
			int subOffset = idx0 * GetOffsetSize<Offset.Impl.Offset_EINTRAG>() + ( int )GetOffset<Offset.Impl.Offset_EINTRAG>().tc;
            CurrentModified = Helper.BufferConverter.SetByte( Buffer, CurrentOffset + touchTab_Offset + subOffset, value );
		}

		/// <summary>
		/// The nr1, nr2 and nr3 accessors use the same index check and entry arithmetic as tc and
		/// differ only in the field offset inside Offset_EINTRAG.
		/// </summary>
		public byte Get_touchTab_nr1( int idx0 )
		{
			if( idx0 >= touchTab_Anz )
			{
				throw new IndexOutOfRangeException( "MemNewTouchF.touchTab_Anz" );
			}
			int subOffset = idx0 * GetOffsetSize<Offset.Impl.Offset_EINTRAG>() + ( int )GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
			return Helper.BufferConverter.GetByte( Buffer, CurrentOffset + touchTab_Offset + subOffset );
		}

		public void Set_touchTab_nr1( int idx0, byte value )
		{
			if( idx0 >= touchTab_Anz )
			{
				throw new IndexOutOfRangeException( "MemNewTouchF.touchTab_Anz" );
			}
			int subOffset = idx0 * GetOffsetSize<Offset.Impl.Offset_EINTRAG>() + ( int )GetOffset<Offset.Impl.Offset_EINTRAG>().nr1;
			CurrentModified = Helper.BufferConverter.SetByte( Buffer, CurrentOffset + touchTab_Offset + subOffset, value );
		}

		public byte Get_touchTab_nr2( int idx0 )
		{
            if (idx0 >= touchTab_Anz)
            {
                throw new IndexOutOfRangeException("MemNewTouchF.touchTab_Anz");
            }
			int subOffset = idx0 * GetOffsetSize<Offset.Impl.Offset_EINTRAG>() + ( int )GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
			return Helper.BufferConverter.GetByte( Buffer, CurrentOffset + touchTab_Offset + subOffset );
		}

		public void Set_touchTab_nr2( int idx0, byte value )
		{
			if( idx0 >= touchTab_Anz )
			{
				throw new IndexOutOfRangeException( "MemNewTouchF.touchTab_Anz" );
			}
			int subOffset = idx0 * GetOffsetSize<Offset.Impl.Offset_EINTRAG>() + ( int )GetOffset<Offset.Impl.Offset_EINTRAG>().nr2;
			CurrentModified = Helper.BufferConverter.SetByte( Buffer, CurrentOffset + touchTab_Offset + subOffset, value );
		}

		public byte Get_touchTab_nr3( int idx0 )
		{
			if( idx0 >= touchTab_Anz )
			{
				throw new IndexOutOfRangeException( "MemNewTouchF.touchTab_Anz" );
			}
			int subOffset = idx0 * GetOffsetSize<Offset.Impl.Offset_EINTRAG>() + ( int )GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
			return Helper.BufferConverter.GetByte( Buffer, CurrentOffset + touchTab_Offset + subOffset );
		}

		public void Set_touchTab_nr3( int idx0, byte value )
		{
			if( idx0 >= touchTab_Anz )
			{
				throw new IndexOutOfRangeException( "MemNewTouchF.touchTab_Anz" );
			}
			int subOffset = idx0 * GetOffsetSize<Offset.Impl.Offset_EINTRAG>() + ( int )GetOffset<Offset.Impl.Offset_EINTRAG>().nr3;
			CurrentModified = Helper.BufferConverter.SetByte( Buffer, CurrentOffset + touchTab_Offset + subOffset, value );
		}

		#endregion
	}
}
