/*
 * Describes a one-byte bit field: SetOffsetsVersion13 gives each property a single-bit mask, and
 * the eight masks together cover every bit of the byte, matching SizeOf = 1.
 */
using GalleMex.Offset;
namespace GalleMex.Offset.Impl
{
    public class Offset_KA_HARD_FO_3 : BitOffset<byte>
    {
        public override void Initialize()
        {
            base.Initialize();
            // Assigned after base.Initialize, so this class's BitStucture value is the one left in
            // place.
            _offsetStructureType = OffsetStructure;
        }

        public Offset_KA_HARD_FO_3()
        {
        }

        public Offset_KA_HARD_FO_3(OffsetManager manager)
            : base(manager)
        {
        }

        public Offset_KA_HARD_FO_3(OffsetManager manager, uint revision)
        {
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

        // ------------------------------------------------------------------------------------------

        public uint anzObrotroMobileBit3 { get; set; }
        public uint anzObrotroMobileBit2 { get; set; }
        public uint anzObrotroMobileBit1 { get; set; }
        public uint usb_stick_journal { get; set; }
        public uint waage { get; set; }
        public uint scanner { get; set; }
        public uint schank { get; set; }
        public uint kartenleser { get; set; }

        // ------------------------------------------------------------------------------------------

        protected override void SetOffsetsVersion13()
        {
            // Masks follow assignment order, not declaration order: the three anzObrotroMobileBit
            // properties take the low three bits, with Bit1 = 0x01, and kartenleser takes the top
            // bit, 0x80.
            anzObrotroMobileBit1 = 0x01; // 1
            anzObrotroMobileBit2 = 0x02; // 2
            anzObrotroMobileBit3 = 0x04; // 4
            usb_stick_journal = 0x08; // 8
            waage = 0x10; // 16
            scanner = 0x20; // 32
            schank = 0x40; // 64
            kartenleser = 0x80; // 128

            SizeOf = 1;
        }

        // ------------------------------------------------------------------------------------------
    }
}
