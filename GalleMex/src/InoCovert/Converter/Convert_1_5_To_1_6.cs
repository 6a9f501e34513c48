using System;

namespace GalleMex.InoCovert.Converter
{
	/// <summary>
	/// Konvertiert Ino-Datenbestände Version 1.5 nach Version 1.6
	/// </summary>
	public class Convert_1_5_To_1_6 : ConverterBase
	{
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="Convert_1_5_To_1_6"/>-Klasse.
		/// </summary>
		public Convert_1_5_To_1_6(InoConverter converter)
			: base(converter)
		{
		}

		/// <summary>
		/// Nothing changes between 1.5 and 1.6 beyond the trace entry; the step still has to exist
		/// so the version chain is unbroken.
		/// </summary>
		public override void ChangesAfterInit()
		{
			Cis.Log.Trace("1.5 to 1.6");
		}
	} // class
} // namespace
