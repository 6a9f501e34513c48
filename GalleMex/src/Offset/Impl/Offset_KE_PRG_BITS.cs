/*
 * Names sixteen flags, one per bit of a 16-bit word, and reports a size of 2 bytes. Each value is
 * a mask to test with & against the stored word.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KE_PRG_BITS : BitOffset<ushort>
    {
        public Offset_KE_PRG_BITS()
            : base()
        {
        }

        public Offset_KE_PRG_BITS(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_KE_PRG_BITS(OffsetManager manager, uint revision)
        {
        }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public uint preisEingabe { get; set; }
        public uint privat { get; set; }
        public uint keinTischzwang { get; set; }
        public uint keBerichtAnzeigen { get; set; }
        public uint manRech { get; set; }
        public uint keBerichtDrucken { get; set; }
        public uint tiReakt { get; set; }
        public uint tiZwang { get; set; }
        public uint retour { get; set; }
        public uint pStorno { get; set; }
        public uint sStorno { get; set; }
        public uint kassier { get; set; }
        public uint schank { get; set; }
        public uint training { get; set; }
        public uint lager { get; set; }
        public uint lade { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // Each flag gets its own bit from 0 to 15, so masks can be combined. For example,
            // preisEingabe | kassier = 0x0001 | 0x0800 = 0x0801.
            preisEingabe      = 1 << 0;
            privat            = 1 << 1;
            keinTischzwang    = 1 << 2;
            keBerichtAnzeigen = 1 << 3;
            manRech           = 1 << 4;
            keBerichtDrucken  = 1 << 5;
            tiReakt           = 1 << 6;
            tiZwang           = 1 << 7;
            retour            = 1 << 8;
            pStorno           = 1 << 9;
            sStorno           = 1 << 10;
            kassier           = 1 << 11;
            schank            = 1 << 12;
            training          = 1 << 13;
            lager             = 1 << 14;
            // 1 << 15 = 0x8000 is the top bit of the word. An extra flag would need more than the
            // 2 bytes set below.
            lade              = 1 << 15;

            SizeOf = 2; //sizeof bitset
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
