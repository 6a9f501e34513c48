namespace ObneDex.Reports.Model {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections.Generic;

    #region DTD
    /*<?xml version="1.0" encoding="utf-8" ?>
<!ELEMENT RptDataEntry0x200 (BestellTexts, BestellAllgItems*)>

<!ELEMENT BestellTexts EMPTY>
<!ATTLIST BestellTexts TxtRptDate CDATA #REQUIRED>
<!ATTLIST BestellTexts TxtNummer CDATA #REQUIRED>
<!ATTLIST BestellTexts TxtTexte CDATA #REQUIRED>
<!ATTLIST BestellTexts TxtWgPlu CDATA #REQUIRED>
<!ATTLIST BestellTexts TxtBestell CDATA #REQUIRED>
<!ATTLIST BestellTexts TxtLager CDATA #REQUIRED>

<!ELEMENT BestellAllgItems EMPTY>
<!ATTLIST BestellAllgItems Nr CDATA #REQUIRED>
<!ATTLIST BestellAllgItems Txt CDATA #IMPLIED>
<!ATTLIST BestellAllgItems Bestell CDATA #REQUIRED>
<!ATTLIST BestellAllgItems Lager CDATA #REQUIRED>
*/
    #endregion

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    [System.SerializableAttribute()]
    public class RptDataEntry0x200 : ReportDataEntry
    {

        private BestellTexts bestellTextsField;

        private BestellAllg[] bestellAllgItemsField;

        public RptDataEntry0x200() {
            this.BestellTexts = new BestellTexts();
        }

        public override bool HasData { get { return ReportArray.Count(BestellAllgItems) > 0; } }

        public override System.Type GetReportViewType() {
            return typeof(RptViewEntry0x200);
        }

        private RptViewEntry0x200 CreateViewEntry() {
            return new RptViewEntry0x200() { 
                RptVersion = this.RptVersion, RptStoreName = this.RptStoreName, RptWksName = this.RptWksName, RptWksDataName = this.RptWksDataName, RptDate = this.RptDate, RptType = this.RptType, RptNumber = this.RptNumber, RptFrom = this.RptFrom, RptTo = this.RptTo, RptZeroSkip = this.RptZeroSkip, RptDesc = this.RptDesc, RptRem = this.RptRem, 
                TxtRptDate = BestellTexts.TxtRptDate, TxtNummer = BestellTexts.TxtNummer, TxtTexte = BestellTexts.TxtTexte, TxtWgPlu = BestellTexts.TxtWgPlu, TxtBestell = BestellTexts.TxtBestell, TxtLager = BestellTexts.TxtLager
            };
        }

        public override List<ReportViewEntry> GetViewEntries() {
            List<ReportViewEntry> rptEntries = new List<ReportViewEntry>();

            #region Allgemein Berichtkopf-Infos
            RptViewEntry0x200 masterEntry = CreateViewEntry();
            rptEntries.Add(masterEntry);
            #endregion

            #region Einzelsätze

            // Create a view entry for each row
            for (int i = 0; i < ReportArray.Count(BestellAllgItems); i++) {
                RptViewEntry0x200 subEntry = CreateViewEntry();
                subEntry.Nr = BestellAllgItems[i].Nr;
                subEntry.Txt = BestellAllgItems[i].Txt;
                subEntry.Bestell = BestellAllgItems[i].Bestell;
                subEntry.Lager = BestellAllgItems[i].Lager;
                rptEntries.Add(subEntry);
            }

            #endregion
            return rptEntries;
        }

        public override void NextSummarize(ReportDataEntry entry) {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public override void EndSummarize() {
            throw new System.Exception("The method or operation is not implemented.");
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BestellTexts BestellTexts {
            get {
                return this.bestellTextsField;
            }
            set {
                this.bestellTextsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BestellAllg[] BestellAllgItems {
            get {
                return this.bestellAllgItemsField;
            }
            set {
                this.bestellAllgItemsField = value;
            }
        }
    }
}
