
/*
 * Describes a record of six one-byte fields, ausweichDrucker2 to ausweichDrucker7, as offsets
 * produced by an OffsetCalculator. SetOffsetsVersion13 assigns the offsets in call order and sets
 * SizeOf from the calculator. Initialize copies the static OffsetStructure, AtomicStructure, into
 * the base's structure type.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_AUSWEICH_DRUCKER : OffsetBase
    {
        public Offset_AUSWEICH_DRUCKER() : base()
        {
        }

        public Offset_AUSWEICH_DRUCKER(OffsetManager manager) : base(manager)
        {
        }

        public Offset_AUSWEICH_DRUCKER(OffsetManager manager, uint revision)
        {
        }

        /// <summary>
        /// Using after setting OffsetManager
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint ausweichDrucker2
        {
            get;
            set;
        }

        public uint ausweichDrucker3
        {
            get;
            set;
        }

        public uint ausweichDrucker4
        {
            get;
            set;
        }

        public uint ausweichDrucker5
        {
            get;
            set;
        }

        public uint ausweichDrucker6
        {
            get;
            set;
        }

        public uint ausweichDrucker7
        {
            get;
            set;
        }

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator oc = new OffsetCalculator();
            // Suppose the calculator starts at 0 and each call returns the current position and
            // then advances by one byte. Then ausweichDrucker2 to ausweichDrucker7 get offsets 0
            // to 5, and SizeOf is 6.
            ausweichDrucker2 = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            ausweichDrucker3 = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            ausweichDrucker4 = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            ausweichDrucker5 = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            ausweichDrucker6 = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            ausweichDrucker7 = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            SizeOf = oc.GetSize();
        }

        /// <summary>
        /// Static, so its value is fixed once for the type and read by every instance's Initialize.
        /// </summary>
        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
