/* Coding GUIDlines
 * ----------------
 * 		- String 
 * 			- codepage 437 (IBM_PC_CP)
 * 		- String w/ codepage ??? (z.B. bgueltig, vorwaehlung)
 * 		- BitOptions
 * 			- fields have prefix Option_
 * 			- for each BIT a own ENUM !!!	
 */ 

// @codified(2008-10-23)

using System;

using GalleMex.Helper;
using GalleMex.I4DB;

namespace GalleMex.Accessor.Impl {
    /// <summary>
    /// MemFpmAuswF.
    /// </summary>
    public sealed class MemFpmAuswF : DataAccessor {
        #region /// constructor	
		/// <summary>
        /// A constructor for the <see cref="MemFpmAuswF"/> class.
        /// </summary>
        /// <param name="data">The <see cref="DataAccessors"/> object that owns this instance.</param>
        /// <exception cref="System.InvalidOperationException">
        ///   The object model constraints were failed.
        /// </exception>
        public MemFpmAuswF( DataAccessors data ) : base( data ) { }
        #endregion
            
        #region /// interfaces
        #region MemFa
        /// <summary>
        /// Gets the <see cref="MemFa"/> object.
        /// </summary>
        public MemFa MemFa {
            // The accessor reads its count and its pointer from this shared object, so MemFa has
            // to be initialised before this accessor is used.
            get { return Data.MemFa; }
        }
        #endregion
        #region org
        /// <summary>
        /// Gets the address where the <see cref="DataAccessor"/> begins in the buffer.
        /// </summary>
        /// <value>An <b>Integer</b> that represents the address in the buffer.</value>
        public override int Org {
            get { return Data.OrgFlash; }
        }
        #endregion
        #region anz
        /// <summary>
        /// Gets the count of administered instances.
        /// </summary>
        public override int Anz {
            get { return MemFa.fpmAnz; }
        }
        #endregion
        #region size
        /// <summary>
        /// Gets the size of this instance in the buffer (length of this instance in bytes).
        /// </summary>
        /// <value>An <b>Integer</b> that represents the length in bytes of this instance in the buffer.</value>
        public override int Size {
            // The record size comes from the offset table of the loaded layout, not from the field
            // sizes declared below.
            get { return (int)Data.OffsetManager.GetOffsetSize<Offset.Impl.Offset_FPM_AUSWAHL>(); }
        }
        #endregion
        #region ptr
        /// <summary>
        /// Gets or sets the address where this <see cref="DataAccessor"/> begins in the buffer.
        /// </summary>
        /// <value>An <b>Integer</b> that represents the address in the buffer.</value>
        public override int Ptr {
            get { return (int)MemFa.fpmAuswahlPtr; }
            internal set { MemFa.fpmAuswahlPtr = (uint)value; }
        }
        #endregion
        #endregion
                
        #region /// dA overrides
        // on init: offsets
        protected override int OnInit_Offsets() {
            int cb = 0;
            cb += fpmNr_Size;
            cb += gangAuswahl_Size;
            // The whole block is Anz records of Size bytes each; for example 10 records of 22
            // bytes reserve 220 bytes. The local sum is not part of the result.
            return (Anz * Size);
        }
        // on init: ptr
        protected override void OnInit_Ptr( int address ) {
            // The stored pointer is absolute: the flash origin plus the address handed in by the
            // layout pass.
            MemFa.fpmAuswahlPtr = (uint)(Org + address);
        }
        // on init: cs
        protected override DataBlockInfo[] OnInit_Cs() {
            // Only a single block descriptor is returned for this structure.
            DataBlockInfo[] dbi = new DataBlockInfo[] {
                new DataBlockInfo( true, 0, 0 )						   
            };
            return dbi;
        }
        #endregion
        
        #region /// key
        /// <summary>
        /// Gets or sets the primary keyed value of this <see cref="DataAccessor"/> instance.
        /// </summary>
        /// <value>An <b>UInt64</b> value.</value>
        public override ulong Key {
            get { 
				// The record key is the function group number, and setting Key writes straight
				// into the buffer field.
				return fpmNr; 
            }
            set { 
				// Only the low 32 bits of the key are kept, so a key of 2^32 + 5 is stored as 5.
				fpmNr = (uint)value; 
            }
        }
        #endregion
        
        
        #region /// dA overrides
        // on default
        internal override void OnDefault( int record ) {
           
        }
        
        // on merge
        internal override void OnMerge( DataAccessor accessor, DataMergeType type ) {
            // Records are copied only when the merge type carries the eProgSp flag; any other
            // merge leaves this record unchanged.
            if (0 != ( type & DataMergeType.eProgSp )) {
                CopyCurrent( accessor );
            }
        }	
        #endregion
        
        #region fpmNr
        public void fpmNr_CopyCurrent( MemFpmAuswF src ) {
            if (fpmNr_IsNull || src.fpmNr_IsNull) {
                return;
            }
            // CurrentModified is overwritten by each copy, so it reports the most recent write and
            // does not accumulate earlier changes.
            CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + fpmNr_Offset, src.Buffer, src.CurrentOffset + src.fpmNr_Offset, fpmNr_Size, src.fpmNr_Size );
        }
        
        
        #region IsNull
        public bool fpmNr_IsNull {
            get { 
				return false; 
            }
        }
        #endregion	
        
        #region Offset
        public int fpmNr_Offset {
            get { 
				return (int)GetOffset<Offset.Impl.Offset_FPM_AUSWAHL>().fpmNr; 
            }
        }
        #endregion
        
        #region Size
        public int fpmNr_Size {
            get {
            	return 4;
            }
        }
        #endregion
        
        #region (fpmNr)
        /// <summary>
        /// <b>4 Byte [0 - MAXINT]</b>  Die FPM Funktionsgruppenauswahl.      
        /// </summary>
        public uint fpmNr {
            get {
                if (fpmNr_IsNull) {
                    throw new InvalidOperationException( "MemFpmAuswF.fpmNr_IsNull" );
                }
                // The value is stored byte-swapped, so the bytes 00 00 00 07 read back as 7.
                return BufferConverter.GetUInt32( Buffer, fpmNr_Offset + CurrentOffset, true );
            }
            set {
                if (fpmNr_IsNull) {
                    throw new InvalidOperationException( "MemFpmAuswF.fpmNr_IsNull" );
                }
                CurrentModified = BufferConverter.SetUInt32( Buffer, fpmNr_Offset + CurrentOffset, value, true );
            }
        }
        #endregion
        
        #endregion
        
        #region gangAuswahl		  
        public void gangAuswahl_CopyCurrent( MemFpmAuswF src ) {
            if (gangAuswahl_IsNull || src.gangAuswahl_IsNull) {
                return;
            }
            CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + gangAuswahl_Offset, src.Buffer, src.CurrentOffset + src.gangAuswahl_Offset, gangAuswahl_Size, src.gangAuswahl_Size );
        }
        
        #region IsNull
        public bool gangAuswahl_IsNull {
            get { 
				return false; 
            }
        }
        #endregion 
        
        #region Offset
        public int gangAuswahl_Offset {
            get { 
				return (int)GetOffset<Offset.Impl.Offset_FPM_AUSWAHL>().gangAuswahl; 
            }
        }
        #endregion        
        
        #region Size
        public int gangAuswahl_Size {
            get {
            	// Nine 2-byte entries, 9 × 2 = 18 bytes, which matches gangAuswahl_Anz.
            	return 18;
            }
        }
		#endregion
		
        #region Anz
        public int gangAuswahl_Anz {
            get { 
                if (gangAuswahl_IsNull) {
					return 0;
				}
				return 9;
			}
		}
		#endregion
		        
		#region gangAuswahl			
        /// <summary>
        /// <b>2 Byte [0 - MAXINT]</b>  Die FPM Gangartauswahl.      
        /// </summary>
        public ushort Get_gangAuswahl( int idx0 ) {
			// Only the upper bound is checked here. A negative index reaches the buffer read and
			// either throws there or reads before the field.
			if (idx0 >= gangAuswahl_Anz) {
                  throw new IndexOutOfRangeException( "MemFpmAuswF.gangAuswahl_Anz )" );
			}
			// Entry idx0 lies at the field offset plus idx0 × 2, so entry 3 starts 6 bytes into
			// the field.
			return BufferConverter.GetUInt16( Buffer, gangAuswahl_Offset +idx0 * 2 + CurrentOffset, true );
        }
        /// <summary>
        /// <b>2 Byte [0 - MAXINT]</b>  Die FPM Gangartauswahl.      
        /// </summary>
        public void Set_gangAuswahl( int idx0, ushort value ) {
			if (idx0 >= gangAuswahl_Anz) {
                  throw new IndexOutOfRangeException( "MemFpmAuswF.gangAuswahl_Anz )" );
			}
			CurrentModified = BufferConverter.SetUInt16( Buffer, gangAuswahl_Offset +idx0 * 2 + CurrentOffset, value, true );
        }        

		#endregion	
		
		#endregion
		
	}  
   
}
