
/*
 * Bit layout of one byte split into two four-bit masks: tpluModus covers the low nibble and saTyp
 * the high nibble.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_PLU_TYP : OffsetBase
    {
        public Offset_PLU_TYP() { }
        public Offset_PLU_TYP(OffsetManager manager) : base(manager) { }
        public Offset_PLU_TYP(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        } 

        public uint tpluModus { get; set; }
        public uint saTyp { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // The masks do not overlap and together cover all eight bits. For the byte 0x3A,
            // tpluModus masks to 0x0A and saTyp to 0x30.
            tpluModus = 0x0F;
            saTyp = 0xF0;
            SizeOf = OffsetHelper.SizeOfByte();
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
