using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model
{
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[System.ComponentModel.DesignerCategory("code")]
	[DebuggerStepThrough]
	public class KePpk
	{
		private string bedienerField;
		private PluPpk[] pluPpkItemsField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string Bediener
		{
			get { return bedienerField; }
			set { bedienerField = value; }
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified, Order = 1)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		public PluPpk[] PluPpkItems
		{
			get { return pluPpkItemsField; }
			set { pluPpkItemsField = value; }
		}

		public KePpk()
		{
		}
	}
}
