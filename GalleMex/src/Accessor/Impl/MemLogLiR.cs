/*
 * Gives access to a table of records that each hold one 26-byte raw field. The record count comes
 * from MemFa.logLiAnz, the origin from the RAM base and the record size from the Offset_LOG_LI
 * layout. OnInit_Offsets reports the table's byte length and OnInit_Ptr stores its absolute start
 * in MemFa.logLiPtr, which Ptr reads and writes. Field reads and writes address Buffer at
 * CurrentOffset plus the field offset and store the write result in CurrentModified.
 */
using System;

using GalleMex.Helper;
using GalleMex.Offset;
using OFF = GalleMex.Offset.Impl.Offset_LOG_LI;

namespace GalleMex.Accessor.Impl
{
	public sealed class MemLogLiR : DataAccessor
	{
		public MemLogLiR( DataAccessors data ) : base( data ) { }

		// ================================================================================
		// Common
		// ================================================================================
		public MemFa MemFa { get { return Data.MemFa; } }
		public MemRa MemRa { get { return Data.MemRa; } }

		public override int Org { get { return Data.OrgRam; } }
		public override int Anz { get { return MemFa.logLiAnz; } }
		/// <summary>
		/// The record size is taken from the offset manager's layout for Offset_LOG_LI, not from a
		/// value kept in MemFa.
		/// </summary>
		public override int Size { get { return (int)Data.OffsetManager.GetOffsetSize<OFF>(); } }

		public override int Ptr
		{
			get { return (int)MemFa.logLiPtr; } 
			internal set { MemFa.logLiPtr = (uint)value; }
		}

		protected override int OnInit_Offsets()
		{
			int 	tmp = 0;

			tmp	+= unused_Size		;

			// The returned length is count times record size; for example, 10 records of 26 bytes
			// give 260 bytes.
			return ( Anz * Size );
		}

		protected override void OnInit_Ptr( int address )
		{
			// The pointer is stored as an absolute address; for example, Org 4096 plus address 260
			// stores 4356.
			MemFa.logLiPtr = (uint)( Org + address );
		}

		protected override DataBlockInfo[] OnInit_Cs()
		{
			DataBlockInfo[] 	ci = {
				new DataBlockInfo( true, 0, 0 ),
			};
			return ( ci );
		}

		// ================================================================================
		// OnDefault
		// ================================================================================
		internal override void OnDefault( int record )
		{
		}

		// ================================================================================
		// OnMerge
		// ================================================================================
		internal override void OnMerge( DataAccessor accessor, DataMergeType type )
		{
			// type is a flag set, so the record is copied only when the eArbeitSp bit is present;
			// other merge kinds leave this record unchanged.
			if( ( type & DataMergeType.eArbeitSp ) != 0 ) {
				// ArbeitSp 
				CopyCurrent( accessor );
			}
		}


		// ================================================================================
		// TYPE: byte[] / const size
		// ================================================================================
		// CopyCurrent
		public void			unused_CopyCurrent( MemLogLiR src )
		{
			if( !unused_IsNull && !src.unused_IsNull ) {
				// The copy happens only when the field exists on both sides, and the converter's
				// result is stored in CurrentModified.
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + unused_Offset, src.Buffer, src.CurrentOffset + src.unused_Offset, unused_Size, src.unused_Size );
			}
		}

		public bool			unused_IsNull { get { return ( false ); } }
		public int			unused_Offset { get { return (int)this.GetOffset<OFF>().unused; } }
		public int			unused_Size { get { return 26; } }

		public byte[]		unused
		{
			get
			{
				if( unused_IsNull ) throw new InvalidOperationException( "MemLogLiR.unused_IsNull" );
                // The getter returns a clone of the 26 bytes, so changing the returned array does
                // not change the record.
                return BufferConverter.Clone( Buffer, CurrentOffset + unused_Offset, unused_Size );
			}
			set
			{
				if( unused_IsNull ) throw new InvalidOperationException( "MemLogLiR.unused_IsNull" );
				// Writes unused_Size bytes, taken from value starting at index 0, into the current
				// record.
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + unused_Offset, value, 0, unused_Size );
			}
		}

	}

}
