using System;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model
{
	[Serializable]
	[XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlRoot(Namespace = "http://tempuri.org/ReportsData.xsd", IsNullable = true)]
	public class RptViewEntry910x: ReportViewEntry
	{
		private string txtRptDateField;
		private string txtNummerField;
		private string txtTexteField;
		private string txtPreisebeneField;
		private string txtPreis1Field;
		private string txtPreis2Field;
		private string txtPreis3AhField;
		private string txtPreis4Field;
		private string txtPreis5Field;
		private string txtPreis6Field;
		private string txtPreis7Field;
		private string txtPreis8Field;
		private string txtPreis9Field;
		private string txtGesamtField;
		private string txtLagerField;
		private string txtUmsatzField;
		private string txtAnzahlField;
		private int pluNrField;
		private string pluTxtField;
		private int pluFktField;
		private bool pluGrSumField;
		private decimal preis1UmsField;
		private decimal preis1AnzField;
		private decimal preis2UmsField;
		private decimal preis2AnzField;
		private decimal preis3UmsField;
		private decimal preis3AnzField;
		private decimal preis4UmsField;
		private decimal preis4AnzField;
		private decimal preis5UmsField;
		private decimal preis5AnzField;
		private decimal preis6UmsField;
		private decimal preis6AnzField;
		private decimal preis7UmsField;
		private decimal preis7AnzField;
		private decimal preis8UmsField;
		private decimal preis8AnzField;
		private decimal preis9UmsField;
		private decimal preis9AnzField;
		private decimal gesamtUmsField;
		private decimal gesamtAnzField;
		private decimal lagerAnzField;
		private bool hasPluExField;

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 0)]
		public string TxtRptDate
		{
			get { return txtRptDateField; }
			set { txtRptDateField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 1)]
		public string TxtNummer
		{
			get { return txtNummerField; }
			set { txtNummerField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 2)]
		public string TxtTexte
		{
			get { return txtTexteField; }
			set { txtTexteField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 3)]
		public string TxtPreisebene
		{
			get { return txtPreisebeneField; }
			set { txtPreisebeneField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 4)]
		public string TxtPreis1
		{
			get { return txtPreis1Field; }
			set { txtPreis1Field = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 5)]
		public string TxtPreis2
		{
			get { return txtPreis2Field; }
			set { txtPreis2Field = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 6)]
		public string TxtPreis3Ah
		{
			get { return txtPreis3AhField; }
			set { txtPreis3AhField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 7)]
		public string TxtPreis4
		{
			get { return txtPreis4Field; }
			set { txtPreis4Field = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 8)]
		public string TxtPreis5
		{
			get { return txtPreis5Field; }
			set { txtPreis5Field = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 9)]
		public string TxtPreis6
		{
			get { return txtPreis6Field; }
			set { txtPreis6Field = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 10)]
		public string TxtPreis7
		{
			get { return txtPreis7Field; }
			set { txtPreis7Field = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 11)]
		public string TxtPreis8
		{
			get { return txtPreis8Field; }
			set { txtPreis8Field = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 12)]
		public string TxtPreis9
		{
			get { return txtPreis9Field; }
			set { txtPreis9Field = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 13)]
		public string TxtGesamt
		{
			get { return txtGesamtField; }
			set { txtGesamtField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 14)]
		public string TxtLager
		{
			get { return txtLagerField; }
			set { txtLagerField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 15)]
		public string TxtUmsatz
		{
			get { return txtUmsatzField; }
			set { txtUmsatzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 16)]
		public string TxtAnzahl
		{
			get { return txtAnzahlField; }
			set { txtAnzahlField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 17)]
		public int PluNr
		{
			get { return pluNrField; }
			set { pluNrField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 18)]
		public string PluTxt
		{
			get { return pluTxtField; }
			set { pluTxtField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 19)]
		public int PluFkt
		{
			get { return pluFktField; }
			set { pluFktField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 20)]
		public bool PluGrSum
		{
			get { return pluGrSumField; }
			set { pluGrSumField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 21)]
		public decimal Preis1Ums
		{
			get { return preis1UmsField; }
			set { preis1UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 22)]
		public decimal Preis1Anz
		{
			get { return preis1AnzField; }
			set { preis1AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 23)]
		public decimal Preis2Ums
		{
			get { return preis2UmsField; }
			set { preis2UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 24)]
		public decimal Preis2Anz
		{
			get { return preis2AnzField; }
			set { preis2AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 25)]
		public decimal Preis3Ums
		{
			get { return preis3UmsField; }
			set { preis3UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 26)]
		public decimal Preis3Anz
		{
			get { return preis3AnzField; }
			set { preis3AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 27)]
		public decimal Preis4Ums
		{
			get { return preis4UmsField; }
			set { preis4UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 28)]
		public decimal Preis4Anz
		{
			get { return preis4AnzField; }
			set { preis4AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 29)]
		public decimal Preis5Ums
		{
			get { return preis5UmsField; }
			set { preis5UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 30)]
		public decimal Preis5Anz
		{
			get { return preis5AnzField; }
			set { preis5AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 31)]
		public decimal Preis6Ums
		{
			get { return preis6UmsField; }
			set { preis6UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 32)]
		public decimal Preis6Anz
		{
			get { return preis6AnzField; }
			set { preis6AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 33)]
		public decimal Preis7Ums
		{
			get { return preis7UmsField; }
			set { preis7UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 34)]
		public decimal Preis7Anz
		{
			get { return preis7AnzField; }
			set { preis7AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 35)]
		public decimal Preis8Ums
		{
			get { return preis8UmsField; }
			set { preis8UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 36)]
		public decimal Preis8Anz
		{
			get { return preis8AnzField; }
			set { preis8AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 37)]
		public decimal Preis9Ums
		{
			get { return preis9UmsField; }
			set { preis9UmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 38)]
		public decimal Preis9Anz
		{
			get { return preis9AnzField; }
			set { preis9AnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 39)]
		public decimal GesamtUms
		{
			get { return gesamtUmsField; }
			set { gesamtUmsField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 40)]
		public decimal GesamtAnz
		{
			get { return gesamtAnzField; }
			set { gesamtAnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 41)]
		public decimal LagerAnz
		{
			get { return lagerAnzField; }
			set { lagerAnzField = value; }
		}

		[XmlElement(Form = XmlSchemaForm.Unqualified, Order = 42)]
		public bool hasPluEx
		{
			get { return hasPluExField; }
			set { hasPluExField = value; }
		}

		public RptViewEntry910x()
		{
		}
	}
}
