using System;
using System.Linq;
using GalleMex.Offset;

namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// Offsets for Struct REARCHIV_BERECHTG_BITS
    /// 
    /// from INCLUDE/USTRCT.H
    /// 
    /// </summary>
    public class Offset_REARCHIV_BERECHTG_BITS : BitOffset<byte>
    {
        /// <summary>
        /// The values set below are bit masks within one byte, not byte offsets, so this class is
        /// tagged as a bit structure.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        #region Constructors
        public Offset_REARCHIV_BERECHTG_BITS() : base() { }
        public Offset_REARCHIV_BERECHTG_BITS(OffsetManager manager) : base(manager) { }
        public Offset_REARCHIV_BERECHTG_BITS(OffsetManager manager, uint revision) { }
        #endregion

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Properties
        public uint preisebenenNeu { get; set; }
        public uint frei5 { get; set; }
        public uint bedRechArchivLoeschenErlaubt { get; set; }
        public uint bedRechArchivBetragErlaubt { get; set; }
        public uint bedRechArchivErlaubt { get; set; }
        #endregion

        #region Protected Methods
        protected override void SetOffsetsVersion13()
        {
            // Mask 15 covers the four low bits 0..3, so this field holds a small number rather
            // than a single flag; 16, 32, 64 and 128 are single bits above it.
            preisebenenNeu = 15;                        /// <summary>  preisebenen von taster aus eingebbar  </summary>
            frei5 = 16;                                 /// <summary>  nicht verwendet  </summary>
            bedRechArchivLoeschenErlaubt = 32;          /// <summary>  roh bericht kann geloescht werden  </summary>
            bedRechArchivBetragErlaubt = 64;            /// <summary>  bediener kann betrag veraendern  </summary>
            bedRechArchivErlaubt = 128;                 /// <summary>  bediener darf am archiv arbeiten  </summary>
            // All masks fit in one byte, and the highest, 128, is bit 7.
            SizeOf = 1;                                 /// <summary>  [offset variable size = 1 Byte ]  </summary>
        }
        #endregion
    }
}
