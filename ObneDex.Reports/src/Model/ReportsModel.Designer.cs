namespace ObneDex.Reports.Model {
    using System;
    
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class FiKasse {
        
        private int indexField;
        
        private string kasseField;
        
        private FiBruttoSteu[] fiBruttoSteuItemsField;
        
        private FiMwstSteu[] fiMwstSteuItemsField;
        
        private FiBedServ[] fiBedServItemsField;
        
        private FiNettoSteu[] fiNettoSteuItemsField;
        
        private FiBruttoFiWeg[] fiBruttoFiWegItemsField;
        
        private FiKassensoll[] fiKassensollItemsField;
        
        private FiSonstigeKonten[] fiSonstigeKontenItemsField;
        
        private FiStorno[] fiStornoItemsField;
        
        private FiEinzahlungTiZi[] fiEinzahlungTiZiItemsField;
        
        private FiStatistik[] fiStatistikItemsField;
        
        private FiGast[] fiGastItemsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Kasse {
            get {
                return this.kasseField;
            }
            set {
                this.kasseField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiBruttoSteu[] FiBruttoSteuItems {
            get {
                return this.fiBruttoSteuItemsField;
            }
            set {
                this.fiBruttoSteuItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiMwstSteu[] FiMwstSteuItems {
            get {
                return this.fiMwstSteuItemsField;
            }
            set {
                this.fiMwstSteuItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiBedServ[] FiBedServItems {
            get {
                return this.fiBedServItemsField;
            }
            set {
                this.fiBedServItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiNettoSteu[] FiNettoSteuItems {
            get {
                return this.fiNettoSteuItemsField;
            }
            set {
                this.fiNettoSteuItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiBruttoFiWeg[] FiBruttoFiWegItems {
            get {
                return this.fiBruttoFiWegItemsField;
            }
            set {
                this.fiBruttoFiWegItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiKassensoll[] FiKassensollItems {
            get {
                return this.fiKassensollItemsField;
            }
            set {
                this.fiKassensollItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiSonstigeKonten[] FiSonstigeKontenItems {
            get {
                return this.fiSonstigeKontenItemsField;
            }
            set {
                this.fiSonstigeKontenItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiStorno[] FiStornoItems {
            get {
                return this.fiStornoItemsField;
            }
            set {
                this.fiStornoItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiEinzahlungTiZi[] FiEinzahlungTiZiItems {
            get {
                return this.fiEinzahlungTiZiItemsField;
            }
            set {
                this.fiEinzahlungTiZiItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiStatistik[] FiStatistikItems {
            get {
                return this.fiStatistikItemsField;
            }
            set {
                this.fiStatistikItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiGast[] FiGastItems {
            get {
                return this.fiGastItemsField;
            }
            set {
                this.fiGastItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class FiAllg {
        
        private int indexField;
        
        private string allgTextField;
        
        private decimal allgValueField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int Index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string AllgText {
            get {
                return this.allgTextField;
            }
            set {
                this.allgTextField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public decimal AllgValue {
            get {
                return this.allgValueField;
            }
            set {
                this.allgValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class FiTexts {
        
        private string txtRptDateField;
        
        private string txtTextField;
        
        private string txtNumberField;
        
        private string txtUmzatzField;
        
        private string txtAnzahlField;
        
        private string txtGesamtField;
        
        private string txtAllgemeinField;
        
        private string txtBruttoSteuField;
        
        private string txtMwstSteuField;
        
        private string txtBedServField;
        
        private string txtNettoSteuField;
        
        private string txtBruttoFiWegField;
        
        private string txtKassensollField;
        
        private string txtSonstigeKontenField;
        
        private string txtStornoField;
        
        private string txtEinzahlungTiZiField;
        
        private string txtStatistikField;
        
        private string txtGastField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string TxtRptDate {
            get {
                return this.txtRptDateField;
            }
            set {
                this.txtRptDateField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string TxtText {
            get {
                return this.txtTextField;
            }
            set {
                this.txtTextField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string TxtNumber {
            get {
                return this.txtNumberField;
            }
            set {
                this.txtNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string TxtUmzatz {
            get {
                return this.txtUmzatzField;
            }
            set {
                this.txtUmzatzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string TxtAnzahl {
            get {
                return this.txtAnzahlField;
            }
            set {
                this.txtAnzahlField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string TxtGesamt {
            get {
                return this.txtGesamtField;
            }
            set {
                this.txtGesamtField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string TxtAllgemein {
            get {
                return this.txtAllgemeinField;
            }
            set {
                this.txtAllgemeinField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string TxtBruttoSteu {
            get {
                return this.txtBruttoSteuField;
            }
            set {
                this.txtBruttoSteuField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string TxtMwstSteu {
            get {
                return this.txtMwstSteuField;
            }
            set {
                this.txtMwstSteuField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string TxtBedServ {
            get {
                return this.txtBedServField;
            }
            set {
                this.txtBedServField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string TxtNettoSteu {
            get {
                return this.txtNettoSteuField;
            }
            set {
                this.txtNettoSteuField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string TxtBruttoFiWeg {
            get {
                return this.txtBruttoFiWegField;
            }
            set {
                this.txtBruttoFiWegField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string TxtKassensoll {
            get {
                return this.txtKassensollField;
            }
            set {
                this.txtKassensollField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string TxtSonstigeKonten {
            get {
                return this.txtSonstigeKontenField;
            }
            set {
                this.txtSonstigeKontenField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string TxtStorno {
            get {
                return this.txtStornoField;
            }
            set {
                this.txtStornoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string TxtEinzahlungTiZi {
            get {
                return this.txtEinzahlungTiZiField;
            }
            set {
                this.txtEinzahlungTiZiField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string TxtStatistik {
            get {
                return this.txtStatistikField;
            }
            set {
                this.txtStatistikField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public string TxtGast {
            get {
                return this.txtGastField;
            }
            set {
                this.txtGastField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class WgAllg {
        
        private int wgNrField;
        
        private string wgTxtField;
        
        private int wgFktField;
        
        private bool wgGrSumField;
        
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
        
        private decimal anteilUmsField;
        
        private decimal lagerAnzField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int WgNr {
            get {
                return this.wgNrField;
            }
            set {
                this.wgNrField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string WgTxt {
            get {
                return this.wgTxtField;
            }
            set {
                this.wgTxtField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int WgFkt {
            get {
                return this.wgFktField;
            }
            set {
                this.wgFktField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public bool WgGrSum {
            get {
                return this.wgGrSumField;
            }
            set {
                this.wgGrSumField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public decimal Preis1Ums {
            get {
                return this.preis1UmsField;
            }
            set {
                this.preis1UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public decimal Preis1Anz {
            get {
                return this.preis1AnzField;
            }
            set {
                this.preis1AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public decimal Preis2Ums {
            get {
                return this.preis2UmsField;
            }
            set {
                this.preis2UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public decimal Preis2Anz {
            get {
                return this.preis2AnzField;
            }
            set {
                this.preis2AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public decimal Preis3Ums {
            get {
                return this.preis3UmsField;
            }
            set {
                this.preis3UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public decimal Preis3Anz {
            get {
                return this.preis3AnzField;
            }
            set {
                this.preis3AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public decimal Preis4Ums {
            get {
                return this.preis4UmsField;
            }
            set {
                this.preis4UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public decimal Preis4Anz {
            get {
                return this.preis4AnzField;
            }
            set {
                this.preis4AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public decimal Preis5Ums {
            get {
                return this.preis5UmsField;
            }
            set {
                this.preis5UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public decimal Preis5Anz {
            get {
                return this.preis5AnzField;
            }
            set {
                this.preis5AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public decimal Preis6Ums {
            get {
                return this.preis6UmsField;
            }
            set {
                this.preis6UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public decimal Preis6Anz {
            get {
                return this.preis6AnzField;
            }
            set {
                this.preis6AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public decimal Preis7Ums {
            get {
                return this.preis7UmsField;
            }
            set {
                this.preis7UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=17)]
        public decimal Preis7Anz {
            get {
                return this.preis7AnzField;
            }
            set {
                this.preis7AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=18)]
        public decimal Preis8Ums {
            get {
                return this.preis8UmsField;
            }
            set {
                this.preis8UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=19)]
        public decimal Preis8Anz {
            get {
                return this.preis8AnzField;
            }
            set {
                this.preis8AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=20)]
        public decimal Preis9Ums {
            get {
                return this.preis9UmsField;
            }
            set {
                this.preis9UmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=21)]
        public decimal Preis9Anz {
            get {
                return this.preis9AnzField;
            }
            set {
                this.preis9AnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=22)]
        public decimal GesamtUms {
            get {
                return this.gesamtUmsField;
            }
            set {
                this.gesamtUmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=23)]
        public decimal GesamtAnz {
            get {
                return this.gesamtAnzField;
            }
            set {
                this.gesamtAnzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=24)]
        public decimal AnteilUms {
            get {
                return this.anteilUmsField;
            }
            set {
                this.anteilUmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=25)]
        public decimal LagerAnz {
            get {
                return this.lagerAnzField;
            }
            set {
                this.lagerAnzField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
    public class WgTexts {
        
        private string txtRptDateField;
        
        private string txtNummerField;
        
        private string txtTexteField;
        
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
        
        private string txtAnteilField;
        
        private string txtLagerField;
        
        private string txtUmsatzField;
        
        private string txtAnzahlField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string TxtRptDate {
            get {
                return this.txtRptDateField;
            }
            set {
                this.txtRptDateField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string TxtNummer {
            get {
                return this.txtNummerField;
            }
            set {
                this.txtNummerField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string TxtTexte {
            get {
                return this.txtTexteField;
            }
            set {
                this.txtTexteField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string TxtPreis1 {
            get {
                return this.txtPreis1Field;
            }
            set {
                this.txtPreis1Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string TxtPreis2 {
            get {
                return this.txtPreis2Field;
            }
            set {
                this.txtPreis2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string TxtPreis3Ah {
            get {
                return this.txtPreis3AhField;
            }
            set {
                this.txtPreis3AhField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string TxtPreis4 {
            get {
                return this.txtPreis4Field;
            }
            set {
                this.txtPreis4Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public string TxtPreis5 {
            get {
                return this.txtPreis5Field;
            }
            set {
                this.txtPreis5Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public string TxtPreis6 {
            get {
                return this.txtPreis6Field;
            }
            set {
                this.txtPreis6Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=9)]
        public string TxtPreis7 {
            get {
                return this.txtPreis7Field;
            }
            set {
                this.txtPreis7Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=10)]
        public string TxtPreis8 {
            get {
                return this.txtPreis8Field;
            }
            set {
                this.txtPreis8Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=11)]
        public string TxtPreis9 {
            get {
                return this.txtPreis9Field;
            }
            set {
                this.txtPreis9Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=12)]
        public string TxtGesamt {
            get {
                return this.txtGesamtField;
            }
            set {
                this.txtGesamtField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=13)]
        public string TxtAnteil {
            get {
                return this.txtAnteilField;
            }
            set {
                this.txtAnteilField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=14)]
        public string TxtLager {
            get {
                return this.txtLagerField;
            }
            set {
                this.txtLagerField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=15)]
        public string TxtUmsatz {
            get {
                return this.txtUmsatzField;
            }
            set {
                this.txtUmsatzField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=16)]
        public string TxtAnzahl {
            get {
                return this.txtAnzahlField;
            }
            set {
                this.txtAnzahlField = value;
            }
        }
    }
}
