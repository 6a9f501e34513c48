/*
 * Bit layout of a 16-bit word. The properties hold single-bit masks rather than byte offsets:
 * sperre is bit 0 and k01 to k15 are bits 1 to 15.
 */
using System.Diagnostics.CodeAnalysis;

namespace GalleMex.Offset.Impl
{
    public class Offset_KA_BER : BitOffset<ushort>
    {
        public Offset_KA_BER() { }
        public Offset_KA_BER(OffsetManager manager) : base(manager) { }
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "revision", Justification = "Ermöglicht generischen AccessorBase-Aufruf")]
        public Offset_KA_BER(OffsetManager manager, uint revision) { }

        public override void Initialize()
        {
            base.Initialize();
            _offsetStructureType = OffsetStructure;
        } 

        public uint sperre { get; set; }
        public uint k01 { get; set; }
        public uint k02 { get; set; }
        public uint k03 { get; set; }
        public uint k04 { get; set; }
        public uint k05 { get; set; }
        public uint k06 { get; set; }
        public uint k07 { get; set; }
        public uint k08 { get; set; }
        public uint k09 { get; set; }
        public uint k10 { get; set; }
        public uint k11 { get; set; }
        public uint k12 { get; set; }
        public uint k13 { get; set; }
        public uint k14 { get; set; }
        public uint k15 { get; set; }

        protected override void SetOffsetsVersion13()
        {
            // Each mask doubles the previous one, so kN is 1 << N and k05 is 0x20. A word of
            // 0x0005 has sperre and k02 set. All 16 bits are assigned.
            sperre = 0x01u;
            k01 = 0x02u;
            k02 = 0x04u;
            k03 = 0x08u;
            k04 = 0x10u;
            k05 = 0x20u;
            k06 = 0x40u;
            k07 = 0x80u;
            k08 = 0x100u;
            k09 = 0x200u;
            k10 = 0x400u;
            k11 = 0x800u;
            k12 = 0x1000u;
            k13 = 0x2000u;
            k14 = 0x4000u;
            k15 = 0x8000u;
            
            // The structure is one 16-bit word, so it takes 2 bytes wherever it is embedded, as in
            // Offset_PLU_PRG_SP.
            SizeOf = OffsetHelper.SizeOfUInt16();
        }

        public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
