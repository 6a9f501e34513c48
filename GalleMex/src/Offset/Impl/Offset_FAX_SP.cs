/*
 * Layout of a record holding only one field of 640 byte-sized items. The version 1.3 hook records
 * that field's offset from a fresh calculator and stores the resulting total as SizeOf.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_FAX_SP : OffsetBase
    {
        public Offset_FAX_SP()
            : base()
        {
        }

        public Offset_FAX_SP(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_FAX_SP(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            // Assigned after base.Initialize, so the class-wide OffsetStructure value is what this
            // instance holds afterwards.
            _offsetStructureType = OffsetStructure;
        }

        public uint unused { get; set; }

        protected override void SetOffsetsVersion13()
        {
            var ocal = new OffsetCalculator();

            unused = ocal.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 640);

            SizeOf = ocal.GetSize();
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
