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

	public class RptViewEntry0x200 : ReportViewEntry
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
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public int Nr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string Txt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public decimal Bestell { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public decimal Lager { get; set; }
	}
}
