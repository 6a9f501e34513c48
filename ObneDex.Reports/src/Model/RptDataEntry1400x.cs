using System;
using System.Collections.Generic;

namespace ObneDex.Reports.Model
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
    public class RptDataEntry1400x : ReportDataEntry
    {
        public RptDataEntry1400x()
        {
            this.RechTexts = new RechTexts();
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public RechTexts RechTexts { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("RechAllg", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public RechAllg[] RechAllgItems { get; set; }

        public override bool HasData
        {
            get
            {
                return ReportArray.Count(RechAllgItems) > 0;
            }
        }

        public override Type GetReportViewType()
        {
            return typeof(RptViewEntry1400x);
        }

        private RptViewEntry1400x CreateViewEntry()
        {
            return new RptViewEntry1400x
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

                TxtRptDate = RechTexts.TxtRptDate,
            };
        }

        public override List<ReportViewEntry> GetViewEntries()
        {
            var list = new List<ReportViewEntry>();

            list.Add(CreateViewEntry());

            for (int i = 0; i < ReportArray.Count(RechAllgItems); i++)
            {
                var view = CreateViewEntry();

                view.RechNr = RechAllgItems[i].RechNr;
                view.RechTiZiNr = RechAllgItems[i].RechTiZiNr;
                view.RechTxt = RechAllgItems[i].RechTxt;
                view.RechWert = RechAllgItems[i].RechWert;
                view.TxtTiZi = RechAllgItems[i].TxtTiZi;
                view.TxtWert = RechAllgItems[i].TxtWert;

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
