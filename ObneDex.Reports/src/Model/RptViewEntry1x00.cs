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

	public class RptViewEntry1x00 : ReportViewEntry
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
		public string TxtBediener { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtSaldo { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public int TischNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public int TischPlatz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public string GastTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
		public int KellnerNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 12)]
		public string KellnerTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 13)]
		public decimal SaldoUms { get; set; }
	}
}
