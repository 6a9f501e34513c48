using System;
using System.Collections.Generic;

namespace ObneDex.Reports.Model
{
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
	[System.Diagnostics.DebuggerStepThrough()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class RptDataEntry410x : ReportDataEntry
	{
		private ZiUmsTexts ziUmsTextsField;		
		private ZiUmsAllg[] ziUmsAllgItemsField;
		
		public RptDataEntry410x()
		{
			this.ZiUmsTexts = new ZiUmsTexts();
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
		public ZiUmsTexts ZiUmsTexts
		{
			get
			{
				return this.ziUmsTextsField;
			}
			set
			{
				this.ziUmsTextsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("ZiUmsAllg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
		[System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
		public ZiUmsAllg[] ZiUmsAllgItems
		{
			get
			{
				return this.ziUmsAllgItemsField;
			}
			set
			{
				this.ziUmsAllgItemsField = value;
			}
		}

		public override bool HasData
		{
			get
			{
				return ReportArray.Count(ZiUmsAllgItems) > 0;
			}
		}

		public override Type GetReportViewType()
		{
            return typeof(RptViewEntry410x);
		}

		private RptViewEntry410x CreateViewEntry()
		{
			return new RptViewEntry410x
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

				TxtRptDate = ZiUmsTexts.TxtRptDate,
				TxtNummer = ZiUmsTexts.TxtNummer,
				TxtZimmer = ZiUmsTexts.TxtZimmer,
				TxtGesamt = ZiUmsTexts.TxtGesamt,
				TxtGast = ZiUmsTexts.TxtGast,
				TxtAnzahl = ZiUmsTexts.TxtAnzahl,
				TxtUmsatz = ZiUmsTexts.TxtUmsatz,
			};
		}

		public override List<ReportViewEntry> GetViewEntries()
		{
			var list = new List<ReportViewEntry>();

			list.Add(CreateViewEntry());

			for (int i = 0; i < ReportArray.Count(ZiUmsAllgItems); i++)
			{
				var view = CreateViewEntry();

				view.ZimmerNr = ZiUmsAllgItems[i].ZimmerNr;
				view.GastAnz = ZiUmsAllgItems[i].GastAnz;
				view.GastUms = ZiUmsAllgItems[i].GastUms;

				list.Add(view);
			}

			return list;
		}

		public override void NextSummarize(ReportDataEntry entry)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public override void EndSummarize()
		{
			throw new Exception("The method or operation is not implemented.");
		}
	}

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
    public class RptDataEntry1300x : ReportDataEntry
    {

        private JourTexts jourTextsField;

        private JourAllg[] jourAllgItemsField;

        public RptDataEntry1300x()
        {
            this.JourTexts = new JourTexts();
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public JourTexts JourTexts
        {
            get
            {
                return this.jourTextsField;
            }
            set
            {
                this.jourTextsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("JourAllg", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public JourAllg[] JourAllgItems
        {
            get
            {
                return this.jourAllgItemsField;
            }
            set
            {
                this.jourAllgItemsField = value;
            }
        }

        public override bool HasData
        {
            get
            {
                return ReportArray.Count(JourAllgItems) > 0;
            }
        }

        public override Type GetReportViewType()
        {
            return typeof(RptViewEntry1300x);
        }

        private RptViewEntry1300x CreateViewEntry()
        {
            return new RptViewEntry1300x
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

                TxtRptDate = JourTexts.TxtRptDate,
            };
        }

        public override List<ReportViewEntry> GetViewEntries()
        {
            var list = new List<ReportViewEntry>();

            list.Add(CreateViewEntry());

            for (int i = 0; i < ReportArray.Count(JourAllgItems); i++)
            {
                var view = CreateViewEntry();

                view.JourCode = JourAllgItems[i].JourCode;
                view.JourTxt = JourAllgItems[i].JourTxt;
                view.JourZahl = JourAllgItems[i].JourZahl;

                list.Add(view);
            }

            return list;
        }

        public override void NextSummarize(ReportDataEntry entry)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void EndSummarize()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
