/*
 * Reads and writes PLU records in flash, decoding each field from Buffer at CurrentOffset plus
 * that field's offset. OnInit_Offsets computes the record size by adding up the field sizes. It
 * also stores the start of the optional bme field in MemFa.ofPluBme and stores the record size in
 * MemFa.pluFSize, which Size reads, so it has to run before Size or bme_Offset give useful values.
 * Every field follows the same pattern: an IsNull check, an Offset, a Size, a typed property and a
 * CopyCurrent used by OnMerge. OnMerge copies all fields from another MemPluF when a
 * program-memory merge is requested.
 */
using System;

using GalleMex.DataTypes;
using GalleMex.Helper;

using OFF = GalleMex.Offset.Impl.Offset_PLU_PRG_SP;

namespace GalleMex.Accessor.Impl
{
	using OFF_PLUTYP = GalleMex.Offset.Impl.Offset_PLU_TYP;
	using OFF_PLUBITS = GalleMex.Offset.Impl.Offset_PLU_BITS;
	using OFF_DRUCK	= GalleMex.Offset.Impl.Offset_DRUCK;
    using OFF_BERFERN = GalleMex.Offset.Impl.Offset_KA_BER;
    using OFF_BERKASS = GalleMex.Offset.Impl.Offset_KA_BER;

	public sealed class MemPluF : DataAccessor
	{
		public MemPluF( DataAccessors data ) : base( data ) { }

		// ================================================================================
		// Common
		// ================================================================================
		public MemFa MemFa { get { return Data.MemFa; } }

		public override int Org { get { return Data.OrgFlash; } }
		public override int Anz { get { return MemFa.pluAnz; } }
		/// <summary>
		/// Size returns the value OnInit_Offsets stored, so it depends on whether bme was enabled
		/// when initialisation ran.
		/// </summary>
		public override int Size { get { return MemFa.pluFSize; } }

		public override int Ptr
		{
			get { return (int)MemFa.pluFPtr; }
			internal set { MemFa.pluFPtr = (uint)value; }
		}

		protected override int OnInit_Offsets()
		{
			int 	tmp = 0;

			tmp	+= pluNr_Size		;
			tmp	+= typ_Size		;
			tmp	+= bits_Size		;
			tmp	+= frei_Size		;
			tmp	+= pluZielWg_Size	;
			tmp	+= pluPr_Size		;
			tmp	+= pluAuswPr_Size	;
			tmp	+= ppkPos_Size		;
			tmp	+= mplFern_Size		;
			tmp	+= mplKass_Size		;

			// bme's offset is the sum of the ten fixed field sizes, so bme sits directly after
			// them. For example, if typ, pluPr and pluAuswPr are one byte each, the sum is
			// 4+1+1+1+1+1+1+2+2+2 = 16.
			MemFa.ofPluBme = (ushort)tmp; 
      // bme takes space only when its software option is enabled; in the example above a record is
      // 20 bytes with bme and 16 without.
      tmp += bme_IsNull ? 0 : bme_Size;

			MemFa.pluFSize = (ushort)tmp;

			// Size reads the pluFSize written just above, so that assignment must come before this
			// return.
			return ( Anz * Size );
		}

		protected override void OnInit_Ptr( int address )
		{
			// Stores the absolute flash address of the table: the flash origin plus the offset
			// assigned by the caller.
			MemFa.pluFPtr = (uint)( Org + address );
		}

		protected override DataBlockInfo[] OnInit_Cs()
		{
			DataBlockInfo[] ba = { new DataBlockInfo( true, 0, 0 ) };
			return ( ba );
		}


		// ================================================================================
		// Key
		// ================================================================================
		public override ulong Key { get { return pluNr; } set { pluNr = (uint)value; } }

		// ================================================================================
		// OnDefault
		// ================================================================================
		internal override void OnDefault( int record )
		{
			// bme is set only when present, because its setter throws while bme_IsNull is true.
			pluZielWg		= 1;
      if( !bme_IsNull ) bme = 1.0m;
    }

		// ================================================================================
		// OnMerge
		// ================================================================================
		internal override void OnMerge( DataAccessor accessor, DataMergeType type )
		{
			// The cast throws if the accessor is not a MemPluF, so a merge must pair accessors of
			// the same type.
			MemPluF src = (MemPluF)accessor;

			// type is a flag set; only the eProgSp bit triggers the field-by-field copy.
			if( ( type & DataMergeType.eProgSp ) != 0 ) {
				// ProgSp 
				pluNr_CopyCurrent( src );				
				typ_CopyCurrent( src );
				bits_CopyCurrent( src );
				frei_CopyCurrent( src );
				pluZielWg_CopyCurrent( src );
				pluPr_CopyCurrent( src );
				pluAuswPr_CopyCurrent( src );
				ppkPos_CopyCurrent( src );
				mplFern_CopyCurrent( src );
				mplKass_CopyCurrent( src );
        // bme_CopyCurrent does nothing unless both this record and the source record have bme
        // enabled.
        bme_CopyCurrent( src );
      }
		}



		// ================================================================================
		// TYPE: uint
		// ================================================================================

		// CopyCurrent
		public void			pluNr_CopyCurrent( MemPluF src )
		{
			if( !pluNr_IsNull && !src.pluNr_IsNull ) {
				// Copies the field's raw bytes from the source's current record into this one,
				// without decoding them.
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + pluNr_Offset, src.Buffer, src.CurrentOffset + src.pluNr_Offset, pluNr_Size, src.pluNr_Size );
			}
		}

		/// <summary>
		/// This is always false, so the guards in the pluNr accessors never throw; the same holds
		/// for every field except bme.
		/// </summary>
		public bool			pluNr_IsNull { get { return ( false ); } }
		public int			pluNr_Offset { get { return (int)this.GetOffset<OFF>().pluNr; } }
		public int			pluNr_Size { get { return 4; } }

		public uint			pluNr
		{
			get
			{
				if( pluNr_IsNull ) throw new InvalidOperationException( "MemPluF.pluNr_IsNull" );
				// The four bytes are decoded through DataConverter.GetBcdHex32; the setter encodes
				// through the matching SetBcdHex32.
				return ( DataConverter.GetBcdHex32( Buffer, CurrentOffset + pluNr_Offset, true ) );
			}
			set
			{
				if( pluNr_IsNull ) throw new InvalidOperationException( "MemPluF.pluNr_IsNull" );
				CurrentModified = DataConverter.SetBcdHex32( Buffer, CurrentOffset + pluNr_Offset, value, true );
			}
		}



		// ================================================================================
		// TYPE: bits
		// ================================================================================

		// CopyCurrent
		public void			typ_CopyCurrent( MemPluF src )
		{
			if( !typ_IsNull && !src.typ_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + typ_Offset, src.Buffer, src.CurrentOffset + src.typ_Offset, typ_Size, src.typ_Size );
			}
		}

		public bool			typ_IsNull { get { return ( false ); } }
		public int			typ_Offset { get { return (int)this.GetOffset<OFF>().typ; } }
		/// <summary>
		/// The typ size comes from the Offset_PLU_TYP layout rather than being a fixed number.
		/// </summary>
		public int			typ_Size { get { return this.GetOffsetSize<OFF_PLUTYP>(); } }



		// ================================================================================
		// TYPE: b4
		// ================================================================================

		// Member
		public byte			typ_tpluModus
		{
			get
			{
				if( typ_IsNull ) throw new InvalidOperationException( "MemPluF.typ_IsNull" );
				// typ_tpluModus is the low nibble of typ's first byte; for a byte 0x35 it reads 5.
				return ( BufferConverter.GetByteLoNibble( Buffer, CurrentOffset + typ_Offset + 0 * 1 ) );
			}
			set
			{
				if( typ_IsNull ) throw new InvalidOperationException( "MemPluF.typ_IsNull" );
				CurrentModified = BufferConverter.SetByteLoNibble( Buffer, CurrentOffset + typ_Offset + 0 * 1, value );
			}
		}

		// Member
		public byte			typ_saTyp
		{
			get
			{
				if( typ_IsNull ) throw new InvalidOperationException( "MemPluF.typ_IsNull" );
				// typ_saTyp is the high nibble of that same byte, so in the 0x35 example it reads
				// 3.
				return ( BufferConverter.GetByteHiNibble( Buffer, CurrentOffset + typ_Offset + 0 * 1 ) );
			}
			set
			{
				if( typ_IsNull ) throw new InvalidOperationException( "MemPluF.typ_IsNull" );
				CurrentModified = BufferConverter.SetByteHiNibble( Buffer, CurrentOffset + typ_Offset + 0 * 1, value );
			}
		}



		// ================================================================================
		// TYPE: bits
		// ================================================================================

		// CopyCurrent
		public void			bits_CopyCurrent( MemPluF src )
		{
			if( !bits_IsNull && !src.bits_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + bits_Offset, src.Buffer, src.CurrentOffset + src.bits_Offset, bits_Size, src.bits_Size );
			}
		}
	
		// CopyCurrent with mask
		public void			bits_CopyCurrent( MemPluF src, int mask )
		{
			if( !bits_IsNull && !src.bits_IsNull ) {
				// The masked overload passes mask to BufferConverter.CopyBits instead of copying
				// the whole byte.
				CurrentModified = BufferConverter.CopyBits( Buffer, CurrentOffset + bits_Offset, src.Buffer, src.CurrentOffset + src.bits_Offset, mask, bits_Size );
			}
		}

		public bool			bits_IsNull { get { return ( false ); } }
		public int			bits_Offset { get { return (int)this.GetOffset<OFF>().bits; } }
		public int			bits_Size { get { return 1; } }

		public bits8<OFF_PLUBITS>
							bits
		{
			get
			{
				if( bits_IsNull ) throw new InvalidOperationException( "MemPluF.bits_IsNull" );
				// The raw byte is wrapped in a bits8 typed by the Offset_PLU_BITS layout; the
				// setter writes value.Data back as one byte.
				return ( new bits8<OFF_PLUBITS>( BufferConverter.GetByte( Buffer, CurrentOffset + bits_Offset ) ) );
			}
			set
			{
				if( bits_IsNull ) throw new InvalidOperationException( "MemPluF.bits_IsNull" );
				CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + bits_Offset, value.Data );
			}
		}



		// ================================================================================
		// TYPE: uint8
		// ================================================================================

		// CopyCurrent
		public void			frei_CopyCurrent( MemPluF src )
		{
			if( !frei_IsNull && !src.frei_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + frei_Offset, src.Buffer, src.CurrentOffset + src.frei_Offset, frei_Size, src.frei_Size );
			}
		}

		public bool			frei_IsNull { get { return ( false ); } }
		public int			frei_Offset { get { return (int)this.GetOffset<OFF>().frei; } }
		public int			frei_Size { get { return 1; } }

		public byte			frei
		{
			get
			{
				if( frei_IsNull ) throw new InvalidOperationException( "MemPluF.frei_IsNull" );
				return ( BufferConverter.GetByte( Buffer, CurrentOffset + frei_Offset ) );
			}
			set
			{
				if( frei_IsNull ) throw new InvalidOperationException( "MemPluF.frei_IsNull" );
				CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + frei_Offset, value );
			}
		}



		// ================================================================================
		// TYPE: uint8
		// ================================================================================

		// CopyCurrent
		public void			pluZielWg_CopyCurrent( MemPluF src )
		{
			if( !pluZielWg_IsNull && !src.pluZielWg_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + pluZielWg_Offset, src.Buffer, src.CurrentOffset + src.pluZielWg_Offset, pluZielWg_Size, src.pluZielWg_Size );
			}
		}

		public bool			pluZielWg_IsNull { get { return ( false ); } }
		public int			pluZielWg_Offset { get { return (int)this.GetOffset<OFF>().pluZielWg; } }
		public int			pluZielWg_Size { get { return 1; } }

		public byte			pluZielWg
		{
			get
			{
				if( pluZielWg_IsNull ) throw new InvalidOperationException( "MemPluF.pluZielWg_IsNull" );
				return ( BufferConverter.GetByte( Buffer, CurrentOffset + pluZielWg_Offset ) );
			}
			set
			{
				if( pluZielWg_IsNull ) throw new InvalidOperationException( "MemPluF.pluZielWg_IsNull" );
				CurrentModified = BufferConverter.SetByte( Buffer, CurrentOffset + pluZielWg_Offset, value );
			}
		}



		// ================================================================================
		// TYPE: b4
		// ================================================================================

		// CopyCurrent
		public void			pluPr_CopyCurrent( MemPluF src )
		{
			if( !pluPr_IsNull && !src.pluPr_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + pluPr_Offset, src.Buffer, src.CurrentOffset + src.pluPr_Offset, pluPr_Size, src.pluPr_Size );
			}
		}

		public bool			pluPr_IsNull { get { return ( false ); } }
		public int			pluPr_Offset { get { return (int)this.GetOffset<OFF>().pluPr; } }
		/// <summary>
		/// pluPr and pluAuswPr both use the Offset_DRUCK layout, and each is split into nibbles in
		/// its first byte.
		/// </summary>
		public int			pluPr_Size { get { return this.GetOffsetSize<OFF_DRUCK>(); } }

		// Member
		public byte			pluPr_nr
		{
			get
			{
				if( pluPr_IsNull ) throw new InvalidOperationException( "MemPluF.pluPr_IsNull" );
				// pluPr_nr is the low nibble of the first pluPr byte, and pluPr_typ below is the
				// high nibble of that byte.
				return ( BufferConverter.GetByteLoNibble( Buffer, CurrentOffset + pluPr_Offset + 0 * 1 ) );
			}
			set
			{
				if( pluPr_IsNull ) throw new InvalidOperationException( "MemPluF.pluPr_IsNull" );
				CurrentModified = BufferConverter.SetByteLoNibble( Buffer, CurrentOffset + pluPr_Offset + 0 * 1, value );
			}
		}

		// Member
		public byte			pluPr_typ
		{
			get
			{
				if( pluPr_IsNull ) throw new InvalidOperationException( "MemPluF.pluPr_IsNull" );
				return ( BufferConverter.GetByteHiNibble( Buffer, CurrentOffset + pluPr_Offset + 0 * 1 ) );
			}
			set
			{
				if( pluPr_IsNull ) throw new InvalidOperationException( "MemPluF.pluPr_IsNull" );
				CurrentModified = BufferConverter.SetByteHiNibble( Buffer, CurrentOffset + pluPr_Offset + 0 * 1, value );
			}
		}



		// ================================================================================
		// TYPE: b4
		// ================================================================================

		// CopyCurrent
		public void			pluAuswPr_CopyCurrent( MemPluF src )
		{
			if( !pluAuswPr_IsNull && !src.pluAuswPr_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + pluAuswPr_Offset, src.Buffer, src.CurrentOffset + src.pluAuswPr_Offset, pluAuswPr_Size, src.pluAuswPr_Size );
			}
		}

		public bool			pluAuswPr_IsNull { get { return ( false ); } }
		public int			pluAuswPr_Offset { get { return (int)this.GetOffset<OFF>().pluAuswPr; } }
		/// <summary>
		/// Same layout and nibble split as pluPr, applied at pluAuswPr's offset.
		/// </summary>
		public int			pluAuswPr_Size { get { return this.GetOffsetSize<OFF_DRUCK>(); } }

		// Member
		public byte			pluAuswPr_nr
		{
			get
			{
				if( pluAuswPr_IsNull ) throw new InvalidOperationException( "MemPluF.pluAuswPr_IsNull" );
				return ( BufferConverter.GetByteLoNibble( Buffer, CurrentOffset + pluAuswPr_Offset + 0 * 1 ) );
			}
			set
			{
				if( pluAuswPr_IsNull ) throw new InvalidOperationException( "MemPluF.pluAuswPr_IsNull" );
				CurrentModified = BufferConverter.SetByteLoNibble( Buffer, CurrentOffset + pluAuswPr_Offset + 0 * 1, value );
			}
		}

		// Member
		public byte			pluAuswPr_typ
		{
			get
			{
				if( pluAuswPr_IsNull ) throw new InvalidOperationException( "MemPluF.pluAuswPr_IsNull" );
				return ( BufferConverter.GetByteHiNibble( Buffer, CurrentOffset + pluAuswPr_Offset + 0 * 1 ) );
			}
			set
			{
				if( pluAuswPr_IsNull ) throw new InvalidOperationException( "MemPluF.pluAuswPr_IsNull" );
				CurrentModified = BufferConverter.SetByteHiNibble( Buffer, CurrentOffset + pluAuswPr_Offset + 0 * 1, value );
			}
		}



		// ================================================================================
		// TYPE: uint16
		// ================================================================================

		// CopyCurrent
		public void			ppkPos_CopyCurrent( MemPluF src )
		{
			if( !ppkPos_IsNull && !src.ppkPos_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + ppkPos_Offset, src.Buffer, src.CurrentOffset + src.ppkPos_Offset, ppkPos_Size, src.ppkPos_Size );
			}
		}

		public bool			ppkPos_IsNull { get { return ( false ); } }
		public int			ppkPos_Offset { get { return (int)this.GetOffset<OFF>().ppkPos; } }
		public int			ppkPos_Size { get { return 2; } }

		public ushort		ppkPos
		{
			get
			{
				if( ppkPos_IsNull ) throw new InvalidOperationException( "MemPluF.ppkPos_IsNull" );
				// The two bytes are read as an unsigned 16-bit value; the setter writes back with
				// the same flag.
				return ( BufferConverter.GetUInt16( Buffer, CurrentOffset + ppkPos_Offset, true ) );
			}
			set
			{
				if( ppkPos_IsNull ) throw new InvalidOperationException( "MemPluF.ppkPos_IsNull" );
				CurrentModified = BufferConverter.SetUInt16( Buffer, CurrentOffset + ppkPos_Offset, value, true );
			}
		}



		// ================================================================================
		// TYPE: bits
		// ================================================================================

		// CopyCurrent
		public void			mplFern_CopyCurrent( MemPluF src )
		{
			if( !mplFern_IsNull && !src.mplFern_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + mplFern_Offset, src.Buffer, src.CurrentOffset + src.mplFern_Offset, mplFern_Size, src.mplFern_Size );
			}
		}
	
		// CopyCurrent with mask
		public void			mplFern_CopyCurrent( MemPluF src, int mask )
		{
			if( !mplFern_IsNull && !src.mplFern_IsNull ) {
				// The masked overload passes mask and the full two-byte size to
				// BufferConverter.CopyBits.
				CurrentModified = BufferConverter.CopyBits( Buffer, CurrentOffset + mplFern_Offset, src.Buffer, src.CurrentOffset + src.mplFern_Offset, mask, mplFern_Size );
			}
		}

		public bool			mplFern_IsNull { get { return ( false ); } }
		public int			mplFern_Offset { get { return (int)this.GetOffset<OFF>().mplFern; } }
		public int			mplFern_Size { get { return 2; } }

		/// <summary>
		/// OFF_BERFERN and OFF_BERKASS both alias Offset_KA_BER, so mplFern and mplKass share the
		/// same bit layout.
		/// </summary>
		public bits16<OFF_BERFERN>
							mplFern
		{
			get
			{
				if( mplFern_IsNull ) throw new InvalidOperationException( "MemPluF.mplFern_IsNull" );
				// Both bytes are read as one UInt16 and wrapped in a bits16; the setter writes
				// value.Data back as a UInt16.
				return ( new bits16<OFF_BERFERN>( BufferConverter.GetUInt16( Buffer, CurrentOffset + mplFern_Offset, true ) ) );
			}
			set
			{
				if( mplFern_IsNull ) throw new InvalidOperationException( "MemPluF.mplFern_IsNull" );
				CurrentModified = BufferConverter.SetUInt16( Buffer, CurrentOffset + mplFern_Offset, value.Data, true );
			}
		}



		// ================================================================================
		// TYPE: bits
		// ================================================================================

		// CopyCurrent
		public void			mplKass_CopyCurrent( MemPluF src )
		{
			if( !mplKass_IsNull && !src.mplKass_IsNull ) {
				CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + mplKass_Offset, src.Buffer, src.CurrentOffset + src.mplKass_Offset, mplKass_Size, src.mplKass_Size );
			}
		}
	
		// CopyCurrent with mask
		public void			mplKass_CopyCurrent( MemPluF src, int mask )
		{
			if( !mplKass_IsNull && !src.mplKass_IsNull ) {
				CurrentModified = BufferConverter.CopyBits( Buffer, CurrentOffset + mplKass_Offset, src.Buffer, src.CurrentOffset + src.mplKass_Offset, mask, mplKass_Size );
			}
		}

		public bool			mplKass_IsNull { get { return ( false ); } }
		public int			mplKass_Offset { get { return (int)this.GetOffset<OFF>().mplKass; } }
		public int			mplKass_Size { get { return 2; } }

		public bits16<OFF_BERKASS>
							mplKass
		{
			get
			{
				if( mplKass_IsNull ) throw new InvalidOperationException( "MemPluF.mplKass_IsNull" );
				// Decoded exactly like mplFern, but at mplKass's own offset.
				return ( new bits16<OFF_BERKASS>( BufferConverter.GetUInt16( Buffer, CurrentOffset + mplKass_Offset, true ) ) );
			}
			set
			{
				if( mplKass_IsNull ) throw new InvalidOperationException( "MemPluF.mplKass_IsNull" );
				CurrentModified = BufferConverter.SetUInt16( Buffer, CurrentOffset + mplKass_Offset, value.Data, true );
			}
		}


    // ================================================================================
    // Base: mempluF BME
    // ================================================================================

    // CopyCurrent
    public void bme_CopyCurrent( MemPluF src )
    {
      if( !bme_IsNull && !src.bme_IsNull ) {
        CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + bme_Offset, src.Buffer, src.CurrentOffset + src.bme_Offset, bme_Size, src.bme_Size );
      }
    }

    public bool bme_IsNull
    {
      get { 
        // bme counts as absent when the MemFa.softwFo flag at the Offset_VBD_SOFT_FO lager index
        // is not set; OnInit_Offsets and OnDefault both check this.
        if( !MemFa.softwFo[ this.GetOffset<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().lager ] ) return ( true );
        return ( false );
      }
    }
    /// <summary>
    /// Unlike the other fields, bme's offset comes from MemFa.ofPluBme, computed in OnInit_Offsets,
    /// and not from the Offset_PLU_PRG_SP layout.
    /// </summary>
    public int bme_Offset { get { return ( MemFa.ofPluBme ); } }
    public int bme_Size { get { return ( 4 ); } }

    public decimal bme
    {
      get {
        if( bme_IsNull ) throw new InvalidOperationException( "MemPluF.bme_IsNull" );
        // The value is read from four bytes through DataConverter.GetInt32Decimal with the
        // argument 3; the setter encodes with the same argument.
        return ( DataConverter.GetInt32Decimal( Buffer, CurrentOffset + bme_Offset, 3, true ) );
      }
      set {
        if( bme_IsNull ) throw new InvalidOperationException( "MemPluF.bme_IsNull" );
        CurrentModified = DataConverter.SetInt32Decimal( Buffer, CurrentOffset + bme_Offset, value, 3, true );
      }
    }

  }
}
