using System;
using System.Linq;
using GalleMex.Offset;

namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// Offsets for Struct CE_TASTEN_INFO_BITS
    /// 
    /// from INCLUDE/USTRCT.H
    /// 
    /// </summary>
    public class Offset_CE_TASTEN_INFO_BITS : OffsetBase
    {
        /// <summary>
        /// Tagged as a bit structure even though it derives from OffsetBase and not BitOffset.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        #region Constructors
        public Offset_CE_TASTEN_INFO_BITS() : base() { }
        public Offset_CE_TASTEN_INFO_BITS(OffsetManager manager) : base(manager) { }
        public Offset_CE_TASTEN_INFO_BITS(OffsetManager manager, uint revision) { }
        #endregion

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Properties
        public uint nFontNr { get; set; }
        public uint nFontkursiv { get; set; }
        public uint nFontbold { get; set; }
        public uint frei1 { get; set; }
        public uint bOn { get; set; }
        public uint clrBack { get; set; }
        public uint clrFore { get; set; }
        public uint nDouble { get; set; }
        public uint nQuad { get; set; }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Masks can span several bits: 15 is bits 0..3, 3840 is bits 8..11, 61440 is bits 12..15,
        /// 983040 is bits 16..19 and 15728640 is bits 20..23. The total reaches bit 23, which is
        /// why SizeOf is 3 bytes.
        /// </summary>
        protected override void SetOffsetsVersion13()
        {
            nFontNr = 15;                               /// <summary>  FONTNUMMER 0..15 <0/1/2/3/4/5>  </summary>
            nFontkursiv = 16;                           /// <summary>  KURSIV <0/1>  </summary>
            nFontbold = 32;                             /// <summary>  BOLD   <0/1>  </summary>
            frei1 = 64;                                 /// <summary>  in IMP debugt 		(Max_Taste)  </summary>
            bOn = 128;                                  /// <summary>  AN / AUS  TASTE (optisch AN / AUS)<0/1>  </summary>
            clrBack = 3840;                             /// <summary>  HINTERGRUNDFARBE  TASTE    <0..15> <4095>  </summary>
            clrFore = 61440;                            /// <summary>  VORDERGRUNDFARBE  TASTE    <0..15> <4095>  </summary>
            nDouble = 983040;                           /// <summary>  DOPPELTE BREITE  TASTE     <0..15> <1048575>  </summary>
            nQuad = 15728640;                           /// <summary>  0=normal 1=2tlg 2=3tlg 3=4tlg <0..15> <15728640>  </summary>
            // 24 bits hold all the masks; the highest, nQuad, ends at bit 23.
            SizeOf = 3;                                 /// <summary>  [offset variable size = 3 Byte ]  </summary>
        }
        #endregion
    }
}
