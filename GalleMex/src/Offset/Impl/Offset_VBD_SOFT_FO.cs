using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für VBD_SOFT_FO
	/// </summary>
	public class Offset_VBD_SOFT_FO : BitOffset<UInt16>
	{
		/// <summary>
		/// Bit-structure layout: the values below are masks inside a 16-bit word, not byte offsets.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_VBD_SOFT_FO"/>-Klasse.
		/// </summary>
		public Offset_VBD_SOFT_FO()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_VBD_SOFT_FO"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_VBD_SOFT_FO(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_VBD_SOFT_FO"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_VBD_SOFT_FO(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_VBD_SOFT_FO"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_VBD_SOFT_FO.OffsetStructure;
		}

    public UInt32 frei { get; set; }

    public UInt32 erwAuswDruck { get; set; }

    public UInt32 gastAnzahl { get; set; }

    public UInt32 gastText4zeilig { get; set; }

    public UInt32 gastText { get; set; }

    public UInt32 euroUmrech { get; set; }

    public UInt32 berechtigung1 { get; set; }

    public UInt32 berechtigung2 { get; set; }

    public UInt32 tiZiRngBer { get; set; }

    public UInt32 journalRoti { get; set; }

    public UInt32 logBuch { get; set; }

    public UInt32 text2 { get; set; }

    public UInt32 preis3 { get; set; }

    public UInt32 preis2 { get; set; }

    public UInt32 lager { get; set; }

    public UInt32 berMonat { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			// Each flag owns one bit from 0x0001 through 0x8000, so all 16 bits of the word are in
			// use.
			frei = (UInt32)1;

			erwAuswDruck = (UInt32)2;

			gastAnzahl = (UInt32)4;

			gastText4zeilig = (UInt32)8;

			gastText = (UInt32)16;

			euroUmrech = (UInt32)32;

			berechtigung1 = (UInt32)64;

			berechtigung2 = (UInt32)128;

			tiZiRngBer = (UInt32)256;

			journalRoti = (UInt32)512;

			logBuch = (UInt32)1024;

			text2 = (UInt32)2048;

			preis3 = (UInt32)4096;

			preis2 = (UInt32)8192;

			lager = (UInt32)16384;

			berMonat = (UInt32)32768;

			// A UInt16 field takes 2 bytes, matching the BitOffset<UInt16> base.
			SizeOf = (UInt32)2;
    }
	} // class
} // namespace
