using GalleMex.Constants;

namespace GalleMex.Helper
{
	/// <summary>
	/// Constants the report side compares accessor values with.
	/// </summary>
	public static class DataHelper
	{
		public static readonly decimal ZERO = 0m;
	}

	/// <summary>
	/// Key codes of the payment and special keys, as KeyboardConverter.Get_tasText_str takes them
	/// (the TC codes).
	/// </summary>
	public static class TasIndex
	{
		public const int Bar = TC.TC_BAR;
		public const int Scheck = TC.TC_SCHECK;
		public const int Kredit1 = TC.TC_KRED1;
		public const int Kredit2 = TC.TC_KRED2;
		public const int Kredit3 = TC.TC_KRED3;
		public const int Kredit4 = TC.TC_KRED4;
		public const int Kredit5 = TC.TC_KRED5;
		public const int Kredit6 = TC.TC_KRED6;
		public const int PosEinzahl = TC.TC_EINZ;
		public const int PosAuszahl = TC.TC_AUSZ;
		public const int Nachlass = TC.TC_NACH;
		public const int Aufschlag = TC.TC_AUF;
		public const int Privat = TC.TC_PRIV;
		public const int Ah = TC.TC_AHAUS;
		public const int Retour = TC.TC_RETOUR;
	}

	/// <summary>
	/// Index of a payment way in the fiWeg arrays (0-based; the key code is the index + 1).
	/// </summary>
	public enum WegwerfumsatzIndex
	{
		Bar, Scheck, Kredit1, Kredit2, Kredit3, Kredit4, Kredit5, Kredit6
	}

	/// <summary>
	/// Index of a special key's text (the key code - 1).
	/// </summary>
	public enum KeyboardTextIndex
	{
		Einzahlung = 10, Auszahlung = 11, Nachlass = 12, Aufschlag = 13, PrivatKons = 16, AufmisHa = 17, ReturFkE = 19
	}
}
