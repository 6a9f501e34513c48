using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für CE_EBENEN_INFO
	/// </summary>
	public class Offset_CE_EBENEN_INFO : OffsetBase
  {
		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
		
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_CE_EBENEN_INFO"/>-Klasse.
		/// </summary>
		public Offset_CE_EBENEN_INFO()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_CE_EBENEN_INFO"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_CE_EBENEN_INFO(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_CE_EBENEN_INFO"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_CE_EBENEN_INFO(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_CE_EBENEN_INFO"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_CE_EBENEN_INFO.OffsetStructure;
		}

    /// <summary>
    /// Index in CE_TIMER
    /// </summary>
    public UInt32 nDelta { get; set; }

    /// <summary>
    /// Titel (aber nicht sichtbar)
    ///   BYTE_ARRAY..33
    /// </summary>
    public UInt32 szTitel { get; set; }

    /// <summary>
    /// für diesen Timer ist eine Kostenstelle definiert
    /// </summary>
    public UInt32 nKaBer { get; set; }

    /// <summary>
    /// für die neue Anwendung
    /// </summary>
    public UInt32 nFolgeEbeneFuerKasse { get; set; }

    public UInt32 reserve17 { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			// Total size 2 + 34 + 2 + 15 + 17 gives 70 bytes; each offset depends on the sizes
			// before it.
			OffsetCalculator calc = new OffsetCalculator();

      // Index in CE_TIMER
      nDelta = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

      // Titel (aber nicht sichtbar)
      // BYTE_ARRAY..33
      szTitel = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 34);

      // für diesen Timer ist eine Kostenstelle definiert
      nKaBer = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

      // für die neue Anwendung
      nFolgeEbeneFuerKasse = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 15);

      // Seventeen reserve bytes; shrinking them moves SizeOf and every record after this one.
      reserve17 = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte(), 17);

			SizeOf = calc.GetSize();
    }
	} // class
} // namespace
