/*
 * Names the eight bits of a single byte, from gkt at bit 0 up to tastShift1 at bit 7, and marks
 * the layout as a one-byte BitStucture.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_KA_HARD_FO_2 : BitOffset<byte>
    {
        public Offset_KA_HARD_FO_2() { }
        public Offset_KA_HARD_FO_2(OffsetManager manager) : base(manager) { }
        public Offset_KA_HARD_FO_2(OffsetManager manager, uint revision) { }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        }


        public uint gkt { get; set; }
        public uint eft { get; set; }
        public uint zvtAktiv { get; set; }
        public uint lade { get; set; }
        public uint ausserHaus { get; set; }
        public uint fiskalAktiv { get; set; }
        public uint tastShift0 { get; set; }
        public uint tastShift1 { get; set; }

        protected override void SetOffsetsVersion13()
        {
            gkt = 1 << 0;
            eft = 1 << 1;
            zvtAktiv = 1 << 2;
            lade = 1 << 3;
            ausserHaus = 1 << 4;
            fiskalAktiv = 1 << 5;
            tastShift0 = 1 << 6;
            // 1 << 7 is 128 (0x80), the top bit of a byte. Together the eight masks cover 0x01
            // through 0x80 with no overlap, which matches SizeOf = 1.
            tastShift1 = 1 << 7;
            SizeOf = 1;
        }
    }
}
