/*
 * Defines masks for a bit structure with SizeOf 6. frei1 covers the low six bits, servNetto and
 * steuNetto are the single bits 0x40 and 0x80, and frei2 is the upper byte 0xFF00. steuProz and
 * servProz are set as a separate group with masks 0x0002 and 0x0004.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_STEU_SERV : OffsetBase
    {
        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }

        public Offset_STEU_SERV()
            : base()
        { }

        public Offset_STEU_SERV(OffsetManager manager)
            : base(manager)
        { }

        public Offset_STEU_SERV(OffsetManager manager, uint revision)
            : base()
        { }

        public uint frei1 { get; set; }
        public uint servNetto { get; set; }
        public uint steuNetto { get; set; }
        public uint frei2 { get; set; }
        public uint steuProz { get; set; }
        public uint servProz { get; set; }

        protected override void SetOffsetsVersion13()
        {
            /* 0x003F */ frei1 = 0x003F;
            /* 0x0040 */ servNetto = 0x0040;
            /* 0x0080 */ steuNetto = 0x0080;
            /* 0xFF00 */ frei2 = 0xFF00;
            
            /* 0x0002 */ steuProz = 0x0002;
            /* 0x0004 */ servProz = 0x0004;
            // SizeOf is given directly as 6 rather than computed, because no OffsetCalculator is
            // used in this layout.
            SizeOf = 0x06;
        }

        static public OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
