/*
 * Lays out the offset of each field of one record, in declaration order, with an OffsetCalculator
 * and stores the total in SizeOf. The sizes of name, geraeteNr and bits come from other offset
 * classes through the OffsetManager, so this layout shifts whenever theirs does.
 */
using GalleMex;

namespace GalleMex.Offset.Impl
{
    public class Offset_DRUCKERPARAMETER : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        public Offset_DRUCKERPARAMETER()
            : base()
        {
        }

        public Offset_DRUCKERPARAMETER(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_DRUCKERPARAMETER(OffsetManager manager, uint revision)
            : base()
        {
        }

        /// <summary>
        /// The structure type is assigned from the static OffsetStructure after base.Initialize has
        /// run.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            _offsetStructureType = Offset_DRUCKERPARAMETER.OffsetStructure;
        }

        public uint name { get; set; }
        public uint ipAdresse_nr { get; set; }
        public uint ipAdresse_frei { get; set; }
        public uint reserve { get; set; }
        public uint beepFdr { get; set; }
        public uint geraeteNr { get; set; }
        public uint kasse { get; set; }
        public uint druckerTyp { get; set; }
        public uint kontrast { get; set; }
        public uint zeilGes { get; set; }
        public uint zeilVor { get; set; }
        public uint gcpBreite { get; set; }
        public uint blankLinks { get; set; }
        public uint bits { get; set; }

        /// <summary>
        /// Each property gets the position before its field is added. Counting a byte as 1 and a
        /// UInt16 as 2, with a KSTR10 size of N: ipAdresse_nr starts at N and spans four bytes,
        /// ipAdresse_frei starts at N + 4, reserve at N + 6 for eight bytes, and beepFdr at N + 14.
        /// The fields after geraeteNr continue the same running sum.
        /// </summary>
        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator oc = new OffsetCalculator();
            name = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR10>());
            ipAdresse_nr = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 4);
            ipAdresse_frei = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            reserve = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 8);
            beepFdr = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            geraeteNr = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR20>());
            kasse = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            druckerTyp = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            kontrast = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            zeilGes = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            zeilVor = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            gcpBreite = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            blankLinks = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());
            bits = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_DRUCKERPARAMETER_BITS>());
            SizeOf = oc.GetSize();
        }
    }
}
