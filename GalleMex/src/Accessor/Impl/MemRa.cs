/*
 * Exposes one fixed region of RAM as a single-record typed view over a shared byte buffer, with
 * each field read and written at the record's current offset plus a layout offset from Offset_RA.
 * Most fields come as a group: a fixed IsNull flag, a layout offset, a byte size, a typed
 * getter/setter and a CopyCurrent method. Setters and copies report through CurrentModified.
 * OnMerge copies groups of fields from another MemRa, chosen by DataMergeType flags, and OnInit_Cs
 * names the two byte ranges that sit in front of the fields fiSp_cs and gt31cs. Decimal values are
 * scaled using MemFa.nksDruck, so those fields depend on the MemFa accessor in the same
 * DataAccessors.
 */
namespace GalleMex.Accessor.Impl
{
    using System;
    using GalleMex;
    using GalleMex.DataTypes;
    using GalleMex.Helper;
    using GalleMex.Offset.Impl;
    
    /// <summary>
    /// Accessor for a memory area that has exactly one record, starting at Data.OrgRam and sized by
    /// the Offset_RA layout. All field positions come from the offset manager, so a layout change
    /// moves fields without changes here.
    /// </summary>
    public sealed class MemRa : DataAccessor
    {
        /// <summary>
        /// The DataAccessors container passed in provides the buffer, the RAM origin, the offset
        /// manager, the code page and the MemFa accessor that this class reads.
        /// </summary>
        public MemRa( DataAccessors data )
            : base( data )
        {
        }

        /// <summary>
        /// Sibling accessor from the same container. Its nksDruck value sets the scale for every
        /// decimal field here (fiSp_gtSp and the gt31gt entries), so changing it changes how the
        /// stored integers are read back.
        /// </summary>
        public MemFa MemFa
        {
            get { return Data.MemFa; }
        }

        /// <summary>
        /// Start address of this area, taken from the container's RAM origin instead of a value of
        /// its own.
        /// </summary>
        public override int Org
        {
            get { return Data.OrgRam; }
        }

        /// <summary>
        /// The area always has one record, so the record count never changes and there is no record
        /// index to walk.
        /// </summary>
        public override int Anz
        {
            get { return 1; }
        }

        /// <summary>
        /// Record size is the size of the whole Offset_RA layout, narrowed to int. With Anz fixed
        /// at 1 it is also the size of the whole area.
        /// </summary>
        public override int Size
        {
            get { return ( int )Data.OffsetManager.GetOffsetSize<Offset_RA>(); }
        }

        /// <summary>
        /// The pointer is tied to Org: reading it always returns the RAM origin.
        /// </summary>
        public override int Ptr
        {
            get { return Org; }
            // Any attempt to move the pointer throws NotImplementedException, because this area
            // always starts at the RAM origin.
            internal set
            {
                throw new NotImplementedException( "Keine Pointeränderung möglich, da dieser Speicherbereich den gesammten Ramspeicher beschreibt. Der Pointer ist die Anfangsadresse des Ramspeichers." );
            }
        }

        /// <summary>
        /// Total bytes claimed by the area: count times record size, which here equals Size because
        /// Anz is 1.
        /// </summary>
        protected override int OnInit_Offsets()
        {
            return Anz * Size;
        }

        /// <summary>
        /// The address is ignored, since Ptr is always derived from Org and never stored.
        /// </summary>
        protected override void OnInit_Ptr( int address )
        {
        }

        /// <summary>
        /// Returns two byte ranges, each given as a flag, a start offset and a length. The length
        /// is the distance from the first field to the start of the matching cs field. That is
        /// positive only while Offset_RA places fiSp_cs after fiSp_berNr and gt31cs after gt31gt.
        /// </summary>
        protected override DataBlockInfo[] OnInit_Cs()
        {
            // Example: if fiSp_berNr were at 100 and fiSp_cs at 110, the first range would be 10
            // bytes starting at 100, ending just before fiSp_cs. The second range gets its length
            // the same way, from gt31gt to gt31cs.
            return new GalleMex.Helper.DataBlockInfo[] { new DataBlockInfo( false, fiSp_berNr_Offset, fiSp_cs_Offset - fiSp_berNr_Offset ), new DataBlockInfo( true, gt31gt_Offset, gt31cs_Offset - gt31gt_Offset ) };
        }

        /// <summary>
        /// Empty body, so asking this area to reset a record to defaults changes no bytes.
        /// </summary>
        internal override void OnDefault(int record)
        {
        }

        /// <summary>
        /// Copies selected fields from another accessor's current record into this one's current
        /// record. The flags can be combined, and each set flag adds its own group. A type with no
        /// matching flag copies nothing.
        /// </summary>
        internal override void OnMerge(DataAccessor accessor, DataMergeType type)
        {
            // A direct cast, so passing an accessor that is not a MemRa throws
            // InvalidCastException before anything is copied.
            MemRa src = ( MemRa )accessor;

            // Program-memory group: cash-register number and both logo blocks (eight text lines
            // each).
            if( ( type & DataMergeType.eProgSp ) != 0 )
            {
                kaNr_CopyCurrent( src );
                bonAlogo_CopyCurrent( src );
                bonSlogo_CopyCurrent( src );
            }

            // Working-memory group: clock value, running receipt and invoice counters, kaNrFrei,
            // the journal, fault-list and log pointers, and the log-list counters. Each is copied
            // on its own, so other bytes in the record keep their values.
            if( ( type & DataMergeType.eArbeitSp ) != 0 )
            {
                datenZeit_CopyCurrent( src );
                lfdBonNr_CopyCurrent( src );
                lfdRechNr_CopyCurrent( src );
                kaNrFrei_CopyCurrent( src );
                jourAktPtr_CopyCurrent( src );
                stoeLiAktPtr_CopyCurrent( src );
                logBuAktPtr_CopyCurrent( src );
                jourAktAnfPtr_CopyCurrent( src );
                jourPollPtr_CopyCurrent( src );
                tiZiReBerZeit_CopyCurrent( src );
                logLiAktPtr_CopyCurrent( src );
                logLiZae_CopyCurrent( src );
                logLiInf_CopyCurrent( src );
            }

            // Revenue-memory group. The cs fields fiSp_cs and gt31cs are copied in the same branch
            // as the fields that start the ranges OnInit_Cs lists in front of them. Those fields
            // and their cs values therefore always move together.
            if( ( type & DataMergeType.eUmsatzSp ) != 0 )
            {
                fiSp_berNr_CopyCurrent( src );
                fiSp_z1Sp_CopyCurrent( src );
                fiSp_z2Sp_CopyCurrent( src );
                fiSp_gtSp_CopyCurrent( src );
                fiSp_cs_CopyCurrent( src );
                gt31gt_CopyCurrent( src );
                gt31cs_CopyCurrent( src );
            }
        }
    
        
        /// <summary>
        /// Raw byte copy of one field from src's current record. Both sides' offsets and sizes are
        /// passed, and they match because both are MemRa. Every other *_CopyCurrent method follows
        /// this same pattern.
        /// </summary>
        public void kaNr_CopyCurrent( MemRa src )
        {
            // IsNull is fixed to false for both sides, so this guard never skips the copy. It
            // keeps the same shape as fields that can be absent.
            if (!kaNr_IsNull && !src.kaNr_IsNull)
            {
                // CurrentModified is set to whatever Copy returns. A later copy or setter assigns
                // it again.
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + kaNr_Offset, src.Buffer, src.CurrentOffset + src.kaNr_Offset, kaNr_Size, src.kaNr_Size );
            }
        }
        
        /// <summary>
        /// Fixed to false, so the getter and setter of kaNr never throw the
        /// InvalidOperationException they check for.
        /// </summary>
        public bool kaNr_IsNull
        {
            get { return false; }
        }
        
        /// <summary>
        /// Position of the field inside one record. CurrentOffset is added on every access to reach
        /// the record in the buffer.
        /// </summary>
        public int kaNr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().kaNr; }
        }
        
        /// <summary>
        /// One byte, matching the Byte type read and written below.
        /// </summary>
        public int kaNr_Size
        {
            get { return 1; }
        }
        
        /// <summary>
        /// Reads or writes the single byte at the record offset plus the field offset. No
        /// conversion and no range check beyond what BufferConverter does.
        /// </summary>
        public Byte kaNr
        {
            get { if( kaNr_IsNull ) throw new InvalidOperationException( "MemRa.kaNr_IsNull" ); return GalleMex.Helper.BufferConverter.GetByte( Buffer, CurrentOffset + kaNr_Offset ); }
            set { if( kaNr_IsNull ) throw new InvalidOperationException( "MemRa.kaNr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetByte( Buffer, CurrentOffset + kaNr_Offset, value ); }
        }
        
        /// <summary>
        /// Copies kaNrFrei. OnMerge calls this in the working-memory group, not alongside kaNr in
        /// the program-memory group.
        /// </summary>
        public void kaNrFrei_CopyCurrent( MemRa src )
        {
            if (!kaNrFrei_IsNull && !src.kaNrFrei_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + kaNrFrei_Offset, src.Buffer, src.CurrentOffset + src.kaNrFrei_Offset, kaNrFrei_Size, src.kaNrFrei_Size );
            }
        }
        
        public bool kaNrFrei_IsNull
        {
            get { return false; }
        }
        
        public int kaNrFrei_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().kaNrFrei; }
        }
        
        public int kaNrFrei_Size
        {
            get { return 1; }
        }
        
        public Byte kaNrFrei
        {
            get { if( kaNrFrei_IsNull ) throw new InvalidOperationException( "MemRa.kaNrFrei_IsNull" ); return GalleMex.Helper.BufferConverter.GetByte( Buffer, CurrentOffset + kaNrFrei_Offset ); }
            set { if( kaNrFrei_IsNull ) throw new InvalidOperationException( "MemRa.kaNrFrei_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetByte( Buffer, CurrentOffset + kaNrFrei_Offset, value ); }
        }
        
        /// <summary>
        /// Each *_CopyCurrent method from here to the end follows the kaNr pattern. Only the offset
        /// and size properties they read differ.
        /// </summary>
        public void jourAktPtr_CopyCurrent( MemRa src )
        {
            if (!jourAktPtr_IsNull && !src.jourAktPtr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + jourAktPtr_Offset, src.Buffer, src.CurrentOffset + src.jourAktPtr_Offset, jourAktPtr_Size, src.jourAktPtr_Size );
            }
        }
        
        public bool jourAktPtr_IsNull
        {
            get { return false; }
        }
        
        public int jourAktPtr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().jourAktPtr; }
        }
        
        /// <summary>
        /// Four bytes, matching the UInt32 read and written with the same trailing true flag used
        /// by every multi-byte integer field in this class.
        /// </summary>
        public int jourAktPtr_Size
        {
            get { return 4; }
        }
        
        /// <summary>
        /// Reads or writes a 4-byte unsigned value at the record offset plus the field offset. The
        /// stoeLiAktPtr, logBuAktPtr, jourAktAnfPtr, jourPollPtr, logLiAktPtr, logLiZae, logLiInf
        /// and lfdRechNr properties do the same with their own offsets.
        /// </summary>
        public UInt32 jourAktPtr
        {
            get { if( jourAktPtr_IsNull ) throw new InvalidOperationException( "MemRa.jourAktPtr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + jourAktPtr_Offset, true ); }
            set { if( jourAktPtr_IsNull ) throw new InvalidOperationException( "MemRa.jourAktPtr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + jourAktPtr_Offset, value, true ); }
        }
        
        public void stoeLiAktPtr_CopyCurrent( MemRa src )
        {
            if (!stoeLiAktPtr_IsNull && !src.stoeLiAktPtr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + stoeLiAktPtr_Offset, src.Buffer, src.CurrentOffset + src.stoeLiAktPtr_Offset, stoeLiAktPtr_Size, src.stoeLiAktPtr_Size );
            }
        }
        
        public bool stoeLiAktPtr_IsNull
        {
            get { return false; }
        }
        
        public int stoeLiAktPtr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().stoeLiAktPtr; }
        }
        
        public int stoeLiAktPtr_Size
        {
            get { return 4; }
        }
        
        public UInt32 stoeLiAktPtr
        {
            get { if( stoeLiAktPtr_IsNull ) throw new InvalidOperationException( "MemRa.stoeLiAktPtr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + stoeLiAktPtr_Offset, true ); }
            set { if( stoeLiAktPtr_IsNull ) throw new InvalidOperationException( "MemRa.stoeLiAktPtr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + stoeLiAktPtr_Offset, value, true ); }
        }
        
        public void logBuAktPtr_CopyCurrent( MemRa src )
        {
            if (!logBuAktPtr_IsNull && !src.logBuAktPtr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + logBuAktPtr_Offset, src.Buffer, src.CurrentOffset + src.logBuAktPtr_Offset, logBuAktPtr_Size, src.logBuAktPtr_Size );
            }
        }
        
        public bool logBuAktPtr_IsNull
        {
            get { return false; }
        }
        
        public int logBuAktPtr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().logBuAktPtr; }
        }
        
        public int logBuAktPtr_Size
        {
            get { return 4; }
        }
        
        public UInt32 logBuAktPtr
        {
            get { if( logBuAktPtr_IsNull ) throw new InvalidOperationException( "MemRa.logBuAktPtr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + logBuAktPtr_Offset, true ); }
            set { if( logBuAktPtr_IsNull ) throw new InvalidOperationException( "MemRa.logBuAktPtr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + logBuAktPtr_Offset, value, true ); }
        }
        
        public void jourAktAnfPtr_CopyCurrent( MemRa src )
        {
            if (!jourAktAnfPtr_IsNull && !src.jourAktAnfPtr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + jourAktAnfPtr_Offset, src.Buffer, src.CurrentOffset + src.jourAktAnfPtr_Offset, jourAktAnfPtr_Size, src.jourAktAnfPtr_Size );
            }
        }
        
        public bool jourAktAnfPtr_IsNull
        {
            get { return false; }
        }
        
        public int jourAktAnfPtr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().jourAktAnfPtr; }
        }
        
        public int jourAktAnfPtr_Size
        {
            get { return 4; }
        }
        
        public UInt32 jourAktAnfPtr
        {
            get { if( jourAktAnfPtr_IsNull ) throw new InvalidOperationException( "MemRa.jourAktAnfPtr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + jourAktAnfPtr_Offset, true ); }
            set { if( jourAktAnfPtr_IsNull ) throw new InvalidOperationException( "MemRa.jourAktAnfPtr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + jourAktAnfPtr_Offset, value, true ); }
        }
        
        public void jourPollPtr_CopyCurrent( MemRa src )
        {
            if (!jourPollPtr_IsNull && !src.jourPollPtr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + jourPollPtr_Offset, src.Buffer, src.CurrentOffset + src.jourPollPtr_Offset, jourPollPtr_Size, src.jourPollPtr_Size );
            }
        }
        
        public bool jourPollPtr_IsNull
        {
            get { return false; }
        }
        
        public int jourPollPtr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().jourPollPtr; }
        }
        
        public int jourPollPtr_Size
        {
            get { return 4; }
        }
        
        public UInt32 jourPollPtr
        {
            get { if( jourPollPtr_IsNull ) throw new InvalidOperationException( "MemRa.jourPollPtr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + jourPollPtr_Offset, true ); }
            set { if( jourPollPtr_IsNull ) throw new InvalidOperationException( "MemRa.jourPollPtr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + jourPollPtr_Offset, value, true ); }
        }
        
        /// <summary>
        /// Copies the raw bytes of the time value without converting, so the copy keeps the stored
        /// form even if it would not convert into a valid DateTime.
        /// </summary>
        public void tiZiReBerZeit_CopyCurrent( MemRa src )
        {
            if (!tiZiReBerZeit_IsNull && !src.tiZiReBerZeit_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + tiZiReBerZeit_Offset, src.Buffer, src.CurrentOffset + src.tiZiReBerZeit_Offset, tiZiReBerZeit_Size, src.tiZiReBerZeit_Size );
            }
        }
        
        public bool tiZiReBerZeit_IsNull
        {
            get { return false; }
        }
        
        public int tiZiReBerZeit_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().tiZiReBerZeit; }
        }
        
        /// <summary>
        /// The size comes from the Offset_ZEIT layout, not a fixed number, so the copy length
        /// follows that layout.
        /// </summary>
        public int tiZiReBerZeit_Size
        {
            get { return GetOffsetSize<Offset_ZEIT>(); }
        }
        
        /// <summary>
        /// Goes through DataConverter rather than BufferConverter, so the stored time layout is
        /// turned into a DateTime on read and back on write.
        /// </summary>
        public DateTime tiZiReBerZeit
        {
            get { if( tiZiReBerZeit_IsNull ) throw new InvalidOperationException( "MemRa.tiZiReBerZeit_IsNull" ); return GalleMex.Helper.DataConverter.GetDateTime( Buffer, CurrentOffset + tiZiReBerZeit_Offset ); }
            set { if( tiZiReBerZeit_IsNull ) throw new InvalidOperationException( "MemRa.tiZiReBerZeit_IsNull" ); CurrentModified = GalleMex.Helper.DataConverter.SetDateTime( Buffer, CurrentOffset + tiZiReBerZeit_Offset, value ); }
        }
        
        public void logLiAktPtr_CopyCurrent( MemRa src )
        {
            if (!logLiAktPtr_IsNull && !src.logLiAktPtr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + logLiAktPtr_Offset, src.Buffer, src.CurrentOffset + src.logLiAktPtr_Offset, logLiAktPtr_Size, src.logLiAktPtr_Size );
            }
        }
        
        public bool logLiAktPtr_IsNull
        {
            get { return false; }
        }
        
        public int logLiAktPtr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().logLiAktPtr; }
        }
        
        public int logLiAktPtr_Size
        {
            get { return 4; }
        }
        
        public UInt32 logLiAktPtr
        {
            get { if( logLiAktPtr_IsNull ) throw new InvalidOperationException( "MemRa.logLiAktPtr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + logLiAktPtr_Offset, true ); }
            set { if( logLiAktPtr_IsNull ) throw new InvalidOperationException( "MemRa.logLiAktPtr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + logLiAktPtr_Offset, value, true ); }
        }
        
        public void logLiZae_CopyCurrent( MemRa src )
        {
            if (!logLiZae_IsNull && !src.logLiZae_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + logLiZae_Offset, src.Buffer, src.CurrentOffset + src.logLiZae_Offset, logLiZae_Size, src.logLiZae_Size );
            }
        }
        
        public bool logLiZae_IsNull
        {
            get { return false; }
        }
        
        public int logLiZae_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().logLiZae; }
        }
        
        public int logLiZae_Size
        {
            get { return 4; }
        }
        
        public UInt32 logLiZae
        {
            get { if( logLiZae_IsNull ) throw new InvalidOperationException( "MemRa.logLiZae_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + logLiZae_Offset, true ); }
            set { if( logLiZae_IsNull ) throw new InvalidOperationException( "MemRa.logLiZae_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + logLiZae_Offset, value, true ); }
        }
        
        public void logLiInf_CopyCurrent( MemRa src )
        {
            if (!logLiInf_IsNull && !src.logLiInf_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + logLiInf_Offset, src.Buffer, src.CurrentOffset + src.logLiInf_Offset, logLiInf_Size, src.logLiInf_Size );
            }
        }
        
        public bool logLiInf_IsNull
        {
            get { return false; }
        }
        
        public int logLiInf_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().logLiInf; }
        }
        
        public int logLiInf_Size
        {
            get { return 4; }
        }
        
        public UInt32 logLiInf
        {
            get { if( logLiInf_IsNull ) throw new InvalidOperationException( "MemRa.logLiInf_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + logLiInf_Offset, true ); }
            set { if( logLiInf_IsNull ) throw new InvalidOperationException( "MemRa.logLiInf_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + logLiInf_Offset, value, true ); }
        }
        
        /// <summary>
        /// Copied first in the working-memory group. Order matters only for CurrentModified, which
        /// is left holding the result of the last copy.
        /// </summary>
        public void datenZeit_CopyCurrent( MemRa src )
        {
            if (!datenZeit_IsNull && !src.datenZeit_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + datenZeit_Offset, src.Buffer, src.CurrentOffset + src.datenZeit_Offset, datenZeit_Size, src.datenZeit_Size );
            }
        }
        
        public bool datenZeit_IsNull
        {
            get { return false; }
        }
        
        public int datenZeit_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().datenZeit; }
        }
        
        /// <summary>
        /// Like tiZiReBerZeit, sized by Offset_ZEIT, so both time fields always take the same
        /// number of bytes.
        /// </summary>
        public int datenZeit_Size
        {
            get { return GetOffsetSize<Offset_ZEIT>(); }
        }
        
        public DateTime datenZeit
        {
            get { if( datenZeit_IsNull ) throw new InvalidOperationException( "MemRa.datenZeit_IsNull" ); return GalleMex.Helper.DataConverter.GetDateTime( Buffer, CurrentOffset + datenZeit_Offset ); }
            set { if( datenZeit_IsNull ) throw new InvalidOperationException( "MemRa.datenZeit_IsNull" ); CurrentModified = GalleMex.Helper.DataConverter.SetDateTime( Buffer, CurrentOffset + datenZeit_Offset, value ); }
        }
        
        /// <summary>
        /// Two-byte field, so its copy moves two bytes, half the length of the counter that follows
        /// it.
        /// </summary>
        public void lfdBonNr_CopyCurrent( MemRa src )
        {
            if (!lfdBonNr_IsNull && !src.lfdBonNr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + lfdBonNr_Offset, src.Buffer, src.CurrentOffset + src.lfdBonNr_Offset, lfdBonNr_Size, src.lfdBonNr_Size );
            }
        }
        
        public bool lfdBonNr_IsNull
        {
            get { return false; }
        }
        
        public int lfdBonNr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().lfdBonNr; }
        }
        
        /// <summary>
        /// Two bytes, matching the UInt16 accessors. Values above 65535 cannot be passed to the
        /// setter.
        /// </summary>
        public int lfdBonNr_Size
        {
            get { return 2; }
        }
        
        /// <summary>
        /// 16-bit running counter read and written with the same trailing true flag as the 32-bit
        /// fields.
        /// </summary>
        public UInt16 lfdBonNr
        {
            get { if( lfdBonNr_IsNull ) throw new InvalidOperationException( "MemRa.lfdBonNr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt16( Buffer, CurrentOffset + lfdBonNr_Offset, true ); }
            set { if( lfdBonNr_IsNull ) throw new InvalidOperationException( "MemRa.lfdBonNr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16( Buffer, CurrentOffset + lfdBonNr_Offset, value, true ); }
        }
        
        /// <summary>
        /// Copies the invoice counter. It is four bytes wide, unlike the two-byte lfdBonNr.
        /// </summary>
        public void lfdRechNr_CopyCurrent( MemRa src )
        {
            if (!lfdRechNr_IsNull && !src.lfdRechNr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + lfdRechNr_Offset, src.Buffer, src.CurrentOffset + src.lfdRechNr_Offset, lfdRechNr_Size, src.lfdRechNr_Size );
            }
        }
        
        public bool lfdRechNr_IsNull
        {
            get { return false; }
        }
        
        public int lfdRechNr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().lfdRechNr; }
        }
        
        public int lfdRechNr_Size
        {
            get { return 4; }
        }
        
        public UInt32 lfdRechNr
        {
            get { if( lfdRechNr_IsNull ) throw new InvalidOperationException( "MemRa.lfdRechNr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt32( Buffer, CurrentOffset + lfdRechNr_Offset, true ); }
            set { if( lfdRechNr_IsNull ) throw new InvalidOperationException( "MemRa.lfdRechNr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt32( Buffer, CurrentOffset + lfdRechNr_Offset, value, true ); }
        }
        
        /// <summary>
        /// First field of the revenue group and start offset of the first range returned by
        /// OnInit_Cs.
        /// </summary>
        public void fiSp_berNr_CopyCurrent( MemRa src )
        {
            if (!fiSp_berNr_IsNull && !src.fiSp_berNr_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + fiSp_berNr_Offset, src.Buffer, src.CurrentOffset + src.fiSp_berNr_Offset, fiSp_berNr_Size, src.fiSp_berNr_Size );
            }
        }
        
        public bool fiSp_berNr_IsNull
        {
            get { return false; }
        }
        
        public int fiSp_berNr_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().fiSp_berNr; }
        }
        
        /// <summary>
        /// Two bytes. fiSp_z1Sp, fiSp_z2Sp and fiSp_cs are the same width.
        /// </summary>
        public int fiSp_berNr_Size
        {
            get { return 2; }
        }
        
        public UInt16 fiSp_berNr
        {
            get { if( fiSp_berNr_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_berNr_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt16( Buffer, CurrentOffset + fiSp_berNr_Offset, true ); }
            set { if( fiSp_berNr_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_berNr_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16( Buffer, CurrentOffset + fiSp_berNr_Offset, value, true ); }
        }
        
        public void fiSp_z1Sp_CopyCurrent( MemRa src )
        {
            if (!fiSp_z1Sp_IsNull && !src.fiSp_z1Sp_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + fiSp_z1Sp_Offset, src.Buffer, src.CurrentOffset + src.fiSp_z1Sp_Offset, fiSp_z1Sp_Size, src.fiSp_z1Sp_Size );
            }
        }
        
        public bool fiSp_z1Sp_IsNull
        {
            get { return false; }
        }
        
        public int fiSp_z1Sp_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().fiSp_z1Sp; }
        }
        
        public int fiSp_z1Sp_Size
        {
            get { return 2; }
        }
        
        public UInt16 fiSp_z1Sp
        {
            get { if( fiSp_z1Sp_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_z1Sp_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt16( Buffer, CurrentOffset + fiSp_z1Sp_Offset, true ); }
            set { if( fiSp_z1Sp_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_z1Sp_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16( Buffer, CurrentOffset + fiSp_z1Sp_Offset, value, true ); }
        }
        
        public void fiSp_z2Sp_CopyCurrent( MemRa src )
        {
            if (!fiSp_z2Sp_IsNull && !src.fiSp_z2Sp_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + fiSp_z2Sp_Offset, src.Buffer, src.CurrentOffset + src.fiSp_z2Sp_Offset, fiSp_z2Sp_Size, src.fiSp_z2Sp_Size );
            }
        }
        
        public bool fiSp_z2Sp_IsNull
        {
            get { return false; }
        }
        
        public int fiSp_z2Sp_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().fiSp_z2Sp; }
        }
        
        public int fiSp_z2Sp_Size
        {
            get { return 2; }
        }
        
        public UInt16 fiSp_z2Sp
        {
            get { if( fiSp_z2Sp_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_z2Sp_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt16( Buffer, CurrentOffset + fiSp_z2Sp_Offset, true ); }
            set { if( fiSp_z2Sp_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_z2Sp_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16( Buffer, CurrentOffset + fiSp_z2Sp_Offset, value, true ); }
        }
        
        /// <summary>
        /// Copies the four raw bytes, so the stored integer moves unchanged whatever nksDruck is
        /// set to on either side.
        /// </summary>
        public void fiSp_gtSp_CopyCurrent( MemRa src )
        {
            if (!fiSp_gtSp_IsNull && !src.fiSp_gtSp_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + fiSp_gtSp_Offset, src.Buffer, src.CurrentOffset + src.fiSp_gtSp_Offset, fiSp_gtSp_Size, src.fiSp_gtSp_Size );
            }
        }
        
        public bool fiSp_gtSp_IsNull
        {
            get { return false; }
        }
        
        public int fiSp_gtSp_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().fiSp_gtSp; }
        }
        
        /// <summary>
        /// Four bytes holding a 32-bit integer that the decimal property below scales.
        /// </summary>
        public int fiSp_gtSp_Size
        {
            get { return 4; }
        }
        
        /// <summary>
        /// Stored as a 32-bit integer and turned into a decimal using MemFa.nksDruck on every read
        /// and write. The same bytes therefore read as a different decimal if nksDruck changes
        /// between a write and a read.
        /// </summary>
        public decimal fiSp_gtSp
        {
            get { if( fiSp_gtSp_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_gtSp_IsNull" ); return GalleMex.Helper.DataConverter.GetInt32Decimal( Buffer, CurrentOffset + fiSp_gtSp_Offset, MemFa.nksDruck, true ); }
            set { if( fiSp_gtSp_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_gtSp_IsNull" ); CurrentModified = GalleMex.Helper.DataConverter.SetInt32Decimal( Buffer, CurrentOffset + fiSp_gtSp_Offset, value, MemFa.nksDruck, true ); }
        }
        
        /// <summary>
        /// Copied in the same branch as the fields before it, so its value arrives together with
        /// the bytes from fiSp_berNr up to fiSp_cs.
        /// </summary>
        public void fiSp_cs_CopyCurrent( MemRa src )
        {
            if (!fiSp_cs_IsNull && !src.fiSp_cs_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + fiSp_cs_Offset, src.Buffer, src.CurrentOffset + src.fiSp_cs_Offset, fiSp_cs_Size, src.fiSp_cs_Size );
            }
        }
        
        public bool fiSp_cs_IsNull
        {
            get { return false; }
        }
        
        public int fiSp_cs_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().fiSp_cs; }
        }
        
        public int fiSp_cs_Size
        {
            get { return 2; }
        }
        
        public UInt16 fiSp_cs
        {
            get { if( fiSp_cs_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_cs_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt16( Buffer, CurrentOffset + fiSp_cs_Offset, true ); }
            set { if( fiSp_cs_IsNull ) throw new InvalidOperationException( "MemRa.fiSp_cs_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16( Buffer, CurrentOffset + fiSp_cs_Offset, value, true ); }
        }
        
        /// <summary>
        /// Copies all 124 bytes of the 31-entry array in one call.
        /// </summary>
        public void gt31gt_CopyCurrent( MemRa src )
        {
            if (!gt31gt_IsNull && !src.gt31gt_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + gt31gt_Offset, src.Buffer, src.CurrentOffset + src.gt31gt_Offset, gt31gt_Size, src.gt31gt_Size );
            }
        }
        
        public bool gt31gt_IsNull
        {
            get { return false; }
        }
        
        public int gt31gt_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().gt31gt; }
        }
        
        /// <summary>
        /// 124 bytes is 31 entries of 4 bytes, matching gt31gt_Anz and the idx0 * 4 stride.
        /// </summary>
        public int gt31gt_Size
        {
            get { return 124; }
        }
        
        /// <summary>
        /// Entry count, which falls to 0 only if gt31gt_IsNull is true. Since that flag is fixed to
        /// false, it is always 31.
        /// </summary>
        public int gt31gt_Anz
        {
            get { if( gt31gt_IsNull ) return 0; return 31; }
        }
        
        /// <summary>
        /// Reads one 4-byte entry and scales it with MemFa.nksDruck, the same way as fiSp_gtSp.
        /// </summary>
        public decimal Get_gt31gt( int idx0)
        {
            // Indexes of 31 or more throw IndexOutOfRangeException, so the highest valid idx0 is
            // 30.
            if( idx0 >= gt31gt_Anz) throw new IndexOutOfRangeException("MemRa.gt31gt_Anz");
            // Example: idx0 = 30 reads at gt31gt_Offset + 120, the last 4 of the 124 bytes, which
            // ends just at gt31gt_Size.
            return GalleMex.Helper.DataConverter.GetInt32Decimal( Buffer, CurrentOffset + gt31gt_Offset + idx0 * 4, MemFa.nksDruck, true );
        }
        
        /// <summary>
        /// Writes one entry scaled by nksDruck. CurrentModified gets the setter's result, and
        /// gt31cs is left as it is.
        /// </summary>
        public void Set_gt31gt( int idx0, decimal value)
        {
            if( idx0 >= gt31gt_Anz) throw new IndexOutOfRangeException("MemRa.gt31gt_Anz");
            CurrentModified = GalleMex.Helper.DataConverter.SetInt32Decimal( Buffer, CurrentOffset + gt31gt_Offset + idx0 * 4, value, MemFa.nksDruck, true );
        }
        
        /// <summary>
        /// Copies the two-byte value that OnInit_Cs places right after the gt31gt range. OnMerge
        /// copies it together with gt31gt.
        /// </summary>
        public void gt31cs_CopyCurrent( MemRa src )
        {
            if (!gt31cs_IsNull && !src.gt31cs_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + gt31cs_Offset, src.Buffer, src.CurrentOffset + src.gt31cs_Offset, gt31cs_Size, src.gt31cs_Size );
            }
        }
        
        public bool gt31cs_IsNull
        {
            get { return false; }
        }
        
        public int gt31cs_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().gt31cs; }
        }
        
        public int gt31cs_Size
        {
            get { return 2; }
        }
        
        public UInt16 gt31cs
        {
            get { if( gt31cs_IsNull ) throw new InvalidOperationException( "MemRa.gt31cs_IsNull" ); return GalleMex.Helper.BufferConverter.GetUInt16( Buffer, CurrentOffset + gt31cs_Offset, true ); }
            set { if( gt31cs_IsNull ) throw new InvalidOperationException( "MemRa.gt31cs_IsNull" ); CurrentModified = GalleMex.Helper.BufferConverter.SetUInt16( Buffer, CurrentOffset + gt31cs_Offset, value, true ); }
        }
        
        /// <summary>
        /// Copies all eight text entries with their attribute bytes in one raw block.
        /// </summary>
        public void bonAlogo_CopyCurrent( MemRa src )
        {
            if (!bonAlogo_IsNull && !src.bonAlogo_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + bonAlogo_Offset, src.Buffer, src.CurrentOffset + src.bonAlogo_Offset, bonAlogo_Size, src.bonAlogo_Size );
            }
        }
        
        public bool bonAlogo_IsNull
        {
            get { return false; }
        }
        
        public int bonAlogo_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().bonAlogo; }
        }
        
        /// <summary>
        /// Block size is eight entries of the Offset_KSTR34 layout, so a change to that layout
        /// resizes the whole block.
        /// </summary>
        public int bonAlogo_Size
        {
            get { return GetOffsetSize<Offset_KSTR34>() * 8; }
        }
        
        /// <summary>
        /// Entry count for the logo lines. It is always 8 while bonAlogo_IsNull stays false.
        /// </summary>
        public int bonAlogo_Anz
        {
            get { if( bonAlogo_IsNull ) return 0; return 8; }
        }
        
        /// <summary>
        /// Finds entry idx0 at bonAlogo_Offset + idx0 * entry size, then reads the byte at the attr
        /// offset within that entry and wraps it as bits8 flags.
        /// </summary>
        public bits8<Offset_KSTR_ATTR> Get_bonAlogo_attr( int idx0)
        {
            if( idx0 >= bonAlogo_Anz) throw new IndexOutOfRangeException("MemRa.bonAlogo_Anz");
            // Example: with idx0 = 2 the byte sits two entry sizes past the block start, plus the
            // attr offset inside the third entry.
            return new bits8<Offset_KSTR_ATTR>( GalleMex.Helper.BufferConverter.GetByte( Buffer, CurrentOffset + bonAlogo_Offset + idx0 * GetOffsetSize<Offset_KSTR34>() + ( int )GetOffset<Offset_KSTR34>().attr ) );
        }
        
        public void Set_bonAlogo_attr( int idx0, bits8<Offset_KSTR_ATTR> value)
        {
            if( idx0 >= bonAlogo_Anz) throw new IndexOutOfRangeException("MemRa.bonAlogo_Anz");
            CurrentModified = GalleMex.Helper.BufferConverter.SetByte( Buffer, CurrentOffset + bonAlogo_Offset + idx0 * GetOffsetSize<Offset_KSTR34>() + ( int )GetOffset<Offset_KSTR34>().attr, value.Data );
        }
        
        /// <summary>
        /// Reads the text part of one entry. It runs from the str offset to the end of the entry,
        /// and Data.CodePage is used to decode it.
        /// </summary>
        public string Get_bonAlogo_str( int idx0)
        {
            if( idx0 >= bonAlogo_Anz) throw new IndexOutOfRangeException("MemRa.bonAlogo_Anz");
            // The length is the entry size minus the str offset, so the text fills the rest of the
            // entry after any bytes that come before str, including the attr byte if it sits
            // there.
            return GalleMex.Helper.BufferConverter.GetString( Buffer, CurrentOffset + bonAlogo_Offset + idx0 * GetOffsetSize<Offset_KSTR34>() + ( int )GetOffset<Offset_KSTR34>().str, GetOffsetSize<Offset_KSTR34>() - ( int )GetOffset<Offset_KSTR34>().str, Data.CodePage );
        }
        
        /// <summary>
        /// Writes the text into the same fixed-length slot, encoded with Data.CodePage. The slot
        /// size caps how much of the string can be stored.
        /// </summary>
        public void Set_bonAlogo_str( int idx0, string value)
        {
            if( idx0 >= bonAlogo_Anz) throw new IndexOutOfRangeException("MemRa.bonAlogo_Anz");
            CurrentModified = GalleMex.Helper.BufferConverter.SetString( Buffer, CurrentOffset + bonAlogo_Offset + idx0 * GetOffsetSize<Offset_KSTR34>() + ( int )GetOffset<Offset_KSTR34>().str, GetOffsetSize<Offset_KSTR34>() - ( int )GetOffset<Offset_KSTR34>().str, value, Data.CodePage );
        }
        
        /// <summary>
        /// Second logo block, with the same layout and eight entries as bonAlogo but its own offset
        /// in Offset_RA.
        /// </summary>
        public void bonSlogo_CopyCurrent( MemRa src )
        {
            if (!bonSlogo_IsNull && !src.bonSlogo_IsNull)
            {
                CurrentModified = GalleMex.Helper.BufferConverter.Copy( Buffer, CurrentOffset + bonSlogo_Offset, src.Buffer, src.CurrentOffset + src.bonSlogo_Offset, bonSlogo_Size, src.bonSlogo_Size );
            }
        }
        
        public bool bonSlogo_IsNull
        {
            get { return false; }
        }
        
        public int bonSlogo_Offset
        {
            get { return ( int )GetOffset<Offset_RA>().bonSlogo; }
        }
        
        /// <summary>
        /// Sized exactly like bonAlogo_Size, eight Offset_KSTR34 entries, so both blocks always
        /// take the same space.
        /// </summary>
        public int bonSlogo_Size
        {
            get { return GetOffsetSize<Offset_KSTR34>() * 8; }
        }
        
        public int bonSlogo_Anz
        {
            get { if( bonSlogo_IsNull ) return 0; return 8; }
        }
        
        /// <summary>
        /// Same attribute lookup as Get_bonAlogo_attr, with bonSlogo_Offset as the base and the
        /// same 8-entry bound.
        /// </summary>
        public bits8<Offset_KSTR_ATTR> Get_bonSlogo_attr( int idx0)
        {
            if( idx0 >= bonSlogo_Anz) throw new IndexOutOfRangeException("MemRa.bonSlogo_Anz");
            return new bits8<Offset_KSTR_ATTR>( GalleMex.Helper.BufferConverter.GetByte( Buffer, CurrentOffset + bonSlogo_Offset + idx0 * GetOffsetSize<Offset_KSTR34>() + ( int )GetOffset<Offset_KSTR34>().attr ) );
        }
        
        public void Set_bonSlogo_attr( int idx0, bits8<Offset_KSTR_ATTR> value)
        {
            if( idx0 >= bonSlogo_Anz) throw new IndexOutOfRangeException("MemRa.bonSlogo_Anz");
            CurrentModified = GalleMex.Helper.BufferConverter.SetByte( Buffer, CurrentOffset + bonSlogo_Offset + idx0 * GetOffsetSize<Offset_KSTR34>() + ( int )GetOffset<Offset_KSTR34>().attr, value.Data );
        }
        
        /// <summary>
        /// Same text lookup as Get_bonAlogo_str, decoded with Data.CodePage from the str offset to
        /// the end of entry idx0.
        /// </summary>
        public string Get_bonSlogo_str( int idx0)
        {
            if( idx0 >= bonSlogo_Anz) throw new IndexOutOfRangeException("MemRa.bonSlogo_Anz");
            return GalleMex.Helper.BufferConverter.GetString( Buffer, CurrentOffset + bonSlogo_Offset + idx0 * GetOffsetSize<Offset_KSTR34>() + ( int )GetOffset<Offset_KSTR34>().str, GetOffsetSize<Offset_KSTR34>() - ( int )GetOffset<Offset_KSTR34>().str, Data.CodePage );
        }
        
        /// <summary>
        /// Encodes the value with Data.CodePage into entry idx0's text slot. The attribute byte is
        /// written only through Set_bonSlogo_attr.
        /// </summary>
        public void Set_bonSlogo_str( int idx0, string value)
        {
            if( idx0 >= bonSlogo_Anz) throw new IndexOutOfRangeException("MemRa.bonSlogo_Anz");
            CurrentModified = GalleMex.Helper.BufferConverter.SetString( Buffer, CurrentOffset + bonSlogo_Offset + idx0 * GetOffsetSize<Offset_KSTR34>() + ( int )GetOffset<Offset_KSTR34>().str, GetOffsetSize<Offset_KSTR34>() - ( int )GetOffset<Offset_KSTR34>().str, value, Data.CodePage );
        }
    }
}
