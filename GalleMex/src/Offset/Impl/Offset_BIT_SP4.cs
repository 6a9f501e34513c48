/*
 * Defines the masks of a 4-byte flag word for version 1.3. Together they cover each of the 32 bits
 * exactly once; most masks are single bits, and frei3, frei2 and sortGrUmsch are multi-bit fields.
 * Initialize marks the class as a bit structure.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_BIT_SP4 : BitOffset<uint>
    {
		public Offset_BIT_SP4()
			: base()
		{
		}

		public Offset_BIT_SP4(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_BIT_SP4(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		/// <summary>
		/// Each property holds its mask once SetOffsetsVersion13 has run and is 0 before then.
		/// </summary>
		public uint pETexteAufRechnung4 { get; set; }
		public uint pETexteAufRechnung5 { get; set; }
		public uint pETexteAufRechnung6 { get; set; }
		public uint pETexteAufRechnung7 { get; set; }
		public uint pETexteAufRechnung8 { get; set; }
		public uint pETexteAufRechnung9 { get; set; }
		public uint frei3 { get; set; }
		public uint frei2 { get; set; }
		public uint fiscalGer { get; set; }
		public uint reArchivOhneKopieText { get; set; }
		public uint ordSkAutoListe { get; set; }
		public uint ordSkWgSortgrListe { get; set; }
		public uint rechArchiv { get; set; }
		public uint ohnePostenzaehler { get; set; }
		public uint pETexteAufRechnung3 { get; set; }
		public uint pETexteAufRechnung2 { get; set; }
		public uint pETexteAufRechnung1 { get; set; }
		public uint ordSkAutoMitText2 { get; set; }
		public uint ordSkAutoMitPluNr { get; set; }
		public uint ordSkAutoMitPreis { get; set; }
		public uint chefFktOhneKassenBer { get; set; }
		public uint chefFktOhneSperre { get; set; }
		public uint rechKopieOhneBwl { get; set; }
		public uint ohneGTBereinigung { get; set; }
		public uint saldoAnzOhneTiPosten { get; set; }
		public uint offeneTiMitDurchgang { get; set; }
		public uint sortGrUmsch { get; set; }

		protected override void SetOffsetsVersion13()
		{
			// pETexteAufRechnung4 to 9 sit in bits 0 to 5, while 1 to 3 sit in bits 20 down to 18,
			// so the number in a name does not follow bit order.
			pETexteAufRechnung4 = 0x00000001;
			pETexteAufRechnung5 = 0x00000002;
			pETexteAufRechnung6 = 0x00000004;
			pETexteAufRechnung7 = 0x00000008;
			pETexteAufRechnung8 = 0x00000010;
			pETexteAufRechnung9 = 0x00000020;
			// frei3 spans bits 6 to 7 and frei2 spans bits 8 to 11, wider than the single-bit
			// entries around them.
			frei3 = 0x000000c0;
			frei2 = 0x00000f00;
			fiscalGer = 0x00001000;
			reArchivOhneKopieText = 0x00002000;
			ordSkAutoListe = 0x00004000;
			ordSkWgSortgrListe = 0x00008000;
			rechArchiv = 0x00010000;
			ohnePostenzaehler = 0x00020000;
			pETexteAufRechnung3 = 0x00040000;
			pETexteAufRechnung2 = 0x00080000;
			pETexteAufRechnung1 = 0x00100000;
			ordSkAutoMitText2 = 0x00200000;
			ordSkAutoMitPluNr = 0x00400000;
			ordSkAutoMitPreis = 0x00800000;
			chefFktOhneKassenBer = 0x01000000;
			chefFktOhneSperre = 0x02000000;
			rechKopieOhneBwl = 0x04000000;
			ohneGTBereinigung = 0x08000000;
			saldoAnzOhneTiPosten = 0x10000000;
			offeneTiMitDurchgang = 0x20000000;
			// A two-bit field in bits 30 and 31; shift the masked word right by 30 to read it as 0
			// to 3.
			sortGrUmsch = 0xc0000000;
			// Four bytes, the width of the uint word that the masks apply to.
			SizeOf = 0x04;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
