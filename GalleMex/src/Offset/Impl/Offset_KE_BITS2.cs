using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für KE_BITS2
	/// </summary>
	public class Offset_KE_BITS2 : BitOffset<Byte>
	{
		/// <summary>
		/// Values are single-bit masks inside one byte.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_KE_BITS2"/>-Klasse.
		/// </summary>
		public Offset_KE_BITS2()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_KE_BITS2"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_KE_BITS2(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_KE_BITS2"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_KE_BITS2(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_KE_BITS2"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_KE_BITS2.OffsetStructure;
		}

    /// <summary>
    /// Kasse belegt
    /// </summary>
    public UInt32 belegt { get; set; }

    /// <summary>
    /// Drucker in Benutzung
    /// </summary>
    public UInt32 bonBusy { get; set; }

    /// <summary>
    /// text soll gedruckt werden
    /// </summary>
    public UInt32 doBon { get; set; }

    /// <summary>
    /// extern Abrechnung 
    /// </summary>
    public UInt32 externAbrech { get; set; }

    /// <summary>
    /// B-W-L-logo auf Datendrucker drucken
    /// </summary>
    public UInt32 bwlLogoDruck { get; set; }

    /// <summary>
    /// Ti-Recheck in Kopie
    /// </summary>
    public UInt32 tiRechKopie { get; set; }

    /// <summary>
    /// in der letzten Minute darf nicht aufgerufen werden
    /// </summary>
    public UInt32 dAufrTaste { get; set; }

    /// <summary>
    /// Aufruf-Taste (in MEM-RA bereitgestellt) determiniert
    /// </summary>
    public UInt32 aufrTaste { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			// The eight flags fill bits 0 to 7, so no bit is left free for a new flag in this
			// byte.
			belegt = (UInt32)1;

			bonBusy = (UInt32)2;

			doBon = (UInt32)4;

			externAbrech = (UInt32)8;

			bwlLogoDruck = (UInt32)16;

			tiRechKopie = (UInt32)32;

			dAufrTaste = (UInt32)64;

			aufrTaste = (UInt32)128;

			// The whole flag set fits in one byte.
			SizeOf = (UInt32)1;
    }
	} // class
} // namespace
