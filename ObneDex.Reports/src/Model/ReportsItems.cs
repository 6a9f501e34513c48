/*
 * Declares XML-serializable data holders for report data entries. The "Texts" classes carry column
 * captions and the report date text. The other classes each carry one report line, mostly a number
 * or index, a text, and decimal amounts or counts. There is no logic: a generator creates an
 * instance, sets its properties and attaches it to an entry, as RptGenerator9402 does with
 * PpkTexts. The attributes fix the XML shape: every type is in the ReportsData.xsd namespace,
 * child elements are written unqualified, and Order sets their sequence.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model
{
	// Caption ("...Texts") and line ("...Allg", Ke*, Fi*) classes of the report data entries, in the
	// form of their siblings in ReportsData.Designer.cs and ReportsModel.Designer.cs.
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class KeSonstigeKonten
	{
		/// <summary>
		/// XmlSerializer requires an Order on every member once any member uses one, so a new
		/// property here needs the next free Order value. Value-type elements such as this int are
		/// always written, as 0 when never set.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		/// <summary>
		/// A string element left null is omitted from the XML entirely, while an empty string is
		/// written as an empty element.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string SonstigeKontenText { get; set; }
		/// <summary>
		/// Amount and count are decimals, and XmlSerializer writes them independently of the UI
		/// culture. A value of 1234.5 appears as 1234.5, with a dot and no group separator.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal SonstigeKontenUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal SonstigeKontenAnz { get; set; }
	}

	/// <summary>
	/// Has the same four-element shape as KeSonstigeKonten: Index, text, amount and count. Only the
	/// element names differ, and the class name becomes its own XML type name.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class KeStorno
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string StornoText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal StornoUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal StornoAnz { get; set; }
	}

	/// <summary>
	/// Another Index, text, amount and count line. Because the form is Unqualified, its child
	/// elements carry no namespace even though the type itself sits in the ReportsData.xsd
	/// namespace.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class KeEinzahlungTiZi
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string EinzahlungTiZiText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal EinzahlungTiZiUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal EinzahlungTiZiAnz { get; set; }
	}

	/// <summary>
	/// Same layout again. Its count is a decimal like its amount, so non-integral counts can be
	/// carried unchanged.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class KeKassiert
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string KassiertText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal KassiertUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal KassiertAnz { get; set; }
	}

	/// <summary>
	/// Same four fields. Serializing an instance writes them in Order 0 to 3, whatever order the
	/// properties are declared in.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class KeSonstiges
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string SonstigesText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal SonstigesUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal SonstigesAnz { get; set; }
	}

	/// <summary>
	/// Has Index and text like the other Ke lines, but no amount element.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class KeStatistik
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string StatistikText { get; set; }
		/// <summary>
		/// Unlike the decimal counts elsewhere, this count is a string, so the XML carries exactly
		/// the text that was set; FiStatistik holds a decimal here.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string StatistikAnz { get; set; }
	}

	/// <summary>
	/// Same Index, text, amount and count layout as the other Ke lines.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class KeGast
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string GastText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal GastUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal GastAnz { get; set; }
	}

	/// <summary>
	/// Has no Index, only a text and an amount, so its Order values run from 0 to 1 only.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class PrivatAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string PrivatTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public decimal PrivatUms { get; set; }
	}

	/// <summary>
	/// The Fi lines start here. This one and the other tax and total lines below carry Index, text
	/// and amount, with no count.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiBruttoSteu
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string BruttoSteuText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal BruttoSteuUms { get; set; }
	}

	/// <summary>
	/// Index, text and amount, in the same shape as FiBruttoSteu.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiMwstSteu
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string MwstSteuText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal MwstSteuUms { get; set; }
	}

	/// <summary>
	/// Another three-element Fi line: Index, text and amount.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiBedServ
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string BedServText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal BedServUms { get; set; }
	}

	/// <summary>
	/// Index, text and amount. With no count element, Order ends at 2.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiNettoSteu
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string NettoSteuText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal NettoSteuUms { get; set; }
	}

	/// <summary>
	/// Unlike its neighbouring Fi lines, this one adds a count at Order 3 after the amount.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiBruttoFiWeg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string BruttoFiWegText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal BruttoFiWegUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal BruttoFiWegAnz { get; set; }
	}

	/// <summary>
	/// Index, text and amount only.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiKassensoll
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string KassensollText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal KassensollUms { get; set; }
	}

	/// <summary>
	/// Uses the same element names as KeSonstigeKonten. The different class name yields a separate
	/// XML type, so both can appear in one document.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiSonstigeKonten
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string SonstigeKontenText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal SonstigeKontenUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal SonstigeKontenAnz { get; set; }
	}

	/// <summary>
	/// Index, text, amount and count, with the same element names as KeStorno.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiStorno
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string StornoText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal StornoUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal StornoAnz { get; set; }
	}

	/// <summary>
	/// The four-element Fi counterpart of KeEinzahlungTiZi.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiEinzahlungTiZi
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string EinzahlungTiZiText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal EinzahlungTiZiUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal EinzahlungTiZiAnz { get; set; }
	}

	/// <summary>
	/// Index and text with a decimal count and no amount, so its Order values run from 0 to 2.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiStatistik
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string StatistikText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal StatistikAnz { get; set; }
	}

	/// <summary>
	/// Index, text, amount and count, with the same element names as KeGast.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class FiGast
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Index { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string GastText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal GastUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal GastAnz { get; set; }
	}

	/// <summary>
	/// Caption set made of strings only. Every property holds heading text, and the values are not
	/// parsed when serialized.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class TischTexts
	{
		/// <summary>
		/// TxtRptDate is the first element (Order 0) of every Texts class in this file that
		/// declares it.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtPlatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtTisch { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtGasttext { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtBediener { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtSaldo { get; set; }
	}

	/// <summary>
	/// Has one caption per amount property of TischAllg2 with a matching name part: Fkt12, Fkt34,
	/// Fkt5, EinAus and Saldo.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class TischTexts2
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtPlatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtTisch { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtGasttext { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtFkt12 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtFkt34 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string TxtFkt5 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string TxtEinAus { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public string TxtSaldo { get; set; }
	}

	/// <summary>
	/// One line with two int keys, TischNr and TischPlatz, then the guest text and five decimal
	/// amounts ending with SaldoUms at Order 7.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class TischAllg2
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int TischNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public int TischPlatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string GastTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal UmsFkt12 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public decimal UmsFkt34 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public decimal UmsFkt5 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public decimal UmsEinAus { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public decimal SaldoUms { get; set; }
	}

	/// <summary>
	/// Seven captions, with TxtRptDate first and TxtSaldo last at Order 6.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class ZimmerTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtZimmer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtGasttext { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtBediener { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtSaldo { get; set; }
	}

	/// <summary>
	/// Beside the room number and guest text, each line carries a second number and text of its
	/// own, KellnerNr and KellnerTxt, before SaldoUms.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class ZimmerAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int ZimmerNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string GastTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public int KellnerNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string KellnerTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public decimal SaldoUms { get; set; }
	}

	/// <summary>
	/// Captions laid out like TischTexts2, but without TxtPlatz, so every later Order is one lower.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class ZimmerTexts2
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtZimmer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtGasttext { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtFkt12 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtFkt34 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtFkt5 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string TxtEinAus { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string TxtSaldo { get; set; }
	}

	/// <summary>
	/// The line shape of TischAllg2 without TischPlatz. ZimmerNr is followed directly by the guest
	/// text and the five amounts.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class ZimmerAllg2
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int ZimmerNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string GastTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal UmsFkt12 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal UmsFkt34 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public decimal UmsFkt5 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public decimal UmsEinAus { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public decimal SaldoUms { get; set; }
	}

	/// <summary>
	/// Captions with TxtAnzahl before TxtUmsatz, the same order as GastAnz before GastUms in
	/// TiUmsAllg.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class TiUmsTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtPlatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtTisch { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtGast { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtUmsatz { get; set; }
	}

	/// <summary>
	/// Two int keys and two decimals. The count comes before the amount, in the same order as the
	/// captions.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class TiUmsAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int TischNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public int TischPlatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal GastAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal GastUms { get; set; }
	}

	/// <summary>
	/// Like TiUmsTexts but without TxtPlatz, so it ends at Order 6.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class ZiUmsTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtZimmer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtGast { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtUmsatz { get; set; }
	}

	/// <summary>
	/// Six captions. TxtBestell and TxtLager share name parts with the Bestell and Lager values of
	/// BestellAllg.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class BestellTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtTexte { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtWgPlu { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtBestell { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtLager { get; set; }
	}

	/// <summary>
	/// Generic number, text and two decimal values. Unlike most lines here, its property names
	/// carry no class prefix.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class BestellAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int Nr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string Txt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal Bestell { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal Lager { get; set; }
	}

	/// <summary>
	/// Sixteen captions, Order 0 to 15. There are nine price-level headings, TxtPreis1 to TxtPreis9
	/// with the third named TxtPreis3Ah, followed by total, stock, turnover and count headings.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class PluTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtTexte { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtPreis1 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtPreis2 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtPreis3Ah { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtPreis4 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtPreis5 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string TxtPreis6 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string TxtPreis7 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public string TxtPreis8 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
		public string TxtPreis9 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 12)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 13)]
		public string TxtLager { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 14)]
		public string TxtUmsatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 15)]
		public string TxtAnzahl { get; set; }
	}

	/// <summary>
	/// Each of the nine price levels has an Ums and Anz pair at consecutive Orders, so the amount
	/// for level n sits at Order 2n + 1. Level 1 is at 3 and 4, level 9 at 19 and 20, and totals
	/// and stock follow at 21 to 23.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class PluAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int PluNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string PluTxt { get; set; }
		/// <summary>
		/// As a bool, this element is always written, as true or false.
		/// </summary>
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public bool PluGrSum { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal Preis1Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public decimal Preis1Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public decimal Preis2Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public decimal Preis2Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public decimal Preis3Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public decimal Preis3Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public decimal Preis4Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public decimal Preis4Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
		public decimal Preis5Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 12)]
		public decimal Preis5Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 13)]
		public decimal Preis6Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 14)]
		public decimal Preis6Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 15)]
		public decimal Preis7Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 16)]
		public decimal Preis7Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 17)]
		public decimal Preis8Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 18)]
		public decimal Preis8Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 19)]
		public decimal Preis9Ums { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 20)]
		public decimal Preis9Anz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 21)]
		public decimal GesamtUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 22)]
		public decimal GesamtAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 23)]
		public decimal LagerAnz { get; set; }
	}

	/// <summary>
	/// Captions of RptGenerator9402. CreateDataEntry fills all five, with TxtUmzatz taking
	/// Resources.TxtUmsatz, and Generate later replaces TxtGesamt with the register's total text.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class PpkTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtUmzatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtGesamt { get; set; }
	}

	/// <summary>
	/// Five captions, with the date first and then one caption per ZoneAllg value.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class ZoneTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtZeit { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtMWert { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtUmsatz { get; set; }
	}

	/// <summary>
	/// ZoneZeit is a string, so it is written as whatever text the generator sets. The three values
	/// after it are decimals.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class ZoneAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string ZoneZeit { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public decimal ZoneAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal ZoneMWert { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal ZoneUmsatz { get; set; }
	}

	/// <summary>
	/// Seven captions. TxtAnteil is placed before TxtAnzahl here, while HgAllg has HgAnzahl before
	/// HgAnteil.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class HgTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtTexte { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtHg { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtAnteil { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtUmsatz { get; set; }
	}

	/// <summary>
	/// Number and text followed by three decimals, with HgAnteil between the count and the amount
	/// at Order 3.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class HgAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int HgNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string HgTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal HgAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal HgAnteil { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public decimal HgUmsatz { get; set; }
	}

	/// <summary>
	/// Holds only the date caption.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class JourTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
	}

	/// <summary>
	/// JourCode is a uint, so it is written as an unsigned integer and cannot hold negative codes.
	/// JourZahl is plain text.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class JourAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public uint JourCode { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string JourTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string JourZahl { get; set; }
	}

	/// <summary>
	/// Holds only the date caption, like JourTexts.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class RechTexts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
	}

	/// <summary>
	/// Each line carries its own captions, TxtTiZi and TxtWert, while RechTexts holds only the
	/// date. RechTiZiNr and RechWert are text, not numbers.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class RechAllg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int RechNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string RechTiZiNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string RechTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string RechWert { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtTiZi { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtWert { get; set; }
	}

	/// <summary>
	/// Three captions: the date, the text column heading and the turnover heading.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class Gt31Texts
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtTexte { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtUmsatz { get; set; }
	}

	/// <summary>
	/// The shortest line type, with a text and one decimal amount at Orders 0 and 1.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class Gt31Allg
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string Gt31Txt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public decimal Gt31Umsatz { get; set; }
	}
}
