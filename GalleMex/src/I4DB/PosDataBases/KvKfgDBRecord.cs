// @codified( 2008-02-12 )
using System;

using GalleMex.I4DB;
using GalleMex.Helper;
using GalleMex.Offset;

namespace GalleMex.I4DB.PosDataBases {
    /// <summary>
    /// KvKfg.
    /// </summary>
    /// <remarks>
    /// Originaldatei: KvKfg.Rec
    /// Enthält die Kopf- und Pos-Tablefield-Konfigurationsdaten für INKAPOS, INKAPSM und INKABO.
    /// Im Gegensatz zu der KVFkfg.Rec in dem Archiv. Enthält alle Sprachen 
    // (frueher je Sprach 1 Satz). Im MemV hinterlegt.
    /// </remarks>
    public sealed class KvKfgDBRecord : DBRecord {
        #region /// properties

        #region Nr
        /// <summary>
        /// <b>2 Byte [0 - MAXINT]</b>  Feldnummer.      
        /// </summary>
        public ushort Nr {
            // The stored object must be a ushort to unbox.
            get { return (ushort)GetValue( "Nr" ); } 
            set { SetValue( "Nr", value ); }
        }
        #endregion

        #region SortKeyR
        /// <summary>
        /// <b>1 Byte [0 - 255]</b>  Sortierschlüssel i. d. GUI1-Gruppe.      
        /// </summary>
        public byte SortKeyR {
            get { return (byte)GetValue( "SortKeyR" ); } 
            set { SetValue( "SortKeyR", value ); }
        }
        #endregion

        #region SortKeyP
        /// <summary>
        /// <b>1 Byte [0 - 255]</b>  Sortierschlüssel i. d. GUI1-Gruppe.      
        /// </summary>
        public byte SortKeyP {
            get { return (byte)GetValue( "SortKeyP" ); } 
            set { SetValue( "SortKeyP", value ); }
        }
        #endregion

        #region SortDirR
        /// <summary>
        /// <b>1 Byte [0 - 255]</b>  Sortierrichtung -1/+1.      
        /// </summary>
        public byte SortDirR {
            // Although the field is documented as -1/+1, it is typed as an unsigned byte, so
            // reading it back as a value of -1 gives 255.
            get { return (byte)GetValue( "SortDirR" ); } 
            set { SetValue( "SortDirR", value ); }
        }
        #endregion

        #region SortDirP
        /// <summary>
        /// <b>1 Byte [0 - 255]</b>  Sortierrichtung -1/+1.      
        /// </summary>
        public byte SortDirP {
            // As with SortDirR, -1 comes back as 255.
            get { return (byte)GetValue( "SortDirP" ); } 
            set { SetValue( "SortDirP", value ); }
        }
        #endregion

        #region widthR
        /// <summary>
        /// <b>2 Byte [MININT - MAXINT]</b>  Feldbreite in Pixeln / Optionen.      
        /// </summary>
        public short WidthR {
            // This field is signed, and the stored object must be a short to unbox.
            get { return (short)GetValue( "WidthR" ); } 
            set { SetValue( "WidthR", value ); }
        }
        #endregion

        #region widthP
        /// <summary>
        /// <b>2 Byte [MININT - MAXINT]</b>  Feldbreite in Pixeln / Optionen.      
        /// </summary>
        public short WidthP {
            get { return (short)GetValue( "WidthP" ); } 
            set { SetValue( "WidthP", value ); }
        }
        #endregion

        #region OrderR
        /// <summary>
        /// <b>1 Byte [0 - 255]</b>  Header1-&gt;1, Header2-&gt;2, Header3-&gt;3, in Body-&gt;10 | 11      
        /// </summary>
        public byte OrderR {
            // Per the field description, values 1 to 3 select header rows and 10 or 11 place the
            // field in the body.
            get { return (byte)GetValue( "OrderR" ); } 
            set { SetValue( "OrderR", value ); }
        }
        #endregion

        #region OrderP
        /// <summary>
        /// <b>1 Byte [0 - 255]</b>  Header1-&gt;1, Header2-&gt;2, Header3-&gt;3, in Body-&gt;10 | 11      
        /// </summary>
        public byte OrderP {
            get { return (byte)GetValue( "OrderP" ); } 
            set { SetValue( "OrderP", value ); }
        }
        #endregion

        #endregion
    }  
    
    
    /// <summary>
    /// KePrg.
    /// </summary>
    /// <remarks>
    /// Originaldatei: KEPRG.Rec
    /// Konfigurationsdatei, die definiert welche Ebenen in der 'normalen' Kasse aufgehen.
    /// </remarks>
    public sealed class KePrgDBTable : DBTable<KePrgDBRecord> {
        public KePrgDBTable() : base( "KePrg" ) { }
        
        
        /// <summary>
        /// The column order here fixes the record layout; StEbeneKasse is declared with 15 in place
        /// of a single byte.
        /// </summary>
        public static KePrgDBTable Create( byte version ) {
            return new KePrgDBTable() {
                Header = { Version = version },
                Columns = {
			        { "Nr",				DBColumnType.UInt16 },
			        { "StEbeneKasse",	DBColumnType.Byte,  15 }
                }
            };
        }
    }
}
