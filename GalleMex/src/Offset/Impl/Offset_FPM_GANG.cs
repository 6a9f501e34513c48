/*
 * Lays out two members in a row, text and umsT. Their offsets come from OffsetCalculator using the
 * sizes the manager reports for Offset_KSTR20 and Offset_BTR_ANZ, and SizeOf takes the
 * calculator's total.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_FPM_GANG : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;

        public Offset_FPM_GANG()
        { }

        public Offset_FPM_GANG(OffsetManager manager) : base(manager) { }

        public Offset_FPM_GANG(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint text { get; set; }
        public uint umsT { get; set; }

        protected override void SetOffsetsVersion13()
        {
            var calc = new OffsetCalculator();

            // umsT starts where text ends, so reordering these lines shifts both offsets.
            text = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR20>());
            umsT = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());

            SizeOf = calc.GetSize();
        }
    }
}
