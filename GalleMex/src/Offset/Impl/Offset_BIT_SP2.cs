/*
 * Defines the bit masks of a 32-bit flag word, with each property holding one distinct single-bit
 * mask. The masks run from 0x01 for servModusNeu to 0x80000000 for datumZeitFormat3, and together
 * they use all 32 bits. SizeOf is 4 bytes and the structure type is BitStucture.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_BIT_SP2 : BitOffset<uint>
    {
        /// <summary>
        /// Calls the base Initialize first and then sets the structure type from the static field,
        /// so the value set here is the one that remains.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_BIT_SP2()
            : base()
        { }

        public Offset_BIT_SP2(OffsetManager manager)
            : base(manager)
        { }

        public Offset_BIT_SP2(OffsetManager manager, uint revision)
            : base()
        { }

        /// <summary>
        /// These properties hold masks to test against the stored word, not byte offsets as in the
        /// atomic layouts.
        /// </summary>
        public uint servModusNeu { get; set; }
        public uint druckerUmsch_0 { get; set; }
        public uint druckerUmsch_1 { get; set; }
        public uint bonAusUeberTaste { get; set; }
        public uint keAbNachFiSaldo { get; set; }
        public uint kellnerTaste_V1 { get; set; }
        public uint bonAus1Bon { get; set; }
        public uint keineOffPluPreisQuit { get; set; }
        public uint keineWertWiederholung { get; set; }
        public uint keinRetourLager { get; set; }
        public uint totalSumme { get; set; }
        public uint text2aufRech { get; set; }
        public uint prebUmsch_0 { get; set; }
        public uint prebUmsch_1 { get; set; }
        public uint splitSperreTasteAufr { get; set; }

        public uint rueckInWh { get; set; }
        public uint euroZeileAnz { get; set; }
        public uint whListePrZwRech { get; set; }
        public uint whListePrRech { get; set; }

        public uint bonNrFortLaufend { get; set; }
        public uint gastRechlfdBon { get; set; }
        public uint doBoPrAufBon { get; set; }
        public uint euroZeilePr { get; set; }

        public uint keTastAutoChange { get; set; }
        public uint kummulKette { get; set; }
        public uint gastRechSortText { get; set; }
        public uint gastRechNormSchr { get; set; }

        public uint kopieSammelbon { get; set; }
        public uint datumZeitFormat0 { get; set; }
        public uint datumZeitFormat1 { get; set; }
        public uint datumZeitFormat2 { get; set; }
        public uint datumZeitFormat3 { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // Every bit from 0x01 to 0x80000000 is already assigned, so a new flag cannot be added
            // to this word without reusing a bit.
            servModusNeu                = 0x01;
            druckerUmsch_0              = 0x02;
            // druckerUmsch_0 and druckerUmsch_1 are adjacent bits 0x02 and 0x04. prebUmsch_0 and
            // prebUmsch_1 below are likewise adjacent, at 0x1000 and 0x2000.
            druckerUmsch_1              = 0x04;
            bonAusUeberTaste            = 0x08;
            keAbNachFiSaldo             = 0x10;
            kellnerTaste_V1             = 0x20;
            bonAus1Bon                  = 0x40;
            keineOffPluPreisQuit        = 0x80;
            keineWertWiederholung       = 0x100;
            keinRetourLager             = 0x200;
            totalSumme                  = 0x400;
            text2aufRech                = 0x800;
            prebUmsch_0                 = 0x1000;
            prebUmsch_1                 = 0x2000;
            splitSperreTasteAufr        = 0x4000;

            rueckInWh                   = 0x8000;
            euroZeileAnz                = 0x10000;
            whListePrZwRech             = 0x20000;
            whListePrRech               = 0x40000;

            bonNrFortLaufend            = 0x80000;
            gastRechlfdBon              = 0x100000;
            doBoPrAufBon                = 0x200000;
            euroZeilePr                 = 0x400000;

            keTastAutoChange            = 0x800000;
            kummulKette                 = 0x1000000;
            gastRechSortText            = 0x2000000;
            gastRechNormSchr            = 0x4000000;

            kopieSammelbon              = 0x8000000;
            // datumZeitFormat0 to datumZeitFormat3 are four separate masks in the top four bits,
            // 0x10000000 through 0x80000000; testing all four means checking each mask in turn.
            datumZeitFormat0            = 0x10000000;
            datumZeitFormat1            = 0x20000000;
            datumZeitFormat2            = 0x40000000;
            datumZeitFormat3            = 0x80000000;
            // Four bytes, matching the uint word type of BitOffset<uint>.
            SizeOf = 0x04;
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
