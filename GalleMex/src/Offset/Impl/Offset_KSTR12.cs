/*
 * Lays out an attribute block, sized by the manager for Offset_KSTR_ATTR, followed by str.
 * Initialize overwrites the base structure type with this class's static ComplexStructure_Grad_1
 * value.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KSTR12 : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        public Offset_KSTR12()
        { }

        public Offset_KSTR12(OffsetManager manager) : base(manager) { }

        public Offset_KSTR12(OffsetManager manager, uint revision) { }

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
            // str begins after the attribute block and is sized from SizeOfByte with a count of
            // 13.
            str = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 13);

            SizeOf = calc.GetSize();
        }
    }
}
