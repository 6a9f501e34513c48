/*
 * Describes a 10-byte atomic structure: a 16-bit berNr at offset 0, followed by two 32-bit values,
 * von at 2 and bis at 6.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_BER_GR : OffsetBase
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_BER_GR()
            : base()
        { }

        public Offset_BER_GR(OffsetManager manager)
            : base(manager)
        { }

        public Offset_BER_GR(OffsetManager manager, uint revision)
            : base()
        { }

        public uint berNr { get; set; }
        public uint von { get; set; }
        public uint bis { get; set; }

        /// <summary>
        /// Each GetCurrentAndCalcNext call returns the current offset and then advances by the
        /// given size, so the order of the calls fixes the offsets, and SizeOf is the final
        /// position, 10.
        /// </summary>
        protected override void SetOffsetsVersion13()
        {
            var calc = new OffsetCalculator();
            /* 0 */ berNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            /* 2 */ von = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            /* 6 */ bis = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());
            SizeOf = calc.GetSize();
        }

        /// <summary>
        /// This static value is shared by all instances and is copied into _offsetStructureType by
        /// Initialize.
        /// </summary>
        static public OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    }
}
