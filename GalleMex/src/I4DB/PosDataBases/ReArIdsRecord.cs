using System;

namespace GalleMex.I4DB.PosDataBases
{
	/// <summary>
	/// Datenbankbasiskommunikationskomponente für den Zugriff auf die Datenbank ReArIds.
	/// </summary>
	/// <remarks>
	/// Die Anwendung ist ein DBRecord für die Verwaltung.
	/// Diese Anwendung ist nur für die Datenübertragung bestimmt.
	/// </remarks>
	public sealed class ReArIdsRecord : DBRecord
	{
		/// <summary>
		/// ruft die id-typ (z.b. beleg) oder lfd. Bondrucker-Nr ab. oder legt diese fest.
		/// </summary>
		public Byte IdTyp
		{
			get
			{
				return (Byte)GetValue("IdTyp");
			}
			set
			{
				SetValue("IdTyp", value);
			}
		}

		/// <summary>
		/// ruft den nächsten zu vergeigenden id-wert ab. oder legt diesen fest.
		/// </summary>
		public UInt32 NextId
		{
			get
			{
				// The getter unboxes to UInt32, so the stored column value must be exactly a
				// UInt32.
				return (UInt32)GetValue("NextId");
			}
			set
			{
				SetValue("NextId", value);
			}
		}
	} // class
} // namespace
