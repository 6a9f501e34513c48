using System;
using System.Collections.Generic;

namespace ObneDex.Reports.Model
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/ReportsData.xsd")]
    public class RptDataEntry1500x : ReportDataEntry
    {
        public RptDataEntry1500x()
        {
            this.Gt31Texts = new Gt31Texts();
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public Gt31Texts Gt31Texts { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("Gt31Allg", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        [System.Xml.Serialization.XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public Gt31Allg[] Gt31AllgItems { get; set; }

        public override bool HasData
        {
            get
            {
                return ReportArray.Count(Gt31AllgItems) > 0;
            }
        }

        public override Type GetReportViewType()
        {
            return typeof(RptViewEntry1500x);
        }

        private RptViewEntry1500x CreateViewEntry()
        {
            return new RptViewEntry1500x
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

                TxtRptDate = Gt31Texts.TxtRptDate,
                TxtTexte = Gt31Texts.TxtTexte,
                TxtUmsatz = Gt31Texts.TxtUmsatz,
            };
        }

        public override List<ReportViewEntry> GetViewEntries()
        {
            var list = new List<ReportViewEntry>();

            list.Add(CreateViewEntry());

            for (int i = 0; i < ReportArray.Count(Gt31AllgItems); i++)
            {
                var view = CreateViewEntry();

                view.Gt31Txt = Gt31AllgItems[i].Gt31Txt;
                view.Gt31Umsatz = Gt31AllgItems[i].Gt31Umsatz;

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
