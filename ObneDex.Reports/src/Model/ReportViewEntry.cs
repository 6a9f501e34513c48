using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model
{
	[Serializable]
	[XmlInclude(typeof(RptViewEntry2900))]
	[XmlInclude(typeof(RptViewEntry310x))]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlInclude(typeof(RptViewEntry1500x))]
	[XmlInclude(typeof(RptViewEntry1400x))]
	[XmlInclude(typeof(RptViewEntry1300x))]
	[XmlInclude(typeof(RptViewEntry1200x))]
	[XmlInclude(typeof(RptViewEntry1100x))]
	[XmlInclude(typeof(RptViewEntry0x200))]
	[XmlInclude(typeof(RptViewEntry510x))]
	[XmlInclude(typeof(RptViewEntry410x))]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[XmlInclude(typeof(RptViewEntry940x))]
	[XmlInclude(typeof(RptViewEntry2x00))]
	[XmlInclude(typeof(RptViewEntry1900))]
	[XmlInclude(typeof(RptViewEntry1x00))]
	[XmlInclude(typeof(RptViewEntry1000x))]
	[XmlInclude(typeof(RptViewEntry810x))]
	[XmlInclude(typeof(RptViewEntry910x))]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[DebuggerStepThrough]
	public abstract class ReportViewEntry: ReportDataInfo
	{
		private string noVat;
		private bool isBelgien;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1000)]
		public string NoVat
		{
			get { return noVat; }
			set { noVat = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1001)]
		public bool IsBelgien
		{
			get { return isBelgien; }
			set { isBelgien = value; }
		}

		protected ReportViewEntry()
		{
		}
	}
}
