using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für ZEIT
	/// </summary>
	public class Offset_ZEIT : OffsetBase
  {
		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_ZEIT"/>-Klasse.
		/// </summary>
		public Offset_ZEIT()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_ZEIT"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_ZEIT(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_ZEIT"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_ZEIT(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_ZEIT"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_ZEIT.OffsetStructure;
		}

    /// <summary>
    /// Stunden
    /// </summary>
    public UInt32 hh { get; set; }

    /// <summary>
    /// Minuten
    /// </summary>
    public UInt32 mm { get; set; }

    /// <summary>
    /// Tag
    /// </summary>
    public UInt32 tt { get; set; }

    /// <summary>
    /// Monat
    /// </summary>
    public UInt32 mo { get; set; }

    /// <summary>
    /// Jahr
    /// </summary>
    public UInt32 ja { get; set; }

    /// <summary>
    /// Sekunden
    /// </summary>
    public UInt32 se { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			// Six consecutive one-byte fields in this exact order; moving a line moves every later
			// offset.
			OffsetCalculator calc = new OffsetCalculator();

      // Stunden
      hh = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

      // Minuten
      mm = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

      // Tag
      tt = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

      // Monat
      mo = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

      // Jahr
      ja = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

      // Sekunden
      se = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfByte());

			// The size is the sum of the six bytes, i.e. 6.
			SizeOf = calc.GetSize();
    }
	} // class
} // namespace
