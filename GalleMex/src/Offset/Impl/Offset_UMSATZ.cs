using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für UMSATZ
	/// </summary>
	public class Offset_UMSATZ : OffsetBase
  {
		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_UMSATZ"/>-Klasse.
		/// </summary>
		public Offset_UMSATZ()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_UMSATZ"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_UMSATZ(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_UMSATZ"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_UMSATZ(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_UMSATZ"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_UMSATZ.OffsetStructure;
		}

    /// <summary>
    /// umsatz in cent
    /// Bitte "#pragma warning..." berücksichtigen!!!
    /// </summary>
    public UInt32 ums { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			// The turnover field is four UInt32 values in a row, so it spans 16 bytes.
			OffsetCalculator calc = new OffsetCalculator();

      // umsatz in cent
      // Bitte "#pragma warning..." berücksichtigen!!!
      ums = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32(), 4);

			SizeOf = calc.GetSize();
    }
	} // class
} // namespace
