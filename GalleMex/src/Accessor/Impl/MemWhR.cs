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
    /// MemWhR.
    /// </summary>
    public sealed class MemWhR : DataAccessor {
        #region /// constructor	
		/// <summary>
        /// A constructor for the <see cref="MemWhR"/> class.
        /// </summary>
        /// <param name="data">The <see cref="DataAccessors"/> object that owns this instance.</param>
        /// <exception cref="System.InvalidOperationException">
        ///   The object model constraints were failed.
        /// </exception>
        public MemWhR( DataAccessors data ) : base( data ) { }
        #endregion
            
        #region /// interfaces
        #region MemFa
        /// <summary>
        /// Gets the <see cref="MemFa"/> object.
        /// </summary>
        public MemFa MemFa {
            get { return Data.MemFa; }
        }
        #endregion
        #region MemRa        
        /// <summary>
        /// Gets the <see cref="MemRa"/> object.
        /// </summary>
        public MemRa MemRa {
            get { return Data.MemRa; }
        }
        #endregion
        #region org
        /// <summary>
        /// Gets the address where the <see cref="DataAccessor"/> begins in the buffer.
        /// </summary>
        /// <value>An <b>Integer</b> that represents the address in the buffer.</value>
        public override int Org {
            // This structure lives in RAM, unlike accessors that are anchored to the flash origin.
            get { return Data.OrgRam; }
        }
        #endregion
        #region anz
        /// <summary>
        /// Gets the count of administered instances.
        /// </summary>
        public override int Anz {
            get { return MemFa.whAnz; }
        }
        #endregion
        #region size
        /// <summary>
        /// Gets the size of this instance in the buffer (length of this instance in bytes).
        /// </summary>
        /// <value>An <b>Integer</b> that represents the length in bytes of this instance in the buffer.</value>
        public override int Size {
            get { return (int)Data.OffsetManager.GetOffsetSize<Offset.Impl.Offset_WH_SP>(); }
        }
        #endregion
        #region ptr
        /// <summary>
        /// Gets or sets the address where this <see cref="DataAccessor"/> begins in the buffer.
        /// </summary>
        /// <value>An <b>Integer</b> that represents the address in the buffer.</value>
        public override int Ptr {
            get { return (int)MemFa.whRPtr; }
            internal set { MemFa.whRPtr = (uint)value; }
        }
        #endregion
        #endregion
                
        #region /// dA overrides
        // on init: offsets
        protected override int OnInit_Offsets() {
            int cb = 0;
            cb += kursWert_Size;
            cb += cs_Size;
            // As in other accessors, the reserved block is Anz × Size and the local field sum is
            // not part of the result.
            return (Anz * Size);
        }
        // on init: ptr
        protected override void OnInit_Ptr( int address ) {
            MemFa.whRPtr = (uint)(Org + address);
        }
        // on init: cs
        protected override DataBlockInfo[] OnInit_Cs() {
            DataBlockInfo[] dbi = new DataBlockInfo[] {
                new DataBlockInfo( false, 0, cs_Offset )						   
            };
            return dbi;
        }
        #endregion
        
        #region /// dA overrides
        // on default
        internal override void OnDefault( int record ) {
            // A default rate of 1.0 makes an untouched record convert amounts one to one.
            kursWert = 1.0m;
        }
        
        // on merge
        internal override void OnMerge( DataAccessor accessor, DataMergeType type ) {
            if (0 != ( type & DataMergeType.eProgSp )) {
                CopyCurrent( accessor );
            }
        }	
        #endregion
        
        #region kursWert
        public void kursWert_CopyCurrent( MemWhR src ) {
            if (kursWert_IsNull || src.kursWert_IsNull) {
                return;
            }
            CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + kursWert_Offset, src.Buffer, src.CurrentOffset + src.kursWert_Offset, kursWert_Size, src.kursWert_Size );
        }
        
        
        #region IsNull
        public bool kursWert_IsNull {
            get { 
				return false; 
            }
        }
        #endregion	
        
        #region Offset
        public int kursWert_Offset {
            get { 
				return (int)GetOffset<Offset.Impl.Offset_WH_SP>().kursWert; 
            }
        }
        #endregion
        
        #region Size
        public int kursWert_Size {
            get {
            	return 4;
            }
        }
        #endregion
        
        #region (kursWert)
        /// <summary>
        /// <b>4 Byte [MININT - MAXINT]</b>  Aktueller Euro-Umrechnungskurs 1EH = ? EURO Bei ?=0 wird nicht umgerechnet      
        /// </summary>
        public decimal kursWert {
            get {
                if (kursWert_IsNull) {
                    throw new InvalidOperationException( "MemWhR.kursWert_IsNull" );
                }
                // The number of decimal places depends on the euroUmrech soft option: 6 when it is
                // set, otherwise 4. The same raw value 1000000 therefore reads as 1.0 or as 100.0.
                return DataConverter.GetInt32Decimal( Buffer, kursWert_Offset + CurrentOffset, MemFa.softwFo[GetOffset<Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] ? 6 : 4, true );
            }
            set {
                if (kursWert_IsNull) {
                    throw new InvalidOperationException( "MemWhR.kursWert_IsNull" );
                }
                // The write uses the same option as the read, so switching euroUmrech changes how
                // existing stored rates are interpreted.
                CurrentModified = DataConverter.SetInt32Decimal( Buffer, kursWert_Offset + CurrentOffset, value, MemFa.softwFo[GetOffset<Offset.Impl.Offset_VBD_SOFT_FO>().euroUmrech] ? 6 : 4, true );
            }
        }
        #endregion
        
        #endregion
        
        #region cs		  
        public void cs_CopyCurrent( MemWhR src ) {
            if (cs_IsNull || src.cs_IsNull) {
                return;
            }
            CurrentModified = BufferConverter.Copy( Buffer, CurrentOffset + cs_Offset, src.Buffer, src.CurrentOffset + src.cs_Offset, cs_Size, src.cs_Size );
        }
        
        #region IsNull
        public bool cs_IsNull {
            get { 
				return false; 
            }
        }
        #endregion 
        
        #region Offset
        public int cs_Offset {
            get { 
				return (int)GetOffset<Offset.Impl.Offset_WH_SP>().cs; 
            }
        }
        #endregion        
        
        #region Size
        public int cs_Size {
            get {
            	return 2;
            }
        }
		#endregion
        
		#region cs						
        /// <summary>
        /// <b>2 Byte [0 - MAXINT]</b>      
        /// </summary>
        public ushort cs {
            get {
                if (cs_IsNull) {
                    throw new InvalidOperationException( "MemWhR.cs_IsNull" );
                }
                // The checksum is stored byte-swapped like the other multi-byte fields.
                return BufferConverter.GetUInt16( Buffer, cs_Offset + CurrentOffset, true );
            }
            set {
                if (cs_IsNull) {
                    throw new InvalidOperationException( "MemWhR.cs_IsNull" );
                }

                CurrentModified = BufferConverter.SetUInt16( Buffer, cs_Offset + CurrentOffset, value, true );
            }
        }
        #endregion
		
		#endregion
	}
   
}
