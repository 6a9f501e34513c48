// @codified( 2008-02-12 )
using System;

using GalleMex.I4DB;
using GalleMex.Helper;

namespace GalleMex.I4DB.PosDataBases {
    /// <summary>
    /// ReArZwert.
    /// </summary>
    /// <remarks>
    /// Originaldatei: ReArZwert.Rec
    /// Beinhaltet die 1:m von Belegpos Zusatzmerkmale.
    /// Wird von INKABO und INKAPSM verwendet. Enthält keine Eilm1:m
    /// </remarks>
    public sealed class ReArZwertRecord : DBRecord {
        #region /// properties

        #region RechArchNr
        /// <summary>
        /// <b>4 Byte [0 - MAXINT]</b>  Verweis auf RechArch.      
        /// </summary>
        public uint RechArchNr {
            // The cast unboxes the stored object, so the value held under this name must be a uint
            // or the cast throws.
            get { return (uint)GetValue( "RechArchNr" ); } 
            set { SetValue( "RechArchNr", value ); }
        }
        #endregion

        #region ZeilenNr
        /// <summary>
        /// <b>4 Byte [0 - MAXINT]</b>  von reArchr.dzzeilenNr.      
        /// </summary>
        public uint ZeilenNr {
            // This is also an unboxing cast and needs a stored uint.
            get { return (uint)GetValue( "ZeileNr" ); } 
            set { SetValue( "ZeileNr", value ); }
        }
        #endregion

        #region WertNr
        /// <summary>
        /// <b>1 Byte [0 - 255]</b>      
        /// </summary>
        public byte WertNr {
            // The stored object must be a byte; an int holding the same number fails to unbox.
            get { return (byte)GetValue( "WertNr" ); } 
            set { SetValue( "WertNr", value ); }
        }
        #endregion

        #region WertTyp
        /// <summary>
        /// <b>1 Byte [0 - 255]</b>      
        /// </summary>
        public byte WertTyp {
            // This unboxing cast needs a stored byte.
            get { return (byte)GetValue( "WertTyp" ); } 
            set { SetValue( "WertTyp", value ); }
        }
        #endregion

        #region Wert
        /// <summary>
        /// <b>8 Byte [0 - MAXINT]</b>      
        /// </summary>
        public ulong Wert {
            // Eight bytes are held as ulong, and the stored object must be a ulong for this cast
            // to succeed.
            get { return (ulong)GetValue( "wert" ); } 
            set { SetValue( "wert", value ); }
        }
        #endregion

        #endregion

    }  
   
}
