
/*
 * Layout with a single field, unused, placed by one calculator call with byte size and 200. SizeOf
 * is the total that call leaves.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_LOG_BU_SP : OffsetBase
    {
        public Offset_LOG_BU_SP() { }
        public Offset_LOG_BU_SP(OffsetManager manager) : base(manager) { }
        public Offset_LOG_BU_SP(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        } 

        public uint unused { get; set; } // Block  Grad(8)    Restspeicher = unbenutzt

        protected override void SetOffsetsVersion13()
        {   
            OffsetCalculator calculator = new OffsetCalculator();

            // This is the only field, so its offset is the calculator's starting offset.
            unused = calculator.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 200);
            SizeOf = calculator.GetSize();
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
