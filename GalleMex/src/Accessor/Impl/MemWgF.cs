/*
 * Maps each fixed-size product group record in a flash buffer to typed properties, reading and
 * writing bytes at CurrentOffset plus a per-field offset. OnInit_Offsets builds the record layout
 * from the OFF offset table, adds the four-byte stock unit only when the lager option is set, and
 * stores both the stock-unit offset and the record size in MemFa. Size and bme_Offset read those
 * MemFa values, so they are only meaningful after it has run. OnInit_Ptr then places the table in
 * flash, every setter reports whether the buffer changed through CurrentModified, and OnDefault
 * and OnMerge fill or copy the current record.
 */
using System;

using GalleMex.DataTypes;
using GalleMex.Helper;

using OFF = GalleMex.Offset.Impl.Offset_WG_PRG_SP;

namespace GalleMex.Accessor.Impl
{
	using OFF_WGBITS = GalleMex.Offset.Impl.Offset_WG_PRG_BITS;

	/// <summary>
	/// Accessor for the product group program records kept in flash (the twin of MemPluF for
	/// product groups). The key is the product group number, record index + 1.
	/// </summary>
	public sealed class MemWgF : DataAccessor
	{
		public MemWgF( DataAccessors data ) : base( data ) { }

		// ================================================================================
		// Common
		// ================================================================================
		public MemFa MemFa { get { return Data.MemFa; } }

		public override int Org { get { return Data.OrgFlash; } }
		public override int Anz { get { return MemFa.wgAnz; } }
		/// <summary>
		/// Size is read back from MemFa rather than computed here, so it reflects the layout the
		/// last OnInit_Offsets call published.
		/// </summary>
		public override int Size { get { return MemFa.wgFSize; } }

		public override int Ptr
		{
			get { return (int)MemFa.wgFPtr; }
			internal set { MemFa.wgFPtr = (uint)value; }
		}

		/// <summary>
		/// The program fields, then the stock unit when the lager option is set. The record size
		/// and the stock-unit offset are published to MemFa, as MemPluF does.
		/// </summary>
		protected override int OnInit_Offsets()
		{
			// tmp starts as the total size of the fields in the OFF table, which is also where the
			// stock unit is placed.
			int tmp = this.GetOffsetSize<OFF>();

			MemFa.ofWgBme = (ushort)tmp;
			// If GetOffsetSize returned 5, bme sits at offset 5 and the record grows to 9 bytes;
			// without the lager option the record stays 5 bytes and ofWgBme still holds 5.
			tmp += bme_IsNull ? 0 : bme_Size;

			MemFa.wgFSize = (ushort)tmp;

			// The table length is the record count times the size just stored in MemFa, so wgFSize
			// must be written before this line.
			return ( Anz * Size );
		}

		protected override void OnInit_Ptr( int address )
		{
			// The stored pointer is absolute: the flash origin plus the address passed in,
			// matching what Ptr returns.
			MemFa.wgFPtr = (uint)( Org + address );
		}

		protected override DataBlockInfo[] OnInit_Cs()
		{
			// The whole record table is described by a single DataBlockInfo entry.
			DataBlockInfo[] ba = { new DataBlockInfo( true, 0, 0 ) };
			return ( ba );
		}

		// ================================================================================
		// OnDefault
		// ================================================================================
		internal override void OnDefault( int record )
		{
			// A new product group is a normal sales group with a stock unit of 1.000.
			fkt = 1;
			// The guard is needed because the bme setter throws when the stock-unit field is
			// absent from the layout.
			if( !bme_IsNull ) bme = 1.0m;
		}

		// ================================================================================
		// OnMerge
		// ================================================================================
		internal override void OnMerge( DataAccessor accessor, DataMergeType type )
		{
			// Only merges whose flags include eProgSp copy the record; any other merge type leaves
			// this record unchanged.
			if( ( type & DataMergeType.eProgSp ) != 0 ) {
				CopyCurrent( accessor );
			}
		}



		// ================================================================================
		// TYPE: bits
		// ================================================================================
		public bool			bits_IsNull { get { return ( false ); } }
		public int			bits_Offset { get { return (int)this.GetOffset<OFF>().bits; } }
		public int			bits_Size { get { return 1; } }

		public bits8<OFF_WGBITS>
							bits
		{
			get
			{
				if( bits_IsNull ) throw new InvalidOperationException( "MemWgF.bits_IsNull" );
				// The byte is wrapped in bits8 keyed by OFF_WGBITS, so individual flags are
				// addressed through that offset type.
				return ( new bits8<OFF_WGBITS>( BufferConverter.GetByte( Buffer, CurrentOffset + bits_Offset ) ) );
			}
			set
			{
				if( bits_IsNull ) throw new InvalidOperationException( "MemWgF.bits_IsNull" );
				// The setter writes value.Data as one byte, so every flag in the byte is replaced
				// at once.
				CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + bits_Offset, value.Data );
			}
		}



		// ================================================================================
		// TYPE: byte
		// ================================================================================
		public bool			stgr_IsNull { get { return ( false ); } }
		/// <summary>
		/// The one-byte fields are always present: their IsNull is constant false, so the guards in
		/// their accessors never throw.
		/// </summary>
		public int			stgr_Offset { get { return (int)this.GetOffset<OFF>().stgr; } }
		public int			stgr_Size { get { return 1; } }

		/// <summary>Tax group.</summary>
		public byte			stgr
		{
			get
			{
				if( stgr_IsNull ) throw new InvalidOperationException( "MemWgF.stgr_IsNull" );
				return ( BufferConverter.GetByte( Buffer, CurrentOffset + stgr_Offset ) );
			}
			set
			{
				if( stgr_IsNull ) throw new InvalidOperationException( "MemWgF.stgr_IsNull" );
				CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + stgr_Offset, value );
			}
		}

		public bool			stgrAh_IsNull { get { return ( false ); } }
		public int			stgrAh_Offset { get { return (int)this.GetOffset<OFF>().stgrAh; } }
		public int			stgrAh_Size { get { return 1; } }

		/// <summary>Tax group for take-away sales.</summary>
		public byte			stgrAh
		{
			get
			{
				if( stgrAh_IsNull ) throw new InvalidOperationException( "MemWgF.stgrAh_IsNull" );
				return ( BufferConverter.GetByte( Buffer, CurrentOffset + stgrAh_Offset ) );
			}
			set
			{
				if( stgrAh_IsNull ) throw new InvalidOperationException( "MemWgF.stgrAh_IsNull" );
				CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + stgrAh_Offset, value );
			}
		}

		public bool			keUmsGr_IsNull { get { return ( false ); } }
		public int			keUmsGr_Offset { get { return (int)this.GetOffset<OFF>().keUmsGr; } }
		public int			keUmsGr_Size { get { return 1; } }

		/// <summary>Sales group of the waiter totals (MemKeR keUgr) this product group books into.</summary>
		public byte			keUmsGr
		{
			get
			{
				if( keUmsGr_IsNull ) throw new InvalidOperationException( "MemWgF.keUmsGr_IsNull" );
				return ( BufferConverter.GetByte( Buffer, CurrentOffset + keUmsGr_Offset ) );
			}
			set
			{
				if( keUmsGr_IsNull ) throw new InvalidOperationException( "MemWgF.keUmsGr_IsNull" );
				CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + keUmsGr_Offset, value );
			}
		}

		public bool			fkt_IsNull { get { return ( false ); } }
		public int			fkt_Offset { get { return (int)this.GetOffset<OFF>().fkt; } }
		public int			fkt_Size { get { return 1; } }

		/// <summary>Function of the product group: 1 is a normal sales group.</summary>
		public byte			fkt
		{
			get
			{
				if( fkt_IsNull ) throw new InvalidOperationException( "MemWgF.fkt_IsNull" );
				return ( BufferConverter.GetByte( Buffer, CurrentOffset + fkt_Offset ) );
			}
			set
			{
				if( fkt_IsNull ) throw new InvalidOperationException( "MemWgF.fkt_IsNull" );
				CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + fkt_Offset, value );
			}
		}



		// ================================================================================
		// TYPE: decimal (stock unit)
		// ================================================================================

		/// <summary>
		/// The stock-unit field exists only while the lager software option is set in MemFa.
		/// </summary>
		public bool bme_IsNull
		{
			// The lager flag's bit index comes from the software-option offset table; changing the
			// option changes this result at once, but the record size only on the next
			// OnInit_Offsets.
			get { return !MemFa.softwFo[ this.GetOffset<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().lager ]; }
		}
		public int bme_Offset { get { return ( MemFa.ofWgBme ); } }
		public int bme_Size { get { return ( 4 ); } }

		public decimal bme
		{
			get {
				if( bme_IsNull ) throw new InvalidOperationException( "MemWgF.bme_IsNull" );
				// The value is stored as a 32-bit integer scaled by three decimal places, so the
				// default 1.000 is held as 1000.
				return ( DataConverter.GetInt32Decimal( Buffer, CurrentOffset + bme_Offset, 3, true ) );
			}
			set {
				if( bme_IsNull ) throw new InvalidOperationException( "MemWgF.bme_IsNull" );
				// Writing needs the same scale of three places as reading, or stored stock units
				// would be off by powers of ten.
				CurrentModified = DataConverter.SetInt32Decimal( Buffer, CurrentOffset + bme_Offset, value, 3, true );
			}
		}
	}
}
