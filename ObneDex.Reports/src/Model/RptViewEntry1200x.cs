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

	public class RptViewEntry1200x : ReportViewEntry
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
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public int HgNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string HgTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public decimal HgAnzahl { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public decimal HgAnteil { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
		public decimal HgUmsatz { get; set; }
	}
}
