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

	public class RptViewEntry1400x : ReportViewEntry
	{
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public int RechNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string RechTiZiNr { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string RechTxt { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string RechWert { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtTiZi { get; set; }
		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtWert { get; set; }
	}
}
