/*
 * Defines the masks for a 32-bit field: two multi-bit ranges at the bottom and twenty-two
 * single-bit flags above them. The nested namespace declaration places the class in
 * GalleMex.Offset.Impl, the same namespace as the other offset types. Initialize sets the
 * BitStucture type after the base setup, and SetOffsetsVersion13 assigns every mask and SizeOf.
 */
namespace GalleMex
{
    namespace Offset.Impl
    {
        public class Offset_DAW_TI_GCP : BitOffset<uint>
        {
            public Offset_DAW_TI_GCP() { }
            public Offset_DAW_TI_GCP(OffsetManager manager) : base(manager) { }
            public Offset_DAW_TI_GCP(OffsetManager manager, uint revision) : base(manager) { }

            public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;

            public override void Initialize()
            {
                base.Initialize();
                _offsetStructureType = OffsetStructure;
            }


            public uint frei1 { get; set; }
            public uint frei2 { get; set; }
            public uint saldoAufZwRech { get; set; }
            public uint gastAnzPr { get; set; }
            public uint nettoPr { get; set; }
            public uint gesTotal { get; set; }
            public uint saldo { get; set; }
            public uint wechselKursPr { get; set; }
            public uint bewLogo { get; set; }
            public uint pluNrPr { get; set; }
            public uint zwSumGZ { get; set; }
            public uint gesRechBtr { get; set; }
            public uint totalPr { get; set; }
            public uint servPr { get; set; }
            public uint steuPr { get; set; }
            public uint umsPr { get; set; }
            public uint einzelPreis { get; set; }
            public uint keinRechPr { get; set; }
            public uint zeitPr { get; set; }
            public uint keNamePr { get; set; }
            public uint kaNrPr { get; set; }
            public uint tiNrPr { get; set; }
            public uint slogoText { get; set; }
            public uint alogoText { get; set; }

            protected override void SetOffsetsVersion13()
            {
                // frei1 is 0xFF (bits 0 through 7) and frei2 is 0x300 (bits 8 and 9). Combined
                // they give 0x3FF, so the single-bit masks start at bit 10 without overlapping
                // them.
                frei1 = 0xFF;
                frei2 = 0x300;
                saldoAufZwRech = 1 << 10;
                gastAnzPr = 1 << 11;
                nettoPr = 1 << 12;
                gesTotal = 1 << 13;
                saldo = 1 << 14;
                wechselKursPr = 1 << 15;
                bewLogo = 1 << 16;
                pluNrPr = 1 << 17;
                zwSumGZ = 1 << 18;
                gesRechBtr = 1 << 19;
                totalPr = 1 << 20;
                servPr = 1 << 21;
                steuPr = 1 << 22;
                umsPr = 1 << 23;
                einzelPreis = 1 << 24;
                keinRechPr = 1 << 25;
                zeitPr = 1 << 26;
                keNamePr = 1 << 27;
                kaNrPr = 1 << 28;
                tiNrPr = 1 << 29;
                slogoText = 1 << 30;
                // The unsigned literal is needed here: 1 << 31 on an int is the negative constant
                // -2147483648, which cannot be assigned to a uint property and would not compile.
                alogoText = 1u << 31;
                // The two ranges and the flags together cover all 32 bits exactly once.
                SizeOf = 4; // UINT32
            }
        }
    }

}
