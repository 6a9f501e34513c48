namespace ObneDex.Reports.Model {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportDataEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReportViewEntry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry0x200))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry810x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry910x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry940x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1100x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1200x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1300x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1400x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1500x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1000x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry310x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry410x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry510x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1900))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry2900))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry2x00))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1x00))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry0x200))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry810x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry910x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry940x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry1100x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry1200x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry1300x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry1400x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry1500x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry1000x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry310x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry410x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry510x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry1900))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry2900))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry2x00))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptViewEntry1x00))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class ReportDataInfo {
        string rptVersionField;

        string rptStoreNameField;

        string rptWksNameField;

        string rptWksDataNameField;

        System.DateTime rptDateField;

        ReportDataType rptTypeField;

        int rptNumberField;

        int rptFromField;

        int rptToField;

        bool rptZeroSkipField;

        string rptDescField;

        string rptRemField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RptVersion {
            get {
                return this.rptVersionField;
            }
            set {
                this.rptVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RptStoreName {
            get {
                return this.rptStoreNameField;
            }
            set {
                this.rptStoreNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RptWksName {
            get {
                return this.rptWksNameField;
            }
            set {
                this.rptWksNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RptWksDataName {
            get {
                return this.rptWksDataNameField;
            }
            set {
                this.rptWksDataNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime RptDate {
            get {
                return this.rptDateField;
            }
            set {
                this.rptDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ReportDataType RptType {
            get {
                return this.rptTypeField;
            }
            set {
                this.rptTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RptNumber {
            get {
                return this.rptNumberField;
            }
            set {
                this.rptNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RptFrom {
            get {
                return this.rptFromField;
            }
            set {
                this.rptFromField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RptTo {
            get {
                return this.rptToField;
            }
            set {
                this.rptToField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool RptZeroSkip {
            get {
                return this.rptZeroSkipField;
            }
            set {
                this.rptZeroSkipField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RptDesc {
            get {
                return this.rptDescField;
            }
            set {
                this.rptDescField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RptRem {
            get {
                return this.rptRemField;
            }
            set {
                this.rptRemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry2x00))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry2900))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry310x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry410x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry510x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry0x200))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1900))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1x00))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry910x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry940x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1100x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1200x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1300x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1400x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1500x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry1000x))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RptDataEntry810x))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public abstract class ReportDataEntry : ReportDataInfo {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public abstract bool HasData {
            get;
        }

        public abstract System.Type GetReportViewType();

        public abstract System.Collections.Generic.List<ReportViewEntry> GetViewEntries();

        public abstract void NextSummarize(ReportDataEntry entry);

        public abstract void EndSummarize();

        public static ReportDataEntry ReadFromXml(string fileName) {
            using (System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)) {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ReportDataEntry));
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                settings.XmlResolver = null;
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stream, settings)) {
                    return (ReportDataEntry)serializer.Deserialize(reader);
                }
            }
        }

        public static void WriteToXml(ReportDataEntry entry, string fileName) {
            using (System.IO.FileStream stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write)) {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ReportDataEntry));
                serializer.Serialize(stream, entry);
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class RptDataEntry1x00 : ReportDataEntry {

        private TischTexts tischTextsField;

        private TischAllg[] tischAllgItemsField;

        public RptDataEntry1x00() {
            this.TischTexts = new TischTexts();
        }

        public override bool HasData {
            get {
                return ReportArray.Count(this.TischAllgItems) > 0;
            }
        }

        public override System.Type GetReportViewType() {
            return typeof(RptViewEntry1x00);
        }

        private RptViewEntry1x00 CreateViewEntry() {
            RptViewEntry1x00 entry = new RptViewEntry1x00();
            entry.RptVersion = this.RptVersion;
            entry.RptStoreName = this.RptStoreName;
            entry.RptWksName = this.RptWksName;
            entry.RptWksDataName = this.RptWksDataName;
            entry.RptDate = this.RptDate;
            entry.RptType = this.RptType;
            entry.RptNumber = this.RptNumber;
            entry.RptFrom = this.RptFrom;
            entry.RptTo = this.RptTo;
            entry.RptZeroSkip = this.RptZeroSkip;
            entry.RptDesc = this.RptDesc;
            entry.RptRem = this.RptRem;
            entry.TxtRptDate = this.TischTexts.TxtRptDate;
            entry.TxtNummer = this.TischTexts.TxtNummer;
            entry.TxtPlatz = this.TischTexts.TxtPlatz;
            entry.TxtTisch = this.TischTexts.TxtTisch;
            entry.TxtGesamt = this.TischTexts.TxtGesamt;
            entry.TxtGasttext = this.TischTexts.TxtGasttext;
            entry.TxtBediener = this.TischTexts.TxtBediener;
            entry.TxtSaldo = this.TischTexts.TxtSaldo;
            return entry;
        }

        public override System.Collections.Generic.List<ReportViewEntry> GetViewEntries() {
            System.Collections.Generic.List<ReportViewEntry> returnValue = new System.Collections.Generic.List<ReportViewEntry>();
            returnValue.Add(this.CreateViewEntry());
            for (int i = 0; i < ReportArray.Count(this.TischAllgItems); i++) {
                RptViewEntry1x00 entry = this.CreateViewEntry();
                entry.TischNr = this.TischAllgItems[i].TischNr;
                entry.TischPlatz = this.TischAllgItems[i].TischPlatz;
                entry.GastTxt = this.TischAllgItems[i].GastTxt;
                entry.KellnerNr = this.TischAllgItems[i].KellnerNr;
                entry.KellnerTxt = this.TischAllgItems[i].KellnerTxt;
                entry.SaldoUms = this.TischAllgItems[i].SaldoUms;
                returnValue.Add(entry);
            }
            return returnValue;
        }

        public override void NextSummarize(ReportDataEntry entry) {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public override void EndSummarize() {
            throw new System.Exception("The method or operation is not implemented.");
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TischTexts TischTexts {
            get {
                return this.tischTextsField;
            }
            set {
                this.tischTextsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TischAllg[] TischAllgItems {
            get {
                return this.tischAllgItemsField;
            }
            set {
                this.tischAllgItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class RptDataEntry1100x : ReportDataEntry {

        private ZoneTexts zoneTextsField;

        private ZoneAllg[] zoneAllgItemsField;

        public RptDataEntry1100x() {
            this.ZoneTexts = new ZoneTexts();
        }

        public override bool HasData {
            get {
                return ReportArray.Count(this.ZoneAllgItems) > 0;
            }
        }

        public override System.Type GetReportViewType() {
            return typeof(RptViewEntry1100x);
        }

        private RptViewEntry1100x CreateViewEntry() {
            RptViewEntry1100x entry = new RptViewEntry1100x();
            entry.RptVersion = this.RptVersion;
            entry.RptStoreName = this.RptStoreName;
            entry.RptWksName = this.RptWksName;
            entry.RptWksDataName = this.RptWksDataName;
            entry.RptDate = this.RptDate;
            entry.RptType = this.RptType;
            entry.RptNumber = this.RptNumber;
            entry.RptFrom = this.RptFrom;
            entry.RptTo = this.RptTo;
            entry.RptZeroSkip = this.RptZeroSkip;
            entry.RptDesc = this.RptDesc;
            entry.RptRem = this.RptRem;
            entry.TxtRptDate = this.ZoneTexts.TxtRptDate;
            entry.TxtZeit = this.ZoneTexts.TxtZeit;
            entry.TxtAnzahl = this.ZoneTexts.TxtAnzahl;
            entry.TxtMWert = this.ZoneTexts.TxtMWert;
            entry.TxtUmsatz = this.ZoneTexts.TxtUmsatz;
            return entry;
        }

        public override System.Collections.Generic.List<ReportViewEntry> GetViewEntries() {
            System.Collections.Generic.List<ReportViewEntry> returnValue = new System.Collections.Generic.List<ReportViewEntry>();
            returnValue.Add(this.CreateViewEntry());
            for (int i = 0; i < ReportArray.Count(this.ZoneAllgItems); i++) {
                RptViewEntry1100x entry = this.CreateViewEntry();
                entry.ZoneZeit = this.ZoneAllgItems[i].ZoneZeit;
                entry.ZoneAnzahl = this.ZoneAllgItems[i].ZoneAnzahl;
                entry.ZoneMWert = this.ZoneAllgItems[i].ZoneMWert;
                entry.ZoneUmsatz = this.ZoneAllgItems[i].ZoneUmsatz;
                returnValue.Add(entry);
            }
            return returnValue;
        }

        public override void NextSummarize(ReportDataEntry entry) {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public override void EndSummarize() {
            throw new System.Exception("The method or operation is not implemented.");
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZoneTexts ZoneTexts {
            get {
                return this.zoneTextsField;
            }
            set {
                this.zoneTextsField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order=1, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZoneAllg[] ZoneAllgItems {
            get {
                return this.zoneAllgItemsField;
            }
            set {
                this.zoneAllgItemsField = value;
            }
        }
    }
}
