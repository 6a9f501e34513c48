using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model
{
	[Serializable]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[DebuggerStepThrough]
	public class PluPpk
	{
		private int pluNrField;
		private string pluTxtField;
		private decimal pluAnzField;
		private decimal pluUmsField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public int PluNr
		{
			get { return pluNrField; }
			set { pluNrField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string PluTxt
		{
			get { return pluTxtField; }
			set { pluTxtField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public decimal PluAnz
		{
			get { return pluAnzField; }
			set { pluAnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public decimal PluUms
		{
			get { return pluUmsField; }
			set { pluUmsField = value; }
		}

		public PluPpk()
		{
		}
	}
}
