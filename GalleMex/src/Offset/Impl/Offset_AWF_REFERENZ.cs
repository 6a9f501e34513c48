using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für AWF_REFERENZ
	/// </summary>
	public class Offset_AWF_REFERENZ : BitOffset<Byte>
  {
		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
    
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_AWF_REFERENZ"/>-Klasse.
		/// </summary>
		public Offset_AWF_REFERENZ()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_AWF_REFERENZ"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_AWF_REFERENZ(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_AWF_REFERENZ"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_AWF_REFERENZ(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_AWF_REFERENZ"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_AWF_REFERENZ.OffsetStructure;
		}

    /// <summary>
    /// Referenzierte AWF-Nummer
    /// </summary>
    public UInt32 awfnr { get; set; }

    /// <summary>
    /// Mehrfach aufrufbar?
    /// </summary>
    public UInt32 mehrfach { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			// awfnr is a 7-bit field (mask 127, bits 0-6) and is read with GetInt rather than as a
			// flag.
			awfnr = (UInt32)127;

			// The top bit is a flag on its own and does not overlap awfnr.
			mehrfach = (UInt32)128;

			// The number and the flag together fill exactly one byte.
			SizeOf = (UInt32)1;
    }
	} // class
} // namespace
