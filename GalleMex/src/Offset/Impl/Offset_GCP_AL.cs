using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für GCP_AL
	/// </summary>
	public class Offset_GCP_AL : OffsetBase
  {
		/// <summary>
		/// Complex structure: its size depends on the KSTR48 layout fetched from the manager.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.ComplexStructure_Grad_2;
    
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_GCP_AL"/>-Klasse.
		/// </summary>
		public Offset_GCP_AL()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_GCP_AL"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_GCP_AL(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_GCP_AL"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_GCP_AL(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_GCP_AL"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_GCP_AL.OffsetStructure;
		}

    /// <summary>
    /// Text oder Einblendtext
    ///   KSTR48: 48 Zeichen Text, mit Null termniert
    ///   Mit 8 Wiederht
    /// </summary>
    public UInt32 text { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			OffsetCalculator calc = new OffsetCalculator();

      // Text oder Einblendtext
      // KSTR48: 48 Zeichen Text, mit Null termniert
      // Mit 8 Wiederht
      text = calc.GetCurrentAndCalcNext(_manager.GetOffsetSize<Offset_KSTR48>(), 8);

			// The size is eight times the KSTR48 size.
			SizeOf = calc.GetSize();
    }
	} // class
} // namespace
