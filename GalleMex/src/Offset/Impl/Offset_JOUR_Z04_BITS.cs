/*
 * Defines three masks over one 16-bit word and reports a size of 2 bytes. No calculator is used;
 * the values are fixed masks.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_JOUR_Z04_BITS : BitOffset<ushort>
    {
        public Offset_JOUR_Z04_BITS()
            : base()
        {
        }

        public Offset_JOUR_Z04_BITS(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_JOUR_Z04_BITS(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint frei2 { get; set; }
        public uint steuServ { get; set; }        
        public uint frei1 { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // frei2 covers bits 0 to 6, steuServ bit 7 and frei1 bits 8 to 15. The masks do not
            // overlap, and together they fill the word: 0x7F | 0x80 | 0xFF00 = 0xFFFF.
            frei2 = 127; // 0x007F;
            steuServ = 128; // 0x0080;
            frei1 = 65280; // 0xFF00;

            SizeOf = 2; //sizeof bitset
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
