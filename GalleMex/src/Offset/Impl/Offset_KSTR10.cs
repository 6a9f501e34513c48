/*
 * Layout of a record with an attribute bit-set followed by an 11-byte string. The version 1.3 hook
 * places them in that order and stores the total as SizeOf.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KSTR10 : OffsetBase
    {
        public Offset_KSTR10()
            : base()
        {
        }

        public Offset_KSTR10(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_KSTR10(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint attr { get; set; }
        public uint str { get; set; }

        protected override void SetOffsetsVersion13()
        {
            var ocal = new OffsetCalculator();

            // The attribute's width comes from Offset_KSTR_ATTR via _manager. That class sets
            // SizeOf = 1, so the two fields request 1 + 11 = 12 bytes in total.
            attr = ocal.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR_ATTR>());
            str = ocal.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 11);

            SizeOf = ocal.GetSize();
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
