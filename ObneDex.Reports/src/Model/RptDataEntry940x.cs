using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace ObneDex.Reports.Model
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ReportsData.xsd", IsNullable=true)]
    public class RptDataEntry940x : ReportDataEntry
    {
        private PpkTexts ppkTextsField;

        private KePpk[] kePpkItemsField;

        public RptDataEntry940x()
        {
            this.PpkTexts = new PpkTexts();
        }

        public override bool HasData
        {
            get { return ReportArray.Count(KePpkItems) > 0; }
        }

        public override Type GetReportViewType()
        {
            return typeof (RptViewEntry940x);
        }

        private RptViewEntry940x CreateViewEntry()
        {
            return new RptViewEntry940x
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
                           TxtRptDate = PpkTexts.TxtRptDate,
                           TxtNummer = PpkTexts.TxtNummer,
                           TxtUmzatz = PpkTexts.TxtUmzatz,
                           TxtAnzahl = PpkTexts.TxtAnzahl,
                           TxtGesamt = PpkTexts.TxtGesamt
                       };
        }

        public override List<ReportViewEntry> GetViewEntries()
        {
            List<ReportViewEntry> viewEntries = new List<ReportViewEntry>();
            viewEntries.Add(CreateViewEntry());
            for (int i = 0; i < ReportArray.Count(KePpkItems); i++)
            {
                for (int j = 0; j < ReportArray.Count(KePpkItems[i].PluPpkItems); j++)
                {
                    RptViewEntry940x viewEntry = CreateViewEntry();
                    viewEntry.Bediener = KePpkItems[i].Bediener;
                    viewEntry.PluNr = KePpkItems[i].PluPpkItems[j].PluNr;
                    viewEntry.PluTxt = KePpkItems[i].PluPpkItems[j].PluTxt;
                    viewEntry.PluAnz = KePpkItems[i].PluPpkItems[j].PluAnz;
                    viewEntry.PluUms = KePpkItems[i].PluPpkItems[j].PluUms;
                    viewEntries.Add(viewEntry);
                }
            }
            return viewEntries;
        }

        public override void NextSummarize(ReportDataEntry entry)
        {
        }

        public override void EndSummarize()
        {
        }
        #region Other

        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PpkTexts PpkTexts {
            get {
                return this.ppkTextsField;
            }
            set {
                this.ppkTextsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KePpk[] KePpkItems {
            get {
                return this.kePpkItemsField;
            }
            set {
                this.kePpkItemsField = value;
            }
        }
        #endregion
    }

#pragma warning restore 1591
}
