/*
 * Describes the byte layout of one record type for format revision 2.1: SetOffsetsVersion21 gives
 * each property a value returned by a shared OffsetCalculator and stores the calculator's total as
 * SizeOf.
 */
using System;

using GalleMex.Offset;
using GalleMex.Offset.Impl;

namespace GalleMex.Exchange.Offsets.Impl._2_1
{
    public class Offset_NEW_TOUCHLEVEL : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
        public override void Initialize()
        {
            base.Initialize();
            // Set after base.Initialize, so this static value is the one left in place; because it
            // is a public static field, changing it affects every instance initialized afterwards.
            _offsetStructureType = OffsetStructure;
        }
        public Offset_NEW_TOUCHLEVEL()
        {
        }

        public Offset_NEW_TOUCHLEVEL(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_NEW_TOUCHLEVEL(OffsetManager manager, uint revision)
        {
        }

        // ------------------------------------------------------------------------------------------

        public UInt32 key { get; set; }
        public UInt32 touchNr { get; set; }
        public UInt32 touchtext { get; set; }
        public UInt32 touchBelegung { get; set; }

        // ------------------------------------------------------------------------------------------

        protected override void SetOffsetsVersion21()
        {
            // All four property values and SizeOf come from this one calculator, so reordering the
            // calls below can change the value each property receives.
            var offset = new OffsetCalculator();

            key = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            touchNr = offset.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

            touchtext = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR20>());
            touchBelegung = offset.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EINTRAG>(), 94);

            SizeOf = offset.GetSize();
        }
    }
}
