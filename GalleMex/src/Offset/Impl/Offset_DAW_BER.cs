/*
 * Defines the masks of a 4-byte report flag word for version 1.3. frei covers the low five bits
 * and every other mask is one bit from bit 5 to bit 31, so all 32 bits are assigned exactly once.
 * Initialize marks the class as a bit structure.
 */
namespace GalleMex.Offset.Impl
{
    public class Offset_DAW_BER : BitOffset<uint>
    {
		public Offset_DAW_BER()
			: base()
		{
		}

		public Offset_DAW_BER(OffsetManager manager)
			: base(manager)
		{
		}

		public Offset_DAW_BER(OffsetManager manager, uint revision)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			_offsetStructureType = OffsetStructure;
		}

		/// <summary>
		/// The masks stay 0 until SetOffsetsVersion13 runs.
		/// </summary>
		public uint frei { get; set; }
		public uint berichtSparmodus { get; set; }
		public uint kassenNameDrucken { get; set; }
		public uint tischBerichtMitGasttext { get; set; }
		public uint mitDurchgangsposten { get; set; }
		public uint aufrAnzKeBer { get; set; }
		public uint gastAnzKeBer { get; set; }
		public uint aLogoPrA { get; set; }
		public uint reaktTischeTiZi { get; set; }
		public uint uhrzeit { get; set; }
		public uint manRngTiZi { get; set; }
		public uint xMonBer { get; set; }
		public uint lfdBonRechNrClr { get; set; }
		public uint kette10Druck { get; set; }
		public uint autoTiAbrech { get; set; }
		public uint autoAufrAbschl { get; set; }
		public uint anzahlBer { get; set; }
		public uint tiBerAnhKeBer { get; set; }
		public uint ketteBerPartiell { get; set; }
		public uint manRngKeBer { get; set; }
		public uint lagerTiZiRngBer { get; set; }
		public uint tiZiRngKurzBer { get; set; }
		public uint zeroSkipWgPluBer { get; set; }
		public uint lagerPluBer { get; set; }
		public uint lagerWgBer { get; set; }
		public uint zeroSkipKeBer { get; set; }
		public uint privKeBer { get; set; }
		public uint stoKeBer { get; set; }

		protected override void SetOffsetsVersion13()
		{
			// 0x1f is bits 0 to 4 together, so a test against frei is non-zero when any of those
			// five bits is set.
			frei = 0x0000001f;
			// From here to stoKeBer each mask is twice the one before, so inserting a flag means
			// moving every later mask.
			berichtSparmodus = 0x00000020;
			kassenNameDrucken = 0x00000040;
			tischBerichtMitGasttext = 0x00000080;
			mitDurchgangsposten = 0x00000100;
			aufrAnzKeBer = 0x00000200;
			gastAnzKeBer = 0x00000400;
			aLogoPrA = 0x00000800;
			reaktTischeTiZi = 0x00001000;
			uhrzeit = 0x00002000;
			manRngTiZi = 0x00004000;
			xMonBer = 0x00008000;
			lfdBonRechNrClr = 0x00010000;
			kette10Druck = 0x00020000;
			autoTiAbrech = 0x00040000;
			autoAufrAbschl = 0x00080000;
			anzahlBer = 0x00100000;
			tiBerAnhKeBer = 0x00200000;
			ketteBerPartiell = 0x00400000;
			manRngKeBer = 0x00800000;
			lagerTiZiRngBer = 0x01000000;
			tiZiRngKurzBer = 0x02000000;
			zeroSkipWgPluBer = 0x04000000;
			lagerPluBer = 0x08000000;
			lagerWgBer = 0x10000000;
			zeroSkipKeBer = 0x20000000;
			privKeBer = 0x40000000;
			stoKeBer = 0x80000000;
			// Four bytes, the width of the uint word that the masks apply to.
			SizeOf = 0x04;
		}

		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    }
}
