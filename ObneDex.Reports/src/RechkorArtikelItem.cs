namespace ObneDex.Reports
{
	// === RechkorArtikelItem =====================================================================
	/// <summary>
	/// One article line of the correction: price level (Ke), waiter (Pe), article with its price,
	/// count and revenue, and the booked correction. Bound to the grids by property name.
	/// </summary>
	public class RechkorArtikelItem
	{
		public int KeNr { get; set; }
		public string KeText { get; set; }
		public int PeNr { get; set; }
		public string PeText { get; set; }
		public int ArtikelNr { get; set; }
		public string Artikel { get; set; }
		public decimal Preis { get; set; }
		public decimal Anzahl { get; set; }
		public decimal Umsatz { get; set; }
		public decimal BuchAnzahl { get; set; }
		public decimal BuchGesamt { get; set; }
	}
}
