/*
 * Layout of a record made of two matching pairs: an array of 15 Offset_BTR_ANZ elements followed
 * by a UInt16, then the same again. The array element size is looked up through _manager, so this
 * layout depends on Offset_BTR_ANZ's size. A change there moves csT, umsM and csM.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_HGR : OffsetBase
    {
        public Offset_HGR()
            : base()
        {
        }

        public Offset_HGR(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_HGR(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint umsT { get; set; }
        public uint csT { get; set; }
        public uint umsM { get; set; }
        public uint csM { get; set; }

        protected override void SetOffsetsVersion13()
        {
            var ocal = new OffsetCalculator();

            // _manager must be set before this runs. The parameterless constructor leaves it to
            // the base class.
            umsT = ocal.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>(), 15);
            csT = ocal.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            umsM = ocal.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>(), 15);
            csM = ocal.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

            SizeOf = ocal.GetSize();
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
