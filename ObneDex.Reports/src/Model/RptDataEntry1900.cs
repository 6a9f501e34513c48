namespace ObneDex.Reports.Model {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections.Generic;

    #region DTD
    /*<?xml version="1.0" encoding="utf-8" ?>
<!ELEMENT RptDataEntry1900 (TischTexts, TischAllgItems*)>

<!ELEMENT TischTexts EMPTY>
<!ATTLIST TischTexts TxtRptDate CDATA #REQUIRED>
<!ATTLIST TischTexts TxtNummer CDATA #REQUIRED>
<!ATTLIST TischTexts TxtPlatz CDATA #REQUIRED>
<!ATTLIST TischTexts TxtTisch CDATA #REQUIRED>
<!ATTLIST TischTexts TxtGesamt CDATA #REQUIRED>
<!ATTLIST TischTexts TxtGasttext CDATA #REQUIRED>
<!ATTLIST TischTexts TxtFkt12 CDATA #REQUIRED>
<!ATTLIST TischTexts TxtFkt34 CDATA #REQUIRED>
<!ATTLIST TischTexts TxtFkt5 CDATA #REQUIRED>
<!ATTLIST TischTexts TxtEinAus CDATA #REQUIRED>
<!ATTLIST TischTexts TxtSaldo CDATA #REQUIRED>

<!ELEMENT TischAllgItems EMPTY>
<!ATTLIST TischAllgItems TischNr CDATA #REQUIRED>
<!ATTLIST TischAllgItems TischPlatz CDATA #REQUIRED>
<!ATTLIST TischAllgItems GastTxt CDATA #IMPLIED>
<!ATTLIST TischAllgItems UmsFkt12 CDATA #REQUIRED>
<!ATTLIST TischAllgItems UmsFkt34 CDATA #REQUIRED>
<!ATTLIST TischAllgItems UmsFkt5 CDATA #REQUIRED>
<!ATTLIST TischAllgItems UmsEinAus CDATA #REQUIRED>
<!ATTLIST TischAllgItems SaldoUms CDATA #REQUIRED>
*/
    #endregion

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class RptDataEntry1900 : ReportDataEntry {
        
        private TischTexts2 tischTextsField;
        
        private TischAllg2[] tischAllgItemsField;

        public RptDataEntry1900() {
            TischTexts = new TischTexts2();
        }
        
        public override bool HasData { get { return ReportArray.Count(TischAllgItems) > 0; } }

        public override System.Type GetReportViewType() {
            return typeof(RptViewEntry1900);
        }

        private RptViewEntry1900 CreateViewEntry() {
            return new RptViewEntry1900() { 
                RptVersion = this.RptVersion, RptStoreName = this.RptStoreName, RptWksName = this.RptWksName, RptWksDataName = this.RptWksDataName, RptDate = this.RptDate, RptType = this.RptType, RptNumber = this.RptNumber, RptFrom = this.RptFrom, RptTo = this.RptTo, RptZeroSkip = this.RptZeroSkip, RptDesc = this.RptDesc, RptRem = this.RptRem, 
                TxtRptDate = TischTexts.TxtRptDate, TxtNummer = TischTexts.TxtNummer, TxtPlatz = TischTexts.TxtPlatz, TxtTisch = TischTexts.TxtTisch, TxtGesamt = TischTexts.TxtGesamt, TxtGasttext = TischTexts.TxtGasttext, TxtFkt12 = TischTexts.TxtFkt12, TxtFkt34 = TischTexts.TxtFkt34, TxtFkt5 = TischTexts.TxtFkt5, TxtEinAus = TischTexts.TxtEinAus, TxtSaldo = TischTexts.TxtSaldo
            };
        }

        public override List<ReportViewEntry> GetViewEntries() {
            List<ReportViewEntry> rptEntries = new List<ReportViewEntry>();

            #region Allgemein Berichtkopf-Infos
            
            RptViewEntry1900 masterEntry = CreateViewEntry();
            rptEntries.Add(masterEntry);

            #endregion

            #region Einzelsätze

            // Create a view entry for each row
            for (int i = 0; i < ReportArray.Count(TischAllgItems); i++) {
                RptViewEntry1900 subEntry = CreateViewEntry();
                subEntry.TischNr = TischAllgItems[i].TischNr;
                subEntry.TischPlatz = TischAllgItems[i].TischPlatz;
                subEntry.GastTxt = TischAllgItems[i].GastTxt;
                subEntry.UmsFkt12 = TischAllgItems[i].UmsFkt12;
                subEntry.UmsFkt34 = TischAllgItems[i].UmsFkt34;
                subEntry.UmsFkt5 = TischAllgItems[i].UmsFkt5;
                subEntry.UmsEinAus = TischAllgItems[i].UmsEinAus;
                subEntry.SaldoUms = TischAllgItems[i].SaldoUms;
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
        public TischTexts2 TischTexts {
            get {
                return this.tischTextsField;
            }
            set {
                this.tischTextsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("TischAllg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TischAllg2[] TischAllgItems {
            get {
                return this.tischAllgItemsField;
            }
            set {
                this.tischAllgItemsField = value;
            }
        }
    }
}
