#pragma warning disable 1591

namespace ObneDex.Reports.Model {
    
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeBedienersoll {
        
        private int indexField;
        
        private string bedienersollTextField;
        
        private decimal bedienersollUmsField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string BedienersollText {
            get { return this.bedienersollTextField; }
            set { this.bedienersollTextField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal BedienersollUms {
            get { return this.bedienersollUmsField; }
            set { this.bedienersollUmsField = value; }
        }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeUmbuchen {
        
        private int indexField;
        
        private string umbuchenTextField;
        
        private decimal umbuchenUmsField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string UmbuchenText {
            get { return this.umbuchenTextField; }
            set { this.umbuchenTextField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal UmbuchenUms {
            get { return this.umbuchenUmsField; }
            set { this.umbuchenUmsField = value; }
        }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeBedServ {
        
        private int indexField;
        
        private string bedServTextField;
        
        private decimal bedServUmsField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string BedServText {
            get { return this.bedServTextField; }
            set { this.bedServTextField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal BedServUms {
            get { return this.bedServUmsField; }
            set { this.bedServUmsField = value; }
        }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeMwstSteu {
        
        private int indexField;
        
        private string mwstSteuTextField;
        
        private decimal mwstSteuUmsField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string MwstSteuText {
            get { return this.mwstSteuTextField; }
            set { this.mwstSteuTextField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal MwstSteuUms {
            get { return this.mwstSteuUmsField; }
            set { this.mwstSteuUmsField = value; }
        }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeUmsSteu {
        
        private int indexField;
        
        private string umsSteuTextField;
        
        private decimal umsSteuUmsField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string UmsSteuText {
            get { return this.umsSteuTextField; }
            set { this.umsSteuTextField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal UmsSteuUms {
            get { return this.umsSteuUmsField; }
            set { this.umsSteuUmsField = value; }
        }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeUmsFiWeg {
        
        private int indexField;
        
        private string umsFiWegTextField;
        
        private decimal umsFiWegUmsField;
        
        private decimal umsFiWegAnzField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string UmsFiWegText {
            get { return this.umsFiWegTextField; }
            set { this.umsFiWegTextField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal UmsFiWegUms {
            get { return this.umsFiWegUmsField; }
            set { this.umsFiWegUmsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public decimal UmsFiWegAnz {
            get { return this.umsFiWegAnzField; }
            set { this.umsFiWegAnzField = value; }
        }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeUmsBed {
        
        private int indexField;
        
        private string umsBedTextField;
        
        private decimal umsBedUmsField;
        
        private decimal umsBedAnzField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string UmsBedText {
            get { return this.umsBedTextField; }
            set { this.umsBedTextField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal UmsBedUms {
            get { return this.umsBedUmsField; }
            set { this.umsBedUmsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public decimal UmsBedAnz {
            get { return this.umsBedAnzField; }
            set { this.umsBedAnzField = value; }
        }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeBediener {
        
        private int indexField;
        
        private string bedienerField;
        
        private KeUmsBed[] keUmsBedItemsField;
        
        private KeUmsFiWeg[] keUmsFiWegItemsField;
        
        private KeUmsSteu[] keUmsSteuItemsField;
        
        private KeMwstSteu[] keMwstSteuItemsField;
        
        private KeBedServ[] keBedServItemsField;
        
        private KeUmbuchen[] keUmbuchenItemsField;
        
        private KeBedienersoll[] keBedienersollItemsField;
        
        private KeSonstigeKonten[] keSonstigeKontenItemsField;
        
        private KeStorno[] keStornoItemsField;
        
        private KeEinzahlungTiZi[] keEinzahlungTiZiItemsField;
        
        private KeKassiert[] keKassiertItemsField;
        
        private KeSonstiges[] keSonstigesItemsField;
        
        private KeStatistik[] keStatistikItemsField;
        
        private KeGast[] keGastItemsField;
        
        private PrivatAllg[] kePrivatAllgItemsField;
        
        private TischAllg[] keTischAllgItemsField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get { return this.indexField; }
            set { this.indexField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Bediener {
            get { return this.bedienerField; }
            set { this.bedienerField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeUmsBed[] KeUmsBedItems {
            get { return this.keUmsBedItemsField; }
            set { this.keUmsBedItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeUmsFiWeg[] KeUmsFiWegItems {
            get { return this.keUmsFiWegItemsField; }
            set { this.keUmsFiWegItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeUmsSteu[] KeUmsSteuItems {
            get { return this.keUmsSteuItemsField; }
            set { this.keUmsSteuItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeMwstSteu[] KeMwstSteuItems {
            get { return this.keMwstSteuItemsField; }
            set { this.keMwstSteuItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeBedServ[] KeBedServItems {
            get { return this.keBedServItemsField; }
            set { this.keBedServItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeUmbuchen[] KeUmbuchenItems {
            get { return this.keUmbuchenItemsField; }
            set { this.keUmbuchenItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeBedienersoll[] KeBedienersollItems {
            get { return this.keBedienersollItemsField; }
            set { this.keBedienersollItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeSonstigeKonten[] KeSonstigeKontenItems {
            get { return this.keSonstigeKontenItemsField; }
            set { this.keSonstigeKontenItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeStorno[] KeStornoItems {
            get { return this.keStornoItemsField; }
            set { this.keStornoItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeEinzahlungTiZi[] KeEinzahlungTiZiItems {
            get { return this.keEinzahlungTiZiItemsField; }
            set { this.keEinzahlungTiZiItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeKassiert[] KeKassiertItems {
            get { return this.keKassiertItemsField; }
            set { this.keKassiertItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeSonstiges[] KeSonstigesItems {
            get { return this.keSonstigesItemsField; }
            set { this.keSonstigesItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeStatistik[] KeStatistikItems {
            get { return this.keStatistikItemsField; }
            set { this.keStatistikItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public KeGast[] KeGastItems {
            get { return this.keGastItemsField; }
            set { this.keGastItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrivatAllg[] KePrivatAllgItems {
            get { return this.kePrivatAllgItemsField; }
            set { this.kePrivatAllgItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TischAllg[] KeTischAllgItems {
            get { return this.keTischAllgItemsField; }
            set { this.keTischAllgItemsField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string BelgienTaxNumber { get; set; }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string BelgienFirstReceiptDate { get; set; }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string BelgienLastReceiptDate { get; set; }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=300)]
        public string LastReport { get; set; }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class TischAllg {
        
        private bool tischKeGesamtField;
        
        private int tischNrField;
        
        private int tischPlatzField;
        
        private string gastTxtField;
        
        private int kellnerNrField;
        
        private string kellnerTxtField;
        
        private decimal saldoUmsField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public bool TischKeGesamt {
            get { return this.tischKeGesamtField; }
            set { this.tischKeGesamtField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int TischNr {
            get { return this.tischNrField; }
            set { this.tischNrField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int TischPlatz {
            get { return this.tischPlatzField; }
            set { this.tischPlatzField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string GastTxt {
            get { return this.gastTxtField; }
            set { this.gastTxtField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public int KellnerNr {
            get { return this.kellnerNrField; }
            set { this.kellnerNrField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string KellnerTxt {
            get { return this.kellnerTxtField; }
            set { this.kellnerTxtField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public decimal SaldoUms {
            get { return this.saldoUmsField; }
            set { this.saldoUmsField = value; }
        }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class KeTexts {
        
        private string txtRptDateField;
        
        private string txtUmzatzField;
        
        private string txtAnzahlField;
        
        private string txtGesamtField;
        
        private string txtUmsBedField;
        
        private string txtUmsFiWegField;
        
        private string txtUmsSteuField;
        
        private string txtMwstSteuField;
        
        private string txtBedServField;
        
        private string txtUmbuchenField;
        
        private string txtBedienersollField;
        
        private string txtSonstigeKontenField;
        
        private string txtStornoField;
        
        private string txtEinzahlungTiZiField;
        
        private string txtKassiertField;
        
        private string txtSonstigesField;
        
        private string txtStatistikField;
        
        private string txtGastField;
        
        private string txtPrivatField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string TxtRptDate {
            get { return this.txtRptDateField; }
            set { this.txtRptDateField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string TxtUmzatz {
            get { return this.txtUmzatzField; }
            set { this.txtUmzatzField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string TxtAnzahl {
            get { return this.txtAnzahlField; }
            set { this.txtAnzahlField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string TxtGesamt {
            get { return this.txtGesamtField; }
            set { this.txtGesamtField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string TxtUmsBed {
            get { return this.txtUmsBedField; }
            set { this.txtUmsBedField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string TxtUmsFiWeg {
            get { return this.txtUmsFiWegField; }
            set { this.txtUmsFiWegField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string TxtUmsSteu {
            get { return this.txtUmsSteuField; }
            set { this.txtUmsSteuField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string TxtMwstSteu {
            get { return this.txtMwstSteuField; }
            set { this.txtMwstSteuField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string TxtBedServ {
            get { return this.txtBedServField; }
            set { this.txtBedServField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string TxtUmbuchen {
            get { return this.txtUmbuchenField; }
            set { this.txtUmbuchenField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string TxtBedienersoll {
            get { return this.txtBedienersollField; }
            set { this.txtBedienersollField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string TxtSonstigeKonten {
            get { return this.txtSonstigeKontenField; }
            set { this.txtSonstigeKontenField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string TxtStorno {
            get { return this.txtStornoField; }
            set { this.txtStornoField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string TxtEinzahlungTiZi {
            get { return this.txtEinzahlungTiZiField; }
            set { this.txtEinzahlungTiZiField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string TxtKassiert {
            get { return this.txtKassiertField; }
            set { this.txtKassiertField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string TxtSonstiges {
            get { return this.txtSonstigesField; }
            set { this.txtSonstigesField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string TxtStatistik {
            get { return this.txtStatistikField; }
            set { this.txtStatistikField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string TxtGast {
            get { return this.txtGastField; }
            set { this.txtGastField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public string TxtPrivat {
            get { return this.txtPrivatField; }
            set { this.txtPrivatField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string TxtBelgienTaxNumber { get; set; }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string TxtBelgienFirstReceiptDate { get; set; }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string TxtBelgienLastReceiptDate { get; set; }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=300)]
        public string TxtLastReport { get; set; }
    }
    
    [global::System.SerializableAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class ZiUmsAllg {
        
        private int zimmerNrField;
        
        private decimal gastAnzField;
        
        private decimal gastUmsField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int ZimmerNr {
            get { return this.zimmerNrField; }
            set { this.zimmerNrField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public decimal GastAnz {
            get { return this.gastAnzField; }
            set { this.gastAnzField = value; }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal GastUms {
            get { return this.gastUmsField; }
            set { this.gastUmsField = value; }
        }
    }
}

#pragma warning restore 1591
