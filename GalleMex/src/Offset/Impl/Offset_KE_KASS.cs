/*
 * Layout of a record holding three UInt32 fields, two fields sized like Offset_BTR_ANZ, and a
 * trailing UInt16. The version 1.3 hook walks them in that order through one calculator and stores
 * the total as SizeOf.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KE_KASS : OffsetBase
    {
        public Offset_KE_KASS()
            : base()
        {
        }

        public Offset_KE_KASS(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_KE_KASS(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint umKassiert { get; set; }
        public uint umbuchVon { get; set; }
        public uint umbuchNach { get; set; }
        public uint kassObKe { get; set; }
        public uint umsObKe { get; set; }
        public uint cs { get; set; }

        protected override void SetOffsetsVersion13()
        {
            var ocal = new OffsetCalculator();

            // The first three fields have fixed 4-byte sizes, so their positions do not depend on
            // any other layout.
            umKassiert = ocal.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            umbuchVon = ocal.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            umbuchNach = ocal.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            // These widths come from Offset_BTR_ANZ through _manager. The positions of umsObKe and
            // cs, and SizeOf, therefore change whenever that size changes.
            kassObKe = ocal.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            umsObKe = ocal.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_BTR_ANZ>());
            cs = ocal.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

            SizeOf = ocal.GetSize();
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;
    }
}
