using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für FPM_GANG_KONTROLLE
	/// </summary>
	public class Offset_FPM_GANG_KONTROLLE : OffsetBase
  {
		public static OffsetStructureType OffsetStructure = OffsetStructureType.AtomicStructure;
    
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_FPM_GANG_KONTROLLE"/>-Klasse.
		/// </summary>
		public Offset_FPM_GANG_KONTROLLE()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_FPM_GANG_KONTROLLE"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_FPM_GANG_KONTROLLE(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_FPM_GANG_KONTROLLE"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_FPM_GANG_KONTROLLE(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_FPM_GANG_KONTROLLE"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_FPM_GANG_KONTROLLE.OffsetStructure;
		}

    /// <summary>
    /// Seriennummer
    /// </summary>
    public UInt32 fpmNr { get; set; }

    /// <summary>
    /// Faktor Fallpunktmatrix
    ///   bleibt immer auf 0
    /// </summary>
    public UInt32 fpmFaktor { get; set; }

    /// <summary>
    /// Faktor Gangflächen
    ///   einmal skaliert, einmal nicht
    ///   reserve: 9
    /// </summary>
    public UInt32 gangFaktor { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			// The fields follow each other with no padding: 4 + 2 + 9*2 gives 24 bytes.
			OffsetCalculator calc = new OffsetCalculator();

      // Seriennummer
      fpmNr = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt32());

      // Faktor Fallpunktmatrix
      // bleibt immer auf 0
      fpmFaktor = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16());

      // Faktor Gangflächen
      // einmal skaliert, einmal nicht
      // reserve: 9
      gangFaktor = calc.GetCurrentAndCalcNext(OffsetHelper.SizeOfUInt16(), 9);

			SizeOf = calc.GetSize();
    }
	} // class
} // namespace
