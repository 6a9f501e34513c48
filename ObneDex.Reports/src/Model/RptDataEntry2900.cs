using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ObneDex.Reports.Properties;


namespace ObneDex.Reports.Model
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/ReportsData.xsd")]
	public class RptDataEntry2900 : ReportDataEntry
	{
		#region Public Methods
		
		public RptDataEntry2900()
		{
			this.ZimmerTexts = new ZimmerTexts2();
		}
		
		#endregion
		
		public override bool HasData
		{
			get { return (ReportArray.Count(ZimmerAllgItems) > 0); }
		}
		public override Type GetReportViewType()
		{
			return typeof(RptViewEntry2900);
		}
		
		private RptViewEntry2900 CreateViewEntry()
		{
			return new RptViewEntry2900()
			{
				RptVersion = RptVersion,
				RptStoreName = RptStoreName,
				RptWksName = RptWksName,
				RptWksDataName = RptWksDataName,
				RptDate = RptDate,
				RptType = RptType,
				RptNumber = RptNumber,
				RptFrom = RptFrom,
				RptTo = RptTo,
				RptZeroSkip = RptZeroSkip,
				RptDesc = RptDesc,
				RptRem = RptRem,

				TxtRptDate = ZimmerTexts.TxtRptDate,
				TxtNummer = ZimmerTexts.TxtNummer,
				TxtZimmer = ZimmerTexts.TxtZimmer,
				TxtGesamt = ZimmerTexts.TxtGesamt,
				TxtGasttext = ZimmerTexts.TxtGasttext,
				TxtFkt12 = ZimmerTexts.TxtFkt12,
				TxtFkt34 = ZimmerTexts.TxtFkt34,
				TxtFkt5 = ZimmerTexts.TxtFkt5,
				TxtEinAus = ZimmerTexts.TxtEinAus,
				TxtSaldo = ZimmerTexts.TxtSaldo
			};
		}

		public override List<ReportViewEntry> GetViewEntries()
		{
			List<ReportViewEntry> entries = new List<ReportViewEntry>();
			entries.Add(CreateViewEntry());
			for (int i = 0; i < ReportArray.Count(ZimmerAllgItems); i++)
			{
				RptViewEntry2900 view = CreateViewEntry();
				view.ZimmerNr = ZimmerAllgItems[i].ZimmerNr;
				view.GastTxt = ZimmerAllgItems[i].GastTxt;

				view.UmsFkt12 = ZimmerAllgItems[i].UmsFkt12;
				view.UmsFkt34 = ZimmerAllgItems[i].UmsFkt34;
				view.UmsFkt5 = ZimmerAllgItems[i].UmsFkt5;
				view.UmsEinAus = ZimmerAllgItems[i].UmsEinAus;
				view.SaldoUms = ZimmerAllgItems[i].SaldoUms;

				entries.Add(view);
			}
			return entries;
		}
		public override void NextSummarize(ReportDataEntry entry)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public override void EndSummarize()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		


		#region Fields

		private ZimmerTexts2 zimmerTextsField;

		private ZimmerAllg2[] zimmerAllgItemsField;
		#endregion


		#region Field Properties
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
		public ZimmerTexts2 ZimmerTexts
		{
			get { return zimmerTextsField; }
			set { zimmerTextsField = value; }
		}
		[System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
		[System.Xml.Serialization.XmlArrayItemAttribute("ZimmerAllg", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public ZimmerAllg2[] ZimmerAllgItems
		{
			get { return zimmerAllgItemsField; }
			set { zimmerAllgItemsField = value; }
		}
		#endregion
	}
}
