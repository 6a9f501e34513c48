using System;
using System.Linq;
using GalleMex.Offset;

namespace GalleMex.Offset.Impl
{
    /// <summary>
    /// Offsets for Struct KE_PRG_PPK
    /// 
    /// from INCLUDE/USTRCT.H
    /// 
    /// </summary>
    public class Offset_KE_PRG_PPK : BitOffset<ushort>
    {
        /// <summary>
        /// The values below are masks within a 16-bit word rather than byte offsets.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        #region Constructors
        public Offset_KE_PRG_PPK() : base() { }
        public Offset_KE_PRG_PPK(OffsetManager manager) : base(manager) { }
        public Offset_KE_PRG_PPK(OffsetManager manager, uint revision) { }
        #endregion

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        #region Properties
        public uint ppkPos { get; set; }
        public uint privatAufTisch { get; set; }
        public uint aufNachErlaubt { get; set; }
        public uint gastAnzErlaubt { get; set; }
        #endregion

        #region Protected Methods
        protected override void SetOffsetsVersion13()
        {
            // 8191 is 0x1FFF, the low 13 bits, so this is a multi-bit number field; the three
            // flags use bits 13, 14 and 15 above it.
            ppkPos = 8191;                              /// <summary>  2 LOW BYTES FUER PPK   MIT 12 BIT  </summary>
            privatAufTisch = 8192;                      /// <summary>  PRIVATAUFTRAG MIT TISCHNR  </summary>
            aufNachErlaubt = 16384;                     /// <summary>  FILIAL EINKAUF MIT HANDSCAN  </summary>
            gastAnzErlaubt = 32768;                     /// <summary>  GASTANZAHL ERLAUBT  </summary>
            // Two bytes, matching the ushort mask width; 32768 is the top bit.
            SizeOf = 2;                                 /// <summary>  [offset variable size = 2 Byte ]  </summary>
        }
        #endregion
    }
}
