/*
 * Describes a 32-bit flag word as bit masks: each property holds the mask of one option, and
 * SetOffsetsVersion13 assigns them and sets SizeOf to 4 bytes. Initialize runs the base
 * initialization first and then marks the instance as a bit structure. The 31 masks do not overlap
 * and together cover all 32 bits, because variableRundung takes two of them.
 */
namespace GalleMex.Offset.Impl
{
	public class Offset_BIT_SP3 : BitOffset<uint>
	{
		public Offset_BIT_SP3()
			: base()
		{
		}

		public Offset_BIT_SP3( OffsetManager manager )
			: base( manager )
		{
		}
		
		/// <summary>
		/// There is no base call, so the parameterless base constructor runs and neither manager
		/// nor revision is used here.
		/// </summary>
		public Offset_BIT_SP3( OffsetManager manager, uint revision )
		{
		}
		
		public override void Initialize()
		{
			base.Initialize();
            // Set after base.Initialize, so this value is the one that remains.
            _offsetStructureType = OffsetStructure;
		}

		public uint tiplanStartbild
		{
			get;
			set;
		}

		public uint tiplanTischZu
		{
			get;
			set;
		}

		public uint tiplanTischAuf
		{
			get;
			set;
		}

		public uint tiplanKeSchlEin
		{
			get;
			set;
		}

		public uint journalKomp
		{
			get;
			set;
		}

		public uint mitSchankbon
		{
			get;
			set;
		}

		public uint variableRundung
		{
			get;
			set;
		}

		public uint peUmUhrOhneBdWechsel
		{
			get;
			set;
		}

		public uint gastTextMitKndNr
		{
			get;
			set;
		}

		public uint mwstAufHotelrechnung
		{
			get;
			set;
		}

		public uint nettoOhneTrinkgeld
		{
			get;
			set;
		}

		public uint bonAusNurKassenDr
		{
			get;
			set;
		}

		public uint gastTextDruckAbZeile2
		{
			get;
			set;
		}

		public uint zBerMitSR
		{
			get;
			set;
		}

		public uint aufrTasAlsSchalter
		{
			get;
			set;
		}

		public uint rueckGeldSperre
		{
			get;
			set;
		}

		public uint bed1Menue
		{
			get;
			set;
		}

		public uint awfDirekt
		{
			get;
			set;
		}

		public uint tiUebernAnfrage
		{
			get;
			set;
		}

		public uint skMaskeBleibt
		{
			get;
			set;
		}

		public uint minBestandSperre
		{
			get;
			set;
		}

		public uint ahVorFinanzweg
		{
			get;
			set;
		}

		public uint ladeAufXZ
		{
			get;
			set;
		}

		public uint keineAufrechKette
		{
			get;
			set;
		}

		public uint nurSlogoGraphik
		{
			get;
			set;
		}

		public uint nurAlogoGraphik
		{
			get;
			set;
		}

		public uint fiskal_belgien
		{
			get;
			set;
		}

		public uint nullArtAufTiRech
		{
			get;
			set;
		}

		public uint alleTiOhneRevsch
		{
			get;
			set;
		}

		public uint keNrAnzeigen
		{
			get;
			set;
		}

		public uint autoTiMitRevsch
		{
			get;
			set;
		}

		protected override void SetOffsetsVersion13()
		{
			this.tiplanStartbild = 1;
			this.tiplanTischZu = 2;
			this.tiplanTischAuf = 4;
			this.tiplanKeSchlEin = 8;
			this.journalKomp = 16;
			this.mitSchankbon = 32;
			// A two-bit field over bits 6 and 7; its value is (word & 0xC0) >> 6, giving 0 to 3.
			this.variableRundung = 0xC0;
			this.peUmUhrOhneBdWechsel = 256;
			this.gastTextMitKndNr = 512;
			this.mwstAufHotelrechnung = 1024;
			this.nettoOhneTrinkgeld = 2048;
			this.bonAusNurKassenDr = 4096;
			this.gastTextDruckAbZeile2 = 8192;
			this.zBerMitSR = 16384;
			this.aufrTasAlsSchalter = 0x8000;
			this.rueckGeldSperre = 0x00010000;
			this.bed1Menue = 0x00020000;
			this.awfDirekt = 0x00040000;
			this.tiUebernAnfrage = 0x00080000;
			this.skMaskeBleibt = 0x00100000;
			this.minBestandSperre = 0x00200000;
			this.ahVorFinanzweg = 0x00400000;
			this.ladeAufXZ = 0x00800000;
			this.keineAufrechKette = 0x01000000;
			this.nurSlogoGraphik = 0x02000000;
			this.nurAlogoGraphik = 0x04000000;
			this.fiskal_belgien = 0x08000000;
			this.nullArtAufTiRech = 0x10000000;
			this.alleTiOhneRevsch = 0x20000000;
			this.keNrAnzeigen = 0x40000000;
			// The top bit needs the uint range; 0x80000000 does not fit in a signed int.
			this.autoTiMitRevsch = 0x80000000;

			this.SizeOf = 4;
		}

        /// <summary>
        /// Public and not readonly; Initialize copies whatever value it holds at that moment into
        /// each instance.
        /// </summary>
        public static OffsetStructureType OffsetStructure = Offset.OffsetStructureType.BitStucture;
	}
}
