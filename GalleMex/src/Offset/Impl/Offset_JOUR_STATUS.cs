using System;
using System.Linq;
using GalleMex.Offset;

namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// Offsets for Struct JOUR_STATUS
    /// 
    /// from INCLUDE/USTRCT.H
    /// 
    /// </summary>
    public class Offset_JOUR_STATUS : BitOffset<ushort>
    {
        /// <summary>
        /// Every field below is a single-bit flag inside one 16-bit status word.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        #region Constructors
        public Offset_JOUR_STATUS() : base() { }
        public Offset_JOUR_STATUS(OffsetManager manager) : base(manager) { }
        public Offset_JOUR_STATUS(OffsetManager manager, uint revision) { }
        #endregion

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Properties
        public uint ohneBon { get; set; }
        public uint pc { get; set; }
        public uint kndKoppel { get; set; }
        public uint koppelNr { get; set; }
        public uint saldoSperre { get; set; }
        public uint kndTrenn { get; set; }
        public uint kndMaster { get; set; }
        public uint kndEnd { get; set; }
        public uint kndAnf { get; set; }
        public uint tagesgrenze { get; set; }
        public uint koppelAuf { get; set; }
        public uint master { get; set; }
        public uint teilEnd { get; set; }
        public uint teilAnf { get; set; }
        public uint bonEnd { get; set; }
        public uint bonAnf { get; set; }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Each flag takes exactly one bit, from 1 (bit 0) up to 32768 (bit 15), so all 16 bits are
        /// used and none overlap. Adding a flag would need a wider type and a larger SizeOf.
        /// </summary>
        protected override void SetOffsetsVersion13()
        {
            ohneBon = 1;                                /// <summary>  JOUR ERZEUGTE KEINEN BON  </summary>
            pc = 2;                             /// <summary>  PC JOURNAL  </summary>
            kndKoppel = 4;                              /// <summary>  LISTE MIT KINDERKOPPEL  </summary>
            koppelNr = 8;                               /// <summary>  KOPPELNUMMER  </summary>
            saldoSperre = 16;                           /// <summary>  SALDOSPERRE  </summary>
            kndTrenn = 32;                              /// <summary>  KINDERTRENNUNG  </summary>
            kndMaster = 64;                             /// <summary>  MASTER DER KINDER  </summary>
            kndEnd = 128;                               /// <summary>  ENDE KINDER  </summary>
            kndAnf = 256;                               /// <summary>  ANFANG KINDER  </summary>
            tagesgrenze = 512;                          /// <summary>  DATUM WECHSEL IM JOUR  </summary>
            koppelAuf = 1024;                           /// <summary>  KONTO KOPPELT AUF  </summary>
            master = 2048;                              /// <summary>  MASTER  </summary>
            teilEnd = 4096;                             /// <summary>  TEIL DES BONS NR+1  </summary>
            teilAnf = 8192;                             /// <summary>  TEIL DES BONS NR-1  </summary>
            bonEnd = 16384;                             /// <summary>  BON ENDE  </summary>
            bonAnf = 32768;                             /// <summary>  BON ANFANG  </summary>
            // Two bytes hold the 16 flags.
            SizeOf = 2;                                 /// <summary>  [offset variable size = 2 Byte ]  </summary>
        }
        #endregion
    }
}
