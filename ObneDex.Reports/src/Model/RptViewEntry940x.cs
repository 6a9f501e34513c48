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

	public class RptViewEntry940x : ReportViewEntry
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
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string Bediener { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public int PluNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string PluTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public decimal PluAnz { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public decimal PluUms { get; set; }
	}
}
