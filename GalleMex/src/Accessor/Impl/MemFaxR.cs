/*
 * Exposes fixed-size records in the RAM region, with their count, record size and start pointer
 * kept in the shared MemFa object from Data. OnInit_Offsets and OnInit_Ptr write the size and the
 * absolute start into MemFa, and Size and Ptr read them back from there. Each record is one raw
 * 640-byte block, reached through unused at CurrentOffset in Buffer.
 */
using System;

namespace GalleMex.Accessor.Impl
{
	public sealed class MemFaxR : DataAccessor
	{
		public MemFaxR( DataAccessors data )
			: base( data )
		{
		}

		public MemFa MemFa
		{
			get
			{
				return Data.MemFa;
			}
		}

		public MemRa MemRa
		{
			get
			{
				return Data.MemRa;
			}
		}

		public override int Org
		{
			get
			{
				return Data.OrgRam;
			}
		}

		public override int Anz
		{
			get
			{
				return MemFa.faxMinAnz;
			}
		}

		public override int Size
		{
			get
			{
				return MemFa.faxMaxSize;
			}
		}

		public override int Ptr
		{
			get
			{
				return (int)MemFa.faxPtr;
			}
			internal set
			{
				MemFa.faxPtr = (uint)value;
			}
		}

		protected override int OnInit_Offsets()
		{
			int sizeOf = 0;
			// The record is a single 640-byte block. faxMaxSize must be written before the return
			// below, because Size reads it back; with a faxMinAnz of 3 the result is 3 * 640 =
			// 1920 bytes.
			sizeOf += unused_Size;
			MemFa.faxMaxSize = (ushort)sizeOf;

			return Anz * Size;
		}

		protected override void OnInit_Ptr(int address)
		{
			MemFa.faxPtr = (uint)( Org + address );
		}

		protected override Helper.DataBlockInfo[] OnInit_Cs()
		{
			Helper.DataBlockInfo[] infos = new Helper.DataBlockInfo[] 
			{
				new Helper.DataBlockInfo( true, 0, 0 ),
			};
			return infos;
		}

		internal override void OnDefault( int record )
		{
			// Only record 0 gets a default: its first four bytes at CurrentOffset are set to
			// 0xFFFFFFFF, and other records are left untouched here.
			if( record == 0 )
			{
				Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset, UInt32.MaxValue, false );
			}
		}

		internal override void OnMerge( DataAccessor accessor, Helper.DataMergeType type )
		{
			// type is a flag set, and the whole current record is copied from accessor only when
			// eArbeitSp is among the flags.
			if( ( type & Helper.DataMergeType.eArbeitSp ) != 0 )
			{
				CopyCurrent( accessor );
			}
		}

		#region unused

		public void unused_CopyCurrent( MemFaxR src )
		{
			if( !unused_IsNull && !src.unused_IsNull )
			{
				CurrentModified = Helper.BufferConverter.Copy( Buffer, CurrentOffset + unused_Offset, src.Buffer, src.CurrentOffset + src.unused_Offset, unused_Size, src.unused_Size );
			}
		}

		public bool unused_IsNull
		{
			get
			{
				// Always false, so the guards in unused never throw.
				return false;
			}
		}

		public int unused_Offset
		{
			get
			{
				return ( int )GetOffset<Offset.Impl.Offset_FAX_SP>().unused;
			}
		}

		public int unused_Size
		{
			get
			{
				return 640;
			}
		}

		public byte[] unused
		{
			get
			{
				if( unused_IsNull )
				{
					throw new InvalidOperationException( "MemFaxR.unused_IsNull" );
				}
				return Helper.BufferConverter.Clone( Buffer, CurrentOffset + unused_Offset, unused_Size );
			}
			set
			{
				if( unused_IsNull )
				{
					throw new InvalidOperationException( "MemFaxR.unused_IsNull" );
				}
				CurrentModified = Helper.BufferConverter.Copy( Buffer, CurrentOffset + unused_Offset, value, 0, unused_Size );
			}
		}

		#endregion
	}
}
