/*
 * Defines masks over a 32-bit word. The low three bytes are the 8-bit fields frei1 to frei3, and
 * frei4 takes bits 24 and 25. The top six bits are single flags, from manRngJour at bit 26 to
 * einzelPosten at bit 31. SizeOf is 4 bytes.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_DAW_JOUR : BitOffset<uint>
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_DAW_JOUR()
            : base()
        { }

        public Offset_DAW_JOUR(OffsetManager manager)
            : base(manager)
        { }

        public Offset_DAW_JOUR(OffsetManager manager, uint revision)
            : base()
        { }

        public uint frei1 { get; set; }
        public uint frei2 { get; set; }
        public uint frei3 { get; set; }
        public uint frei4 { get; set; }
        public uint manRngJour { get; set; }
        public uint bonNrDruck { get; set; }
        public uint lagerKe { get; set; }
        public uint training { get; set; }
        public uint privat { get; set; }
        public uint einzelPosten { get; set; }

        /// <summary>
        /// The multi-bit masks return a shifted value after masking. For example, word 0x12345678
        /// masked with frei2 gives 0x00005600, and masked with frei4 gives 0x02000000.
        /// </summary>
        protected override void SetOffsetsVersion13()
        {
            /* 0x000000FF */ frei1 = 0x000000FF;
            /* 0x0000FF00 */ frei2 = 0x0000FF00;
            /* 0x00FF0000 */ frei3 = 0x00FF0000;
            /* 0x03000000 */ frei4 = 0x03000000;

            /* 0x04000000 */ manRngJour = 0x04000000;
            /* 0x08000000 */ bonNrDruck = 0x08000000;
            /* 0x10000000 */ lagerKe = 0x10000000;
            /* 0x20000000 */ training = 0x20000000;
            /* 0x40000000 */ privat = 0x40000000;
            /* 0x80000000 */ einzelPosten = 0x80000000;
            SizeOf = 0x04;
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
