/*
 * Computes the byte offset of each field of one record, in declaration order, plus the total size.
 * Each property captures the OffsetCalculator's position before the next field is added, and
 * nested field sizes come from the OffsetManager.
 */
using GalleMex;

namespace GalleMex.Offset.Impl
{
    public class Offset_AUSWAHLFENSTER : OffsetBase
    {
        public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_1;

        public Offset_AUSWAHLFENSTER()
            : base()
        {
        }

        public Offset_AUSWAHLFENSTER(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_AUSWAHLFENSTER(OffsetManager manager, uint revision)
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

            _offsetStructureType = Offset_AUSWAHLFENSTER.OffsetStructure;
        }

        public uint auswahlArt { get; set; }
        public uint kstrTitel { get; set; }
        public uint taste { get; set; }
        public uint cs { get; set; }

        protected override void SetOffsetsVersion13()
        {
            OffsetCalculator oc = new OffsetCalculator();
            auswahlArt = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            kstrTitel = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR20>());
            // taste is given 10 consecutive EINTRAG-sized entries, so cs starts after the tenth
            // one.
            taste = oc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_EINTRAG>(), 10);
            cs = oc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());
            SizeOf = oc.GetSize();
        }
    }
}
