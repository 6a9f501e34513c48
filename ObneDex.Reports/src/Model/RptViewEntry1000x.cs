using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace ObneDex.Reports.Model {

	[Serializable]
	[GeneratedCode("xsd", "2.0.50727.3038")]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[XmlRoot(Namespace = "http://tempuri.org/ReportsData.xsd", IsNullable = true)]
	[DesignerCategory("code")]
	[DebuggerStepThrough]

	public class RptViewEntry1000x : ReportViewEntry
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtNumber { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtUmzatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtGesamt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtAllgemein { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtBruttoSteu { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string TxtMwstSteu { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string TxtBedServ { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public string TxtNettoSteu { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
		public string TxtBruttoFiWeg { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 12)]
		public string TxtKassensoll { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 13)]
		public string TxtSonstigeKonten { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 14)]
		public string TxtStorno { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 15)]
		public string TxtEinzahlungTiZi { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 16)]
		public string TxtStatistik { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 17)]
		public string TxtGast { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 18)]
		public string AllgText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 19)]
		public decimal AllgValue { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 20)]
        public string Kasse { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 21)]
		public string BruttoSteuText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 22)]
		public decimal BruttoSteuUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 23)]
		public string MwstSteuText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 24)]
		public decimal MwstSteuUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 25)]
		public string BedServText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 26)]
		public decimal BedServUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 27)]
		public string NettoSteuText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 28)]
		public decimal NettoSteuUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 29)]
		public string BruttoFiWegText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 30)]
		public decimal BruttoFiWegUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 31)]
		public decimal BruttoFiWegAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 32)]
		public string KassensollText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 33)]
		public decimal KassensollUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 34)]
		public string SonstigeKontenText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 35)]
		public decimal SonstigeKontenUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 36)]
		public decimal SonstigeKontenAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 37)]
		public string StornoText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 38)]
		public decimal StornoUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 39)]
		public decimal StornoAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 40)]
		public string EinzahlungTiZiText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 41)]
		public decimal EinzahlungTiZiUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 42)]
		public decimal EinzahlungTiZiAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 43)]
		public string StatistikText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 44)]
		public decimal StatistikAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 45)]
		public int GastIndex { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 46)]
		public string GastText { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 47)]
		public decimal GastUms { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 48)]
		public decimal GastAnz { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 100)]
		public string nksDruck { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 101)]
		public string v_taxableA_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 102)]
		public string v_taxableB_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 103)]
		public string v_taxableC_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 104)]
		public string v_taxableD_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 105)]
		public string v_taxableA_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 106)]
		public string v_taxableB_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 107)]
		public string v_taxableC_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 108)]
		public string v_taxableD_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 109)]
		public string v_vatA_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 110)]
		public string v_vatB_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 111)]
		public string v_vatC_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 112)]
		public string v_vatA_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 113)]
		public string v_vatB_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 114)]
		public string v_vatC_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 115)]
		public string n_vatReceiptNS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 116)]
		public string n_vatReceiptNR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 117)]
		public string n_brutto_TS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 118)]
		public string v_brutto_TS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 119)]
		public string n_brutto_TR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 120)]
		public string v_brutto_TR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 121)]
		public string n_discount_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 122)]
		public string n_discount_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 123)]
		public string v_discount_NS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 124)]
		public string v_discount_NR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 125)]
		public string n_openings1 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 126)]
		public string n_openings2 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 127)]
		public string n_openings3 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 128)]
		public string n_openings4 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 129)]
		public string n_openings5 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 130)]
		public string n_openings6 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 131)]
		public string n_openings7 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 132)]
		public string n_openings8 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 133)]
		public string n_openings9 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 134)]
		public string n_openings10 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 135)]
		public string n_openings11 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 136)]
		public string n_openings12 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 137)]
		public string n_openings13 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 138)]
		public string n_openings14 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 139)]
		public string n_openings15 { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 140)]
		public string n_brutto_PS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 141)]
		public string v_brutto_PS { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 142)]
		public string n_brutto_PR { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 143)]
		public string v_brutto_PR { get; set; }


		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 201)]
		public string v_taxableA_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 202)]
		public string v_taxableB_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 203)]
		public string v_taxableC_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 204)]
		public string v_taxableD_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 205)]
		public string v_taxableA_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 206)]
		public string v_taxableB_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 207)]
		public string v_taxableC_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 208)]
		public string v_taxableD_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 209)]
		public string v_vatA_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 210)]
		public string v_vatB_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 211)]
		public string v_vatC_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 212)]
		public string v_vatA_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 213)]
		public string v_vatB_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 214)]
		public string v_vatC_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 215)]
		public string n_vatReceiptNS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 216)]
		public string n_vatReceiptNR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 217)]
		public string n_brutto_TS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 218)]
		public string v_brutto_TS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 219)]
		public string n_brutto_TR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 220)]
		public string v_brutto_TR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 221)]
		public string n_discount_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 222)]
		public string n_discount_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 223)]
		public string v_discount_NS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 224)]
		public string v_discount_NR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 225)]
		public string n_openings1_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 226)]
		public string n_openings2_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 227)]
		public string n_openings3_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 228)]
		public string n_openings4_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 229)]
		public string n_openings5_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 230)]
		public string n_openings6_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 231)]
		public string n_openings7_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 232)]
		public string n_openings8_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 233)]
		public string n_openings9_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 234)]
		public string n_openings10_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 235)]
		public string n_openings11_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 236)]
		public string n_openings12_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 237)]
		public string n_openings13_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 238)]
		public string n_openings14_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 239)]
		public string n_openings15_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 240)]
		public string n_brutto_PS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 241)]
		public string v_brutto_PS_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 242)]
		public string n_brutto_PR_Text { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 243)]
		public string v_brutto_PR_Text { get; set; }

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 300)]
		public string Steuernummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 301)]
		public string LastReport { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 302)]
		public string TxtSteuernummer { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 303)]
		public string TxtLastReport { get; set; }
		
		public RptViewEntry1000x() : base() {
		}
	}
}
