using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model {

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[XmlRoot(Namespace = "http://tempuri.org/ReportsData.xsd", IsNullable = true)]
	[DesignerCategory("code")]
	[DebuggerStepThrough]

	public class RptViewEntry510x : ReportViewEntry
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string Bediener { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtUmzatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtUmsBed { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtUmsFiWeg { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtUmsSteu { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string TxtMwstSteu { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string TxtBedServ { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public string TxtUmbuchen { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
		public string TxtBedienersoll { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 12)]
		public string TxtSonstigeKonten { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 13)]
		public string TxtStorno { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 14)]
		public string TxtEinzahlungTiZi { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 15)]
		public string TxtKassiert { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 16)]
		public string TxtSonstiges { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 17)]
		public string TxtStatistik { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 18)]
		public string TxtGast { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 19)]
		public string TxtPrivat { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 20)]
		public string TxtNummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 21)]
		public string TxtPlatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 22)]
		public string TxtTisch { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 23)]
		public string TxtGasttext { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 24)]
		public string TxtBediener { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 25)]
		public string TxtSaldo { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 26)]
		public string UmsBedText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 27)]
		public decimal UmsBedUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 28)]
		public decimal UmsBedAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 29)]
		public string UmsFiWegText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 30)]
		public decimal UmsFiWegUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 31)]
		public decimal UmsFiWegAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 32)]
		public string UmsSteuText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 33)]
		public decimal UmsSteuUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 34)]
		public string MwstSteuText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 35)]
		public decimal MwstSteuUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 36)]
		public string BedServText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 37)]
		public decimal BedServUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 38)]
		public string UmbuchenText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 39)]
		public decimal UmbuchenUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 40)]
		public string BedienersollText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 41)]
		public decimal BedienersollUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 42)]
		public string SonstigeKontenText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 43)]
		public decimal SonstigeKontenUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 44)]
		public decimal SonstigeKontenAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 45)]
		public string StornoText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 46)]
		public decimal StornoUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 47)]
		public decimal StornoAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 48)]
		public string EinzahlungTiZiText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 49)]
		public decimal EinzahlungTiZiUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 50)]
		public decimal EinzahlungTiZiAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 51)]
		public int KassiertIndex { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 52)]
		public string KassiertText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 53)]
		public decimal KassiertUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 54)]
		public decimal KassiertAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 55)]
		public string SonstigesText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 56)]
		public decimal SonstigesUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 57)]
		public decimal SonstigesAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 58)]
		public string StatistikText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 59)]
		public string StatistikAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 60)]
		public int GastIndex { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 61)]
		public string GastText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 62)]
		public decimal GastUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 63)]
		public decimal GastAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 64)]
		public string PrivatTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 65)]
		public decimal PrivatUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 66)]
		public int TischNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 67)]
		public int TischPlatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 68)]
		public string GastTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 69)]
		public int KellnerNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 70)]
		public string KellnerTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 71)]
		public decimal SaldoUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 72)]
		public string TxtBelgienLog { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 73)]
		public string BelgienLog { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 74)]
		public string TxtBelgienTaxNumber { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 75)]
		public string TxtBelgienFirstReceiptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 76)]
		public string TxtBelgienLastReceiptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 77)]
		public string BelgienTaxNumber { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 78)]
		public string BelgienFirstReceiptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 79)]
		public string BelgienLastReceiptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 80)]
		public string TxtLastReport { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 81)]
		public string LastReport { get; set; }
	}
}
