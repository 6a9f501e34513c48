/*
 * Same layout as the 13-element string structure, but with 35 elements: the attribute block from
 * Offset_KSTR_ATTR comes first, then str.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KSTR34 : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        public Offset_KSTR34()
        { }

        public Offset_KSTR34(OffsetManager manager) : base(manager) { }

        public Offset_KSTR34(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint attr { get; set; }
        public uint str { get; set; }

        protected override void SetOffsetsVersion13()
        {
            var calc = new OffsetCalculator();

            attr = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR_ATTR>());
            // The count of 35 is the only difference from the 13-element variant, and it changes
            // SizeOf but not attr's offset.
            str = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 35);

            SizeOf = calc.GetSize();
        }
    }
}
