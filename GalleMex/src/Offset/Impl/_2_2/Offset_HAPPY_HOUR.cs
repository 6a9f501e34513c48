/*
 * Describes the byte layout of a seven-field structure, each property holding one field's offset.
 * SetOffsetsVersion22 fills the properties in order by advancing a running offset by each field's
 * size, taking two of those sizes from other layouts held by the manager. It then stores the total
 * as SizeOf.
 */
using System;

namespace GalleMex.Offset.Impl._2_2
{
    public class Offset_HAPPY_HOUR : OffsetBase
    {
        public Offset_HAPPY_HOUR()
            : base()
        {
        }

        public Offset_HAPPY_HOUR(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_HAPPY_HOUR(OffsetManager manager, uint revision)
            : base()
        {
        }

        /// <summary>
        /// Stores the static structure type only after the base initialisation has run.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public UInt32 happyHourID
        { get; set; }

        public UInt32 happyHourName
        { get; set; }

        public UInt32 frei1
        { get; set; }

        public UInt32 happyHourAn
        { get; set; }

        public UInt32 happyHourAus
        { get; set; }

        public UInt32 happyHourWochentageBits
        { get; set; }

        public UInt32 happyHourPrgBits
        { get; set; }

        protected override void SetOffsetsVersion22()
        {
            OffsetCalculator oc = new OffsetCalculator();

            // Each call returns the current running offset and then advances it by the given size,
            // so a field's offset is the sum of all sizes before it.
            this.happyHourID = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            this.happyHourName = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR10>());
            this.frei1 = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            this.happyHourAn = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            this.happyHourAus = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            this.happyHourWochentageBits = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_HAPPY_HOUR_WOCHENTAGE_BITS>());
            this.happyHourPrgBits = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_HAPPY_HOUR_PRG_BITS>());

            // The final running offset is the size of the whole structure.
            base.SizeOf = oc.GetSize();
        }

        // 2.2
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
    }
}
