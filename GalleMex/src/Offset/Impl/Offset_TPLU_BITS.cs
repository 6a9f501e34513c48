/*
 * Defines masks over a 16-bit word: frei1 is the low byte, frei2 covers bits 8 to 14, and
 * tpluDruck is bit 15. The three masks together cover 0xFFFF without sharing a bit, and SizeOf is
 * 2, matching the ushort word.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_TPLU_BITS : BitOffset<ushort>
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_TPLU_BITS()
            : base()
        { }

        public Offset_TPLU_BITS(OffsetManager manager)
            : base(manager)
        { }

        public Offset_TPLU_BITS(OffsetManager manager, uint revision)
            : base()
        { }

        public uint frei1 { get; set; }
        public uint frei2 { get; set; }
        public uint tpluDruck { get; set; }

        protected override void SetOffsetsVersion13()
        {
            /* 0x00FF */ frei1 = 0x00FF;
            /* 0x7F00 */ frei2 = 0x7F00;
            /* 0x8000 */ tpluDruck = 0x8000;
            SizeOf = 0x02;
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
