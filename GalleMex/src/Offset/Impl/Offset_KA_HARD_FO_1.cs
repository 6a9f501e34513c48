using System;

namespace GalleMex.Offset.Impl
{
	/// <summary>
	/// Offsets für KA_HARD_FO_1
	/// </summary>
	public class Offset_KA_HARD_FO_1 : BitOffset<Byte>
	{
		/// <summary>
		/// Each property holds a bit mask within the one hardware-flag byte.
		/// </summary>
		public static OffsetStructureType OffsetStructure = OffsetStructureType.BitStucture;
		
		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_KA_HARD_FO_1"/>-Klasse.
		/// </summary>
		public Offset_KA_HARD_FO_1()
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_KA_HARD_FO_1"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		public Offset_KA_HARD_FO_1(OffsetManager manager)
			: base(manager)
		{

		}

		/// <summary>
		/// Konstruiert eine neue Instanz der <see cref="Offset_KA_HARD_FO_1"/>-Klasse.
		/// </summary>
		/// <param name="manager">Verwaltungsinstanz (<see cref="OffsetManager"/>).</param>
		/// <param name="revision">Datenstand.</param>
		public Offset_KA_HARD_FO_1(OffsetManager manager, UInt32 revision)
		{

		}

		/// <summary>
		/// Initialisiert die Instanz der <see cref="Offset_KA_HARD_FO_1"/>-Klasse.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Aktuelle Struktur merken
			_offsetStructureType = Offset_KA_HARD_FO_1.OffsetStructure;
		}

    /// <summary>
    /// mit Bediendrucker
    /// </summary>
    public UInt32 x_mitBonDrucker { get; set; }

    /// <summary>
    /// Tastatur
    /// </summary>
    public UInt32 x_tastatur { get; set; }

    /// <summary>
    /// Touch
    /// </summary>
    public UInt32 x_touch { get; set; }

    public UInt32 topDisp2 { get; set; }

    public UInt32 topDisp { get; set; }

    public UInt32 tastErw { get; set; }

    public UInt32 handy { get; set; }

    /// <summary>
    /// Touch-Ton
    /// </summary>
    public UInt32 tasTon { get; set; }

		/// <summary>
		/// Berechnet die Offsets für den Datenstand 1.3
		/// </summary>
		protected override void SetOffsetsVersion13()
    {
			// Masks run 1 through 128 with no gaps, so every bit of the byte is assigned.
			x_mitBonDrucker = (UInt32)1;

			x_tastatur = (UInt32)2;

			x_touch = (UInt32)4;

			topDisp2 = (UInt32)8;

			topDisp = (UInt32)16;

			tastErw = (UInt32)32;

			handy = (UInt32)64;

			tasTon = (UInt32)128;

			// One byte holds all eight hardware flags.
			SizeOf = (UInt32)1;
    }
	} // class
} // namespace
