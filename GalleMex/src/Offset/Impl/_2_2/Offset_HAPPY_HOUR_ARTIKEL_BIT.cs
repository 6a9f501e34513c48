/*
 * Names three single-bit masks in the top bits of a byte and reports a size of 1. Only the version
 * 2.2 hook is overridden here, unlike the 1.3 hook used by the other layouts.
 */
namespace GalleMex.Offset.Impl._2_2
{
    public class Offset_HAPPY_HOUR_ARTIKEL_BIT : BitOffset<byte>
    {
        public Offset_HAPPY_HOUR_ARTIKEL_BIT()
            : base()
        {
        }

        public Offset_HAPPY_HOUR_ARTIKEL_BIT(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_HAPPY_HOUR_ARTIKEL_BIT(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint hhWG { get; set; }
        public uint hhManPreis { get; set; }
        public uint hhManPreisAH { get; set; }
        
        protected override void SetOffsetsVersion22()
        {
            // 2 << 4 equals 1 << 5 (0x20), so the three masks are bits 5, 6 and 7 in that order.
            // Bits 0 to 4 get no mask here.
            hhManPreisAH = 2 << 4; //0x20
            hhManPreis   = 2 << 5; //0x40
            hhWG         = 2 << 6; //0x80

            SizeOf = 1;
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
