/*
 * Holds one report's data as an XML-serializable entry and turns it into display rows, and it can
 * merge further entries of the same type into itself. The data consists of captions in KeTexts and
 * KeTischTexts, Belgian log fields, and a KeBedienerItems array whose elements each carry up to
 * sixteen item lists. GetViewEntries first adds a header-only row. It then adds one row per item
 * of each element's lists; each row starts from CreateViewEntry and is finished by AddBelgien.
 * NextSummarize matches KeBedienerItems elements by Index, and SummarizeKeBediener merges fourteen
 * of each element's lists by their own Index, summing counts and amounts. All of these merges
 * expect every array to be sorted ascending by Index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ObneDex.Reports.Model
{
    #pragma warning disable 1591

        /// <summary>
        ///Dies ist eine stark typisierte Klasse, die vom Tool "xsd" generiert wurde. 
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
        [System.SerializableAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/ReportsData.xsd")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ReportsData.xsd", IsNullable=true)]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class RptDataEntry510x : ReportDataEntry {

            /// <summary>
            /// Backing field for KeTexts. The constructor fills it, and CreateViewEntry and
            /// AddBelgien read the group and Belgian captions from it on every row they build.
            /// </summary>
            private KeTexts keTextsField;
        
            /// <summary>
            /// Backing field for KeTischTexts, also created by the constructor. Only
            /// CreateViewEntry reads it, for the captions of the table list.
            /// </summary>
            private TischTexts keTischTextsField;

            /// <summary>
            /// Backing array for KeBedienerItems. The constructor leaves it unset, and
            /// deserialization or NextSummarize fills it. HasData and every item row that
            /// GetViewEntries builds come from this array.
            /// </summary>
            private KeBediener[] keBedienerItemsField;

            #region Orig
            /// <remarks/>
            [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1000)]
            public String NoVat {
                // With Order 1000, the NoVat element is written after every element ordered 0 to
                // 4, whatever its position in the class.
                get;
                set;
            }
            /// <remarks/>
            [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1001)]
            public bool IsBelgien {
                // Order 1001 makes IsBelgien the last element. CreateViewEntry copies the flag
                // into every row, including the header row.
                get;
                set;
            }
            #endregion


            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
            public KeTexts KeTexts {
                // If a caller or deserialized data replaces this object with null, CreateViewEntry
                // and AddBelgien throw a NullReferenceException when they read its captions.
                get {
                    return this.keTextsField;
                }
                set {
                    this.keTextsField = value;
                }
            }

            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
            public TischTexts KeTischTexts {
                // If this object is replaced with null, CreateViewEntry throws when it copies the
                // table captions, even for an entry that has no KeBedienerItems.
                get {
                    return this.keTischTextsField;
                }
                set {
                    this.keTischTextsField = value;
                }
            }


            /// <remarks/>
            [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
            [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            public KeBediener[] KeBedienerItems {
                // XmlArray together with XmlArrayItem writes the elements inside a single
                // KeBedienerItems wrapper element. NextSummarize replaces the array through this
                // setter whenever it inserts or appends an element.
                get {
                    return this.keBedienerItemsField;
                }
                set {
                    this.keBedienerItemsField = value;
                }
            }

            /// <remarks/>
            [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
            public String TxtBelgienLog {
                // CreateViewEntry copies this caption into every row. NextSummarize never changes
                // it, so a merged entry keeps its own value.
                get;
                set;
            }
            /// <remarks/>
            [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
            public String BelgienLog {
                // Entry-level log text that CreateViewEntry repeats on every row. Summarizing
                // leaves it as this entry had it and ignores the other entry's log.
                get;
                set;
            }

            /// <summary>
            /// Creates both caption objects so that a new entry can be turned into rows without
            /// null checks. XmlSerializer runs this parameterless constructor before setting
            /// properties, so the objects are only replaced when their elements appear in the XML.
            /// </summary>
            public RptDataEntry510x()
                : base() {
                KeTexts = new KeTexts();
                KeTischTexts = new TischTexts();
            }

            /// <summary>
            /// True once KeBedienerItems has at least one element, even if every list of that
            /// element is empty. The header row that GetViewEntries always adds does not count
            /// here.
            /// </summary>
            public override bool HasData {
                get {
                    return (ReportArray.Count(KeBedienerItems) > 0);
                }
            }

            /// <summary>
            /// Names the row type that GetViewEntries produces. It has to agree with
            /// CreateViewEntry, which builds RptViewEntry510x objects.
            /// </summary>
            public override Type GetReportViewType() {
                return typeof(RptViewEntry510x);
            }

            /// <summary>
            /// Builds a row that carries only values shared by the whole entry: the inherited
            /// report fields, captions from both text objects, the Belgian log text and IsBelgien.
            /// Each call returns a new object, so the item fields that GetViewEntries sets on one
            /// row never appear on another.
            /// </summary>
            private RptViewEntry510x CreateViewEntry() {
                RptViewEntry510x rptView = new RptViewEntry510x();
                // The inherited report header values are repeated on every row, not just on the
                // header row, so each row is complete on its own.
                rptView.RptVersion = RptVersion;
                rptView.RptStoreName = RptStoreName;
                rptView.RptWksName = RptWksName;
                rptView.RptWksDataName = RptWksDataName;
                rptView.RptDate = RptDate;
                rptView.RptType = RptType;
                rptView.RptNumber = RptNumber;
                rptView.RptFrom = RptFrom;
                rptView.RptTo = RptTo;
                rptView.RptZeroSkip = RptZeroSkip;
                rptView.RptDesc = RptDesc;
                rptView.RptRem = RptRem;
                // Captions for the per-item groups come from KeTexts, one caption per group whose
                // rows GetViewEntries fills.
                rptView.TxtRptDate = KeTexts.TxtRptDate;
                rptView.TxtUmzatz = KeTexts.TxtUmzatz;
                rptView.TxtAnzahl = KeTexts.TxtAnzahl;
                rptView.TxtGesamt = KeTexts.TxtGesamt;
                rptView.TxtUmsBed = KeTexts.TxtUmsBed;
                rptView.TxtUmsFiWeg = KeTexts.TxtUmsFiWeg;
                rptView.TxtUmsSteu = KeTexts.TxtUmsSteu;
                rptView.TxtMwstSteu = KeTexts.TxtMwstSteu;
                rptView.TxtBedServ = KeTexts.TxtBedServ;
                rptView.TxtUmbuchen = KeTexts.TxtUmbuchen;
                rptView.TxtBedienersoll = KeTexts.TxtBedienersoll;
                rptView.TxtSonstigeKonten = KeTexts.TxtSonstigeKonten;
                rptView.TxtStorno = KeTexts.TxtStorno;
                rptView.TxtEinzahlungTiZi = KeTexts.TxtEinzahlungTiZi;
                rptView.TxtKassiert = KeTexts.TxtKassiert;
                rptView.TxtSonstiges = KeTexts.TxtSonstiges;
                rptView.TxtStatistik = KeTexts.TxtStatistik;
                rptView.TxtGast = KeTexts.TxtGast;
                rptView.TxtPrivat = KeTexts.TxtPrivat;
                // The table-list captions come from the separate KeTischTexts object.
                rptView.TxtNummer = KeTischTexts.TxtNummer;
                rptView.TxtPlatz = KeTischTexts.TxtPlatz;
                rptView.TxtTisch = KeTischTexts.TxtTisch;
                rptView.TxtGesamt = KeTischTexts.TxtGesamt;
                rptView.TxtGasttext = KeTischTexts.TxtGasttext;
                rptView.TxtBediener = KeTischTexts.TxtBediener;
                rptView.TxtSaldo = KeTischTexts.TxtSaldo;
                // The log text and its caption belong to the whole entry, so every row carries the
                // same pair.
                rptView.TxtBelgienLog = TxtBelgienLog;
                rptView.BelgienLog = BelgienLog;
                // These Belgian captions, IsBelgien and TxtLastReport are the only Belgian values
                // the header row receives. Item rows get the captions again from AddBelgien,
                // together with the values of their own element.
                rptView.TxtBelgienTaxNumber = KeTexts.TxtBelgienTaxNumber;
                rptView.TxtBelgienFirstReceiptDate = KeTexts.TxtBelgienFirstReceiptDate;
                rptView.TxtBelgienLastReceiptDate = KeTexts.TxtBelgienLastReceiptDate;
                rptView.IsBelgien = this.IsBelgien;
                rptView.TxtLastReport = KeTexts.TxtLastReport;

                return rptView;
            }

            /// <summary>
            /// Flattens the entry into a list of rows. Position 0 is a header row without Bediener
            /// values. Then, for each KeBedienerItems element in array order, there is one row per
            /// item of each list. Example: the first element has three KeUmsBedItems and one
            /// KeStornoItems item, and the second has one KeGastItems item. The result is 1 + 4 + 1
            /// = 6 rows.
            /// </summary>
            public override List<ReportViewEntry> GetViewEntries() {
                List<ReportViewEntry> viewEntries = new List<ReportViewEntry>();

                // The header row comes first and is added even when KeBedienerItems is empty, so
                // the returned list always holds at least one row.
                viewEntries.Add(CreateViewEntry());

                // All rows of one element are emitted together, group by group in the order of the
                // loops below. The order is UmsBed, UmsFiWeg, UmsSteu, MwstSteu, BedServ,
                // Umbuchen, Bedienersoll, SonstigeKonten, Storno, EinzahlungTiZi, Kassiert,
                // Sonstiges, Statistik, Gast, PrivatAllg, TischAllg.
                for (int bedienerNr = 0; bedienerNr < ReportArray.Count(KeBedienerItems); bedienerNr++) {

                    // Each row starts as a new header copy and sets only Bediener and this group's
                    // fields. The fields of every other group keep the values of a freshly
                    // constructed RptViewEntry510x.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeUmsBedItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.UmsBedText = KeBedienerItems[bedienerNr].KeUmsBedItems[i].UmsBedText;
                        rptView.UmsBedUms = KeBedienerItems[bedienerNr].KeUmsBedItems[i].UmsBedUms;
                        rptView.UmsBedAnz = KeBedienerItems[bedienerNr].KeUmsBedItems[i].UmsBedAnz;
                        // AddBelgien is given the array position, not the element's Index, because
                        // it reads the Belgian values straight from KeBedienerItems at that
                        // position.
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // UmsFiWeg rows carry text, amount and count, which are the same three values
                    // SummarizeKeUmsFiWeg merges.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeUmsFiWegItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.UmsFiWegText = KeBedienerItems[bedienerNr].KeUmsFiWegItems[i].UmsFiWegText;
                        rptView.UmsFiWegUms = KeBedienerItems[bedienerNr].KeUmsFiWegItems[i].UmsFiWegUms;
                        rptView.UmsFiWegAnz = KeBedienerItems[bedienerNr].KeUmsFiWegItems[i].UmsFiWegAnz;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // UmsSteu rows carry text and amount only. This group has no count.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeUmsSteuItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.UmsSteuText = KeBedienerItems[bedienerNr].KeUmsSteuItems[i].UmsSteuText;
                        rptView.UmsSteuUms = KeBedienerItems[bedienerNr].KeUmsSteuItems[i].UmsSteuUms;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // MwstSteu rows carry text and amount only, matching SummarizeKeMwstSteu,
                    // which sums amounts alone.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeMwstSteuItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.MwstSteuText = KeBedienerItems[bedienerNr].KeMwstSteuItems[i].MwstSteuText;
                        rptView.MwstSteuUms = KeBedienerItems[bedienerNr].KeMwstSteuItems[i].MwstSteuUms;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // BedServ rows carry text and amount, with no count.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeBedServItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.BedServText = KeBedienerItems[bedienerNr].KeBedServItems[i].BedServText;
                        rptView.BedServUms = KeBedienerItems[bedienerNr].KeBedServItems[i].BedServUms;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // Umbuchen rows carry text and amount only.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeUmbuchenItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.UmbuchenText = KeBedienerItems[bedienerNr].KeUmbuchenItems[i].UmbuchenText;
                        rptView.UmbuchenUms = KeBedienerItems[bedienerNr].KeUmbuchenItems[i].UmbuchenUms;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // Bedienersoll rows carry text and amount only.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeBedienersollItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.BedienersollText = KeBedienerItems[bedienerNr].KeBedienersollItems[i].BedienersollText;
                        rptView.BedienersollUms = KeBedienerItems[bedienerNr].KeBedienersollItems[i].BedienersollUms;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // SonstigeKonten rows carry text, amount and count.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeSonstigeKontenItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.SonstigeKontenText = KeBedienerItems[bedienerNr].KeSonstigeKontenItems[i].SonstigeKontenText;
                        rptView.SonstigeKontenUms = KeBedienerItems[bedienerNr].KeSonstigeKontenItems[i].SonstigeKontenUms;
                        rptView.SonstigeKontenAnz = KeBedienerItems[bedienerNr].KeSonstigeKontenItems[i].SonstigeKontenAnz;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // Storno rows carry text, amount and count, which SummarizeKeStorno adds up
                    // per Index.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeStornoItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.StornoText = KeBedienerItems[bedienerNr].KeStornoItems[i].StornoText;
                        rptView.StornoUms = KeBedienerItems[bedienerNr].KeStornoItems[i].StornoUms;
                        rptView.StornoAnz = KeBedienerItems[bedienerNr].KeStornoItems[i].StornoAnz;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // EinzahlungTiZi rows carry text, amount and count.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeEinzahlungTiZiItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.EinzahlungTiZiText = KeBedienerItems[bedienerNr].KeEinzahlungTiZiItems[i].EinzahlungTiZiText;
                        rptView.EinzahlungTiZiUms = KeBedienerItems[bedienerNr].KeEinzahlungTiZiItems[i].EinzahlungTiZiUms;
                        rptView.EinzahlungTiZiAnz = KeBedienerItems[bedienerNr].KeEinzahlungTiZiItems[i].EinzahlungTiZiAnz;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // Besides text, amount and count, Kassiert rows pass the item's Index through
                    // as KassiertIndex. Gast is the only other group that does this.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeKassiertItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.KassiertIndex = KeBedienerItems[bedienerNr].KeKassiertItems[i].Index;
                        rptView.KassiertText = KeBedienerItems[bedienerNr].KeKassiertItems[i].KassiertText;
                        rptView.KassiertUms = KeBedienerItems[bedienerNr].KeKassiertItems[i].KassiertUms;
                        rptView.KassiertAnz = KeBedienerItems[bedienerNr].KeKassiertItems[i].KassiertAnz;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // Sonstiges rows carry text, amount and count.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeSonstigesItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.SonstigesText = KeBedienerItems[bedienerNr].KeSonstigesItems[i].SonstigesText;
                        rptView.SonstigesUms = KeBedienerItems[bedienerNr].KeSonstigesItems[i].SonstigesUms;
                        rptView.SonstigesAnz = KeBedienerItems[bedienerNr].KeSonstigesItems[i].SonstigesAnz;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // Statistik rows carry text and count only, matching SummarizeKeStatistik,
                    // which sums counts alone.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeStatistikItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.StatistikText = KeBedienerItems[bedienerNr].KeStatistikItems[i].StatistikText;
                        rptView.StatistikAnz = KeBedienerItems[bedienerNr].KeStatistikItems[i].StatistikAnz;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // Gast rows also expose the item's Index as GastIndex, next to text, amount
                    // and count.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeGastItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.GastIndex = KeBedienerItems[bedienerNr].KeGastItems[i].Index;
                        rptView.GastText = KeBedienerItems[bedienerNr].KeGastItems[i].GastText;
                        rptView.GastUms = KeBedienerItems[bedienerNr].KeGastItems[i].GastUms;
                        rptView.GastAnz = KeBedienerItems[bedienerNr].KeGastItems[i].GastAnz;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // SummarizeKeBediener sets this list to null on every element it merges into.
                    // Only elements that NextSummarize never wrote to still hold PrivatAllg items.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KePrivatAllgItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.PrivatTxt = KeBedienerItems[bedienerNr].KePrivatAllgItems[i].PrivatTxt;
                        rptView.PrivatUms = KeBedienerItems[bedienerNr].KePrivatAllgItems[i].PrivatUms;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }

                    // Table rows copy six values per item. This list is also cleared on every
                    // element that SummarizeKeBediener writes to.
                    for (int i = 0; i < ReportArray.Count(KeBedienerItems[bedienerNr].KeTischAllgItems); i++) {
                        RptViewEntry510x rptView = CreateViewEntry();
                        rptView.Bediener = KeBedienerItems[bedienerNr].Bediener;
                        rptView.TischNr = KeBedienerItems[bedienerNr].KeTischAllgItems[i].TischNr;
                        rptView.TischPlatz = KeBedienerItems[bedienerNr].KeTischAllgItems[i].TischPlatz;
                        rptView.GastTxt = KeBedienerItems[bedienerNr].KeTischAllgItems[i].GastTxt;
                        rptView.KellnerNr = KeBedienerItems[bedienerNr].KeTischAllgItems[i].KellnerNr;
                        rptView.KellnerTxt = KeBedienerItems[bedienerNr].KeTischAllgItems[i].KellnerTxt;
                        rptView.SaldoUms = KeBedienerItems[bedienerNr].KeTischAllgItems[i].SaldoUms;
                        AddBelgien(bedienerNr, rptView);
                        viewEntries.Add(rptView);
                    }
                }

                // Rows are returned in the order they were added. Nothing is sorted or grouped
                // afterwards.
                return viewEntries;
            }

            /// <summary>
            /// Completes an item row with the Belgian captions and the Belgian values of the
            /// KeBedienerItems element at position bedienerNummer. The position must be a valid
            /// array index. GetViewEntries only passes loop positions below the element count.
            /// </summary>
            private void AddBelgien(Int32 bedienerNummer, RptViewEntry510x rptView) {
                // These three captions repeat what CreateViewEntry already set. The element values
                // copied below are the part that differs from one Bediener to the next.
                rptView.TxtBelgienTaxNumber = KeTexts.TxtBelgienTaxNumber;
                rptView.TxtBelgienFirstReceiptDate = KeTexts.TxtBelgienFirstReceiptDate;
                rptView.TxtBelgienLastReceiptDate = KeTexts.TxtBelgienLastReceiptDate;
                rptView.BelgienTaxNumber = KeBedienerItems[bedienerNummer].BelgienTaxNumber;
                rptView.BelgienFirstReceiptDate = KeBedienerItems[bedienerNummer].BelgienFirstReceiptDate;
                rptView.BelgienLastReceiptDate = KeBedienerItems[bedienerNummer].BelgienLastReceiptDate;
                // LastReport comes from the element, while its caption TxtLastReport comes from
                // the entry-wide KeTexts.
                rptView.LastReport = KeBedienerItems[bedienerNummer].LastReport;
                rptView.TxtLastReport = KeTexts.TxtLastReport;
            }


            /// <summary>
            /// Merges the element at position src of entry.KeBedienerItems into the element at
            /// position dst of this entry's KeBedienerItems. Both positions must exist.
            /// NextSummarize inserts or appends the destination element before it calls this
            /// method, so a brand-new KeBediener gets filled here.
            /// </summary>
            private void SummarizeKeBediener(Int32 dst, RptDataEntry510x entry, Int32 src) {
                KeBediener keBedienerEntry = entry.KeBedienerItems[src];
                KeBediener keBedienerItem = this.KeBedienerItems[dst];
                // Index and Bediener are overwritten rather than merged, so the destination takes
                // the source's values. In the matching-Index case the Index stays the same anyway.
                keBedienerItem.Index = keBedienerEntry.Index;
                keBedienerItem.Bediener = keBedienerEntry.Bediener;

                // Fourteen lists go through the same ordered merge by their own Index. Each call
                // touches a different list, so the order of these calls does not change the
                // result.
                SummarizeKeUmsBed(keBedienerItem, keBedienerEntry);
                SummarizeKeUmsFiWeg(keBedienerItem, keBedienerEntry);
                SummarizeKeUmsSteu(keBedienerItem, keBedienerEntry);
                SummarizeKeMwstSteu(keBedienerItem, keBedienerEntry);
                SummarizeKeBedServ(keBedienerItem, keBedienerEntry);
                SummarizeKeUmbuchen(keBedienerItem, keBedienerEntry);
                SummarizeKeBedienersoll(keBedienerItem, keBedienerEntry);
                SummarizeKeSonstigeKonten(keBedienerItem, keBedienerEntry);
                SummarizeKeStorno(keBedienerItem, keBedienerEntry);
                SummarizeKeEinzahlungTiZi(keBedienerItem, keBedienerEntry);
                SummarizeKeKassiert(keBedienerItem, keBedienerEntry);
                SummarizeKeSonstiges(keBedienerItem, keBedienerEntry);
                SummarizeKeStatistik(keBedienerItem, keBedienerEntry);
                SummarizeKeGast(keBedienerItem, keBedienerEntry);

                // The private and table lists are dropped instead of merged, so a merged element
                // holds neither list, even if the destination had items in them before.
                keBedienerItem.KePrivatAllgItems = null;
                keBedienerItem.KeTischAllgItems = null;
            }

            /// <summary>
            /// Merges the UmsBed items of src into those of dst in one pass. Both lists are assumed
            /// sorted ascending by Index with no repeats. Example: dst Index [1,4] and src [1,2,5].
            /// Index 1 matches and is summed. Index 2 is inserted before 4. dst then steps past 2
            /// and 4. Index 5 is appended, giving [1,2,4,5].
            /// </summary>
            private void SummarizeKeUmsBed(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                // The loop ends once every src item is placed. dst items without a src counterpart
                // keep their values unchanged.
                while (srcIndex < ReportArray.Count(src.KeUmsBedItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeUmsBedItems)) {
                        Int32 iSrc = src.KeUmsBedItems[srcIndex].Index;
                        Int32 iDst = dst.KeUmsBedItems[dstIndex].Index;
                        // The dst Index is larger, so no dst item matches this src item, and a new
                        // item goes in at dstIndex. dstIndex does not move, so the next src item
                        // is compared against the item just inserted.
                        if (iDst > iSrc) {
                            // The array returned by Insert is stored back through the property,
                            // because the following lines index that returned array.
                            dst.KeUmsBedItems = ReportArray.Insert(dst.KeUmsBedItems, dstIndex, new KeUmsBed());
                            dst.KeUmsBedItems[dstIndex].Index = src.KeUmsBedItems[srcIndex].Index;
                            dst.KeUmsBedItems[dstIndex].UmsBedText = src.KeUmsBedItems[srcIndex].UmsBedText;
                            // Using += on the new item starts from whatever a new KeUmsBed holds.
                            // This lets the insert and append branches share the arithmetic of the
                            // match branch.
                            dst.KeUmsBedItems[dstIndex].UmsBedUms += src.KeUmsBedItems[srcIndex].UmsBedUms;
                            dst.KeUmsBedItems[dstIndex].UmsBedAnz += src.KeUmsBedItems[srcIndex].UmsBedAnz;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Same Index: the text is replaced by the src text, so the wording of
                            // the most recently merged entry wins, while amount and count are
                            // summed.
                            dst.KeUmsBedItems[dstIndex].UmsBedText = src.KeUmsBedItems[srcIndex].UmsBedText;
                            dst.KeUmsBedItems[dstIndex].UmsBedUms += src.KeUmsBedItems[srcIndex].UmsBedUms;
                            dst.KeUmsBedItems[dstIndex].UmsBedAnz += src.KeUmsBedItems[srcIndex].UmsBedAnz;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // dst is exhausted, so the remaining src items are appended one at a time.
                        // dstIndex equals the old count, so it addresses the item just added.
                        dst.KeUmsBedItems = ReportArray.Add(dst.KeUmsBedItems, new KeUmsBed());
                        dst.KeUmsBedItems[dstIndex].Index = src.KeUmsBedItems[srcIndex].Index;
                        dst.KeUmsBedItems[dstIndex].UmsBedText = src.KeUmsBedItems[srcIndex].UmsBedText;
                        dst.KeUmsBedItems[dstIndex].UmsBedUms += src.KeUmsBedItems[srcIndex].UmsBedUms;
                        dst.KeUmsBedItems[dstIndex].UmsBedAnz += src.KeUmsBedItems[srcIndex].UmsBedAnz;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Same ordered merge as SummarizeKeUmsBed, applied to UmsFiWeg items. On a matching
            /// Index the count and amount are summed and the src text is taken. A missing Index is
            /// inserted before the first larger dst Index or appended at the end.
            /// </summary>
            private void SummarizeKeUmsFiWeg(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeUmsFiWegItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeUmsFiWegItems)) {
                        Int32 iSrc = src.KeUmsFiWegItems[srcIndex].Index;
                        Int32 iDst = dst.KeUmsFiWegItems[dstIndex].Index;
                        // No dst item has this Index, so a new item is inserted in sorted
                        // position. The next src item is then compared against it, because
                        // dstIndex stays put.
                        if (iDst > iSrc) {
                            dst.KeUmsFiWegItems = ReportArray.Insert(dst.KeUmsFiWegItems, dstIndex, new KeUmsFiWeg());
                            dst.KeUmsFiWegItems[dstIndex].Index = src.KeUmsFiWegItems[srcIndex].Index;
                            dst.KeUmsFiWegItems[dstIndex].UmsFiWegText = src.KeUmsFiWegItems[srcIndex].UmsFiWegText;
                            dst.KeUmsFiWegItems[dstIndex].UmsFiWegAnz += src.KeUmsFiWegItems[srcIndex].UmsFiWegAnz;
                            dst.KeUmsFiWegItems[dstIndex].UmsFiWegUms += src.KeUmsFiWegItems[srcIndex].UmsFiWegUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // A matched item takes the src text and accumulates the count and
                            // amount.
                            dst.KeUmsFiWegItems[dstIndex].UmsFiWegText = src.KeUmsFiWegItems[srcIndex].UmsFiWegText;
                            dst.KeUmsFiWegItems[dstIndex].UmsFiWegAnz += src.KeUmsFiWegItems[srcIndex].UmsFiWegAnz;
                            dst.KeUmsFiWegItems[dstIndex].UmsFiWegUms += src.KeUmsFiWegItems[srcIndex].UmsFiWegUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Past the end of dst, each remaining src item becomes a new last item.
                        dst.KeUmsFiWegItems = ReportArray.Add(dst.KeUmsFiWegItems, new KeUmsFiWeg());
                        dst.KeUmsFiWegItems[dstIndex].Index = src.KeUmsFiWegItems[srcIndex].Index;
                        dst.KeUmsFiWegItems[dstIndex].UmsFiWegText = src.KeUmsFiWegItems[srcIndex].UmsFiWegText;
                        dst.KeUmsFiWegItems[dstIndex].UmsFiWegAnz += src.KeUmsFiWegItems[srcIndex].UmsFiWegAnz;
                        dst.KeUmsFiWegItems[dstIndex].UmsFiWegUms += src.KeUmsFiWegItems[srcIndex].UmsFiWegUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of UmsSteu items by Index, which sums amounts only because this group
            /// has no count. Example: dst [2] and src [2,3] give dst [2,3], where item 2 holds both
            /// amounts and item 3 is a copy of the src item.
            /// </summary>
            private void SummarizeKeUmsSteu(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeUmsSteuItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeUmsSteuItems)) {
                        Int32 iSrc = src.KeUmsSteuItems[srcIndex].Index;
                        Int32 iDst = dst.KeUmsSteuItems[dstIndex].Index;
                        // The src Index is missing in dst, so the item is inserted at dstIndex to
                        // keep dst sorted.
                        if (iDst > iSrc) {
                            dst.KeUmsSteuItems = ReportArray.Insert(dst.KeUmsSteuItems, dstIndex, new KeUmsSteu());
                            dst.KeUmsSteuItems[dstIndex].Index = src.KeUmsSteuItems[srcIndex].Index;
                            dst.KeUmsSteuItems[dstIndex].UmsSteuText = src.KeUmsSteuItems[srcIndex].UmsSteuText;
                            dst.KeUmsSteuItems[dstIndex].UmsSteuUms += src.KeUmsSteuItems[srcIndex].UmsSteuUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Same Index: the src text replaces the dst text and the amount is
                            // added.
                            dst.KeUmsSteuItems[dstIndex].UmsSteuText = src.KeUmsSteuItems[srcIndex].UmsSteuText;
                            dst.KeUmsSteuItems[dstIndex].UmsSteuUms += src.KeUmsSteuItems[srcIndex].UmsSteuUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Once dst has no more items, the rest of src is appended in its own
                        // order.
                        dst.KeUmsSteuItems = ReportArray.Add(dst.KeUmsSteuItems, new KeUmsSteu());
                        dst.KeUmsSteuItems[dstIndex].Index = src.KeUmsSteuItems[srcIndex].Index;
                        dst.KeUmsSteuItems[dstIndex].UmsSteuText = src.KeUmsSteuItems[srcIndex].UmsSteuText;
                        dst.KeUmsSteuItems[dstIndex].UmsSteuUms += src.KeUmsSteuItems[srcIndex].UmsSteuUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of MwstSteu items by Index. Only the amount is summed, and the text
            /// follows the latest source. Unsorted input would produce duplicate Index values,
            /// because the walk never looks back.
            /// </summary>
            private void SummarizeKeMwstSteu(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeMwstSteuItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeMwstSteuItems)) {
                        Int32 iSrc = src.KeMwstSteuItems[srcIndex].Index;
                        Int32 iDst = dst.KeMwstSteuItems[dstIndex].Index;
                        // Insert branch: the new item copies Index and text and receives the src
                        // amount.
                        if (iDst > iSrc) {
                            dst.KeMwstSteuItems = ReportArray.Insert(dst.KeMwstSteuItems, dstIndex, new KeMwstSteu());
                            dst.KeMwstSteuItems[dstIndex].Index = src.KeMwstSteuItems[srcIndex].Index;
                            dst.KeMwstSteuItems[dstIndex].MwstSteuText = src.KeMwstSteuItems[srcIndex].MwstSteuText;
                            dst.KeMwstSteuItems[dstIndex].MwstSteuUms += src.KeMwstSteuItems[srcIndex].MwstSteuUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Match branch: amounts add up and both positions advance.
                            dst.KeMwstSteuItems[dstIndex].MwstSteuText = src.KeMwstSteuItems[srcIndex].MwstSteuText;
                            dst.KeMwstSteuItems[dstIndex].MwstSteuUms += src.KeMwstSteuItems[srcIndex].MwstSteuUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Append branch: dstIndex addresses the item that was just added.
                        dst.KeMwstSteuItems = ReportArray.Add(dst.KeMwstSteuItems, new KeMwstSteu());
                        dst.KeMwstSteuItems[dstIndex].Index = src.KeMwstSteuItems[srcIndex].Index;
                        dst.KeMwstSteuItems[dstIndex].MwstSteuText = src.KeMwstSteuItems[srcIndex].MwstSteuText;
                        dst.KeMwstSteuItems[dstIndex].MwstSteuUms += src.KeMwstSteuItems[srcIndex].MwstSteuUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of BedServ items by Index, summing amounts only. Empty src leaves dst
            /// unchanged, because the loop condition fails at once.
            /// </summary>
            private void SummarizeKeBedServ(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeBedServItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeBedServItems)) {
                        Int32 iSrc = src.KeBedServItems[srcIndex].Index;
                        Int32 iDst = dst.KeBedServItems[dstIndex].Index;
                        // A missing Index is inserted before the larger dst Index, and dstIndex is
                        // not advanced.
                        if (iDst > iSrc) {
                            dst.KeBedServItems = ReportArray.Insert(dst.KeBedServItems, dstIndex, new KeBedServ());
                            dst.KeBedServItems[dstIndex].Index = src.KeBedServItems[srcIndex].Index;
                            dst.KeBedServItems[dstIndex].BedServText = src.KeBedServItems[srcIndex].BedServText;
                            dst.KeBedServItems[dstIndex].BedServUms += src.KeBedServItems[srcIndex].BedServUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // On a matching Index the amounts are summed and the src text wins.
                            dst.KeBedServItems[dstIndex].BedServText = src.KeBedServItems[srcIndex].BedServText;
                            dst.KeBedServItems[dstIndex].BedServUms += src.KeBedServItems[srcIndex].BedServUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Items beyond the end of dst are appended.
                        dst.KeBedServItems = ReportArray.Add(dst.KeBedServItems, new KeBedServ());
                        dst.KeBedServItems[dstIndex].Index = src.KeBedServItems[srcIndex].Index;
                        dst.KeBedServItems[dstIndex].BedServText = src.KeBedServItems[srcIndex].BedServText;
                        dst.KeBedServItems[dstIndex].BedServUms += src.KeBedServItems[srcIndex].BedServUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of Umbuchen items by Index, summing amounts only. When dst is empty,
            /// every src item goes through the append branch, so dst becomes a copy of src.
            /// </summary>
            private void SummarizeKeUmbuchen(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeUmbuchenItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeUmbuchenItems)) {
                        Int32 iSrc = src.KeUmbuchenItems[srcIndex].Index;
                        Int32 iDst = dst.KeUmbuchenItems[dstIndex].Index;
                        // Insert branch for an Index that dst lacks.
                        if (iDst > iSrc) {
                            dst.KeUmbuchenItems = ReportArray.Insert(dst.KeUmbuchenItems, dstIndex, new KeUmbuchen());
                            dst.KeUmbuchenItems[dstIndex].Index = src.KeUmbuchenItems[srcIndex].Index;
                            dst.KeUmbuchenItems[dstIndex].UmbuchenText = src.KeUmbuchenItems[srcIndex].UmbuchenText;
                            dst.KeUmbuchenItems[dstIndex].UmbuchenUms += src.KeUmbuchenItems[srcIndex].UmbuchenUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Match branch: the text comes from src and the amounts add up.
                            dst.KeUmbuchenItems[dstIndex].UmbuchenText = src.KeUmbuchenItems[srcIndex].UmbuchenText;
                            dst.KeUmbuchenItems[dstIndex].UmbuchenUms += src.KeUmbuchenItems[srcIndex].UmbuchenUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Append branch once dst is exhausted.
                        dst.KeUmbuchenItems = ReportArray.Add(dst.KeUmbuchenItems, new KeUmbuchen());
                        dst.KeUmbuchenItems[dstIndex].Index = src.KeUmbuchenItems[srcIndex].Index;
                        dst.KeUmbuchenItems[dstIndex].UmbuchenText = src.KeUmbuchenItems[srcIndex].UmbuchenText;
                        dst.KeUmbuchenItems[dstIndex].UmbuchenUms += src.KeUmbuchenItems[srcIndex].UmbuchenUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of Bedienersoll items by Index, summing amounts only.
            /// </summary>
            private void SummarizeKeBedienersoll(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeBedienersollItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeBedienersollItems)) {
                        Int32 iSrc = src.KeBedienersollItems[srcIndex].Index;
                        Int32 iDst = dst.KeBedienersollItems[dstIndex].Index;
                        // An Index absent from dst is inserted in sorted position, and the next
                        // src item is compared against it.
                        if (iDst > iSrc) {
                            dst.KeBedienersollItems = ReportArray.Insert(dst.KeBedienersollItems, dstIndex, new KeBedienersoll());
                            dst.KeBedienersollItems[dstIndex].Index = src.KeBedienersollItems[srcIndex].Index;
                            dst.KeBedienersollItems[dstIndex].BedienersollText = src.KeBedienersollItems[srcIndex].BedienersollText;
                            dst.KeBedienersollItems[dstIndex].BedienersollUms += src.KeBedienersollItems[srcIndex].BedienersollUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Same Index: the text is replaced and the amount is added.
                            dst.KeBedienersollItems[dstIndex].BedienersollText = src.KeBedienersollItems[srcIndex].BedienersollText;
                            dst.KeBedienersollItems[dstIndex].BedienersollUms += src.KeBedienersollItems[srcIndex].BedienersollUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Trailing src items are appended.
                        dst.KeBedienersollItems = ReportArray.Add(dst.KeBedienersollItems, new KeBedienersoll());
                        dst.KeBedienersollItems[dstIndex].Index = src.KeBedienersollItems[srcIndex].Index;
                        dst.KeBedienersollItems[dstIndex].BedienersollText = src.KeBedienersollItems[srcIndex].BedienersollText;
                        dst.KeBedienersollItems[dstIndex].BedienersollUms += src.KeBedienersollItems[srcIndex].BedienersollUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of SonstigeKonten items by Index, summing both count and amount.
            /// Example: dst Index 3 with count 2 and src Index 3 with count 5 leave dst Index 3
            /// with count 7.
            /// </summary>
            private void SummarizeKeSonstigeKonten(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeSonstigeKontenItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeSonstigeKontenItems)) {
                        Int32 iSrc = src.KeSonstigeKontenItems[srcIndex].Index;
                        Int32 iDst = dst.KeSonstigeKontenItems[dstIndex].Index;
                        // Insert branch: the new item takes its Index and text from src and
                        // accumulates count and amount from the new item's starting values.
                        if (iDst > iSrc) {
                            dst.KeSonstigeKontenItems = ReportArray.Insert(dst.KeSonstigeKontenItems, dstIndex, new KeSonstigeKonten());
                            dst.KeSonstigeKontenItems[dstIndex].Index = src.KeSonstigeKontenItems[srcIndex].Index;
                            dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenText = src.KeSonstigeKontenItems[srcIndex].SonstigeKontenText;
                            dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenAnz += src.KeSonstigeKontenItems[srcIndex].SonstigeKontenAnz;
                            dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenUms += src.KeSonstigeKontenItems[srcIndex].SonstigeKontenUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Match branch: count and amount are added and the text follows src.
                            dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenText = src.KeSonstigeKontenItems[srcIndex].SonstigeKontenText;
                            dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenAnz += src.KeSonstigeKontenItems[srcIndex].SonstigeKontenAnz;
                            dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenUms += src.KeSonstigeKontenItems[srcIndex].SonstigeKontenUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Append branch for src items beyond the last dst item.
                        dst.KeSonstigeKontenItems = ReportArray.Add(dst.KeSonstigeKontenItems, new KeSonstigeKonten());
                        dst.KeSonstigeKontenItems[dstIndex].Index = src.KeSonstigeKontenItems[srcIndex].Index;
                        dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenText = src.KeSonstigeKontenItems[srcIndex].SonstigeKontenText;
                        dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenAnz += src.KeSonstigeKontenItems[srcIndex].SonstigeKontenAnz;
                        dst.KeSonstigeKontenItems[dstIndex].SonstigeKontenUms += src.KeSonstigeKontenItems[srcIndex].SonstigeKontenUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of Storno items by Index, summing count and amount. dst items whose
            /// Index does not occur in src keep their totals.
            /// </summary>
            private void SummarizeKeStorno(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeStornoItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeStornoItems)) {
                        Int32 iSrc = src.KeStornoItems[srcIndex].Index;
                        Int32 iDst = dst.KeStornoItems[dstIndex].Index;
                        // An Index missing in dst becomes a new item inserted at dstIndex.
                        if (iDst > iSrc) {
                            dst.KeStornoItems = ReportArray.Insert(dst.KeStornoItems, dstIndex, new KeStorno());
                            dst.KeStornoItems[dstIndex].Index = src.KeStornoItems[srcIndex].Index;
                            dst.KeStornoItems[dstIndex].StornoText = src.KeStornoItems[srcIndex].StornoText;
                            dst.KeStornoItems[dstIndex].StornoAnz += src.KeStornoItems[srcIndex].StornoAnz;
                            dst.KeStornoItems[dstIndex].StornoUms += src.KeStornoItems[srcIndex].StornoUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Matching Index: count and amount accumulate and the text follows
                            // src.
                            dst.KeStornoItems[dstIndex].StornoText = src.KeStornoItems[srcIndex].StornoText;
                            dst.KeStornoItems[dstIndex].StornoAnz += src.KeStornoItems[srcIndex].StornoAnz;
                            dst.KeStornoItems[dstIndex].StornoUms += src.KeStornoItems[srcIndex].StornoUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Remaining src items are appended to the end of dst.
                        dst.KeStornoItems = ReportArray.Add(dst.KeStornoItems, new KeStorno());
                        dst.KeStornoItems[dstIndex].Index = src.KeStornoItems[srcIndex].Index;
                        dst.KeStornoItems[dstIndex].StornoText = src.KeStornoItems[srcIndex].StornoText;
                        dst.KeStornoItems[dstIndex].StornoAnz += src.KeStornoItems[srcIndex].StornoAnz;
                        dst.KeStornoItems[dstIndex].StornoUms += src.KeStornoItems[srcIndex].StornoUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of EinzahlungTiZi items by Index, summing count and amount.
            /// </summary>
            private void SummarizeKeEinzahlungTiZi(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeEinzahlungTiZiItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeEinzahlungTiZiItems)) {
                        Int32 iSrc = src.KeEinzahlungTiZiItems[srcIndex].Index;
                        Int32 iDst = dst.KeEinzahlungTiZiItems[dstIndex].Index;
                        // Insert branch: dstIndex stays on the inserted item for the next
                        // comparison.
                        if (iDst > iSrc) {
                            dst.KeEinzahlungTiZiItems = ReportArray.Insert(dst.KeEinzahlungTiZiItems, dstIndex, new KeEinzahlungTiZi());
                            dst.KeEinzahlungTiZiItems[dstIndex].Index = src.KeEinzahlungTiZiItems[srcIndex].Index;
                            dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiText = src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiText;
                            dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiAnz += src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiAnz;
                            dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiUms += src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Match branch: both totals are summed and both positions advance.
                            dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiText = src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiText;
                            dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiAnz += src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiAnz;
                            dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiUms += src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Append branch once dst runs out.
                        dst.KeEinzahlungTiZiItems = ReportArray.Add(dst.KeEinzahlungTiZiItems, new KeEinzahlungTiZi());
                        dst.KeEinzahlungTiZiItems[dstIndex].Index = src.KeEinzahlungTiZiItems[srcIndex].Index;
                        dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiText = src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiText;
                        dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiAnz += src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiAnz;
                        dst.KeEinzahlungTiZiItems[dstIndex].EinzahlungTiZiUms += src.KeEinzahlungTiZiItems[srcIndex].EinzahlungTiZiUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of Kassiert items by Index, summing count and amount. The Index is
            /// copied on insert and append because GetViewEntries exposes it as KassiertIndex.
            /// </summary>
            private void SummarizeKeKassiert(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeKassiertItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeKassiertItems)) {
                        Int32 iSrc = src.KeKassiertItems[srcIndex].Index;
                        Int32 iDst = dst.KeKassiertItems[dstIndex].Index;
                        // An Index missing from dst is inserted so that dst stays sorted.
                        if (iDst > iSrc) {
                            dst.KeKassiertItems = ReportArray.Insert(dst.KeKassiertItems, dstIndex, new KeKassiert());
                            dst.KeKassiertItems[dstIndex].Index = src.KeKassiertItems[srcIndex].Index;
                            dst.KeKassiertItems[dstIndex].KassiertText = src.KeKassiertItems[srcIndex].KassiertText;
                            dst.KeKassiertItems[dstIndex].KassiertAnz += src.KeKassiertItems[srcIndex].KassiertAnz;
                            dst.KeKassiertItems[dstIndex].KassiertUms += src.KeKassiertItems[srcIndex].KassiertUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Same Index: the text is replaced and count and amount are added.
                            dst.KeKassiertItems[dstIndex].KassiertText = src.KeKassiertItems[srcIndex].KassiertText;
                            dst.KeKassiertItems[dstIndex].KassiertAnz += src.KeKassiertItems[srcIndex].KassiertAnz;
                            dst.KeKassiertItems[dstIndex].KassiertUms += src.KeKassiertItems[srcIndex].KassiertUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Append branch for src items past the end of dst.
                        dst.KeKassiertItems = ReportArray.Add(dst.KeKassiertItems, new KeKassiert());
                        dst.KeKassiertItems[dstIndex].Index = src.KeKassiertItems[srcIndex].Index;
                        dst.KeKassiertItems[dstIndex].KassiertText = src.KeKassiertItems[srcIndex].KassiertText;
                        dst.KeKassiertItems[dstIndex].KassiertAnz += src.KeKassiertItems[srcIndex].KassiertAnz;
                        dst.KeKassiertItems[dstIndex].KassiertUms += src.KeKassiertItems[srcIndex].KassiertUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of Sonstiges items by Index, summing count and amount.
            /// </summary>
            private void SummarizeKeSonstiges(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeSonstigesItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeSonstigesItems)) {
                        Int32 iSrc = src.KeSonstigesItems[srcIndex].Index;
                        Int32 iDst = dst.KeSonstigesItems[dstIndex].Index;
                        // Insert branch for an Index that dst does not contain yet.
                        if (iDst > iSrc) {
                            dst.KeSonstigesItems = ReportArray.Insert(dst.KeSonstigesItems, dstIndex, new KeSonstiges());
                            dst.KeSonstigesItems[dstIndex].Index = src.KeSonstigesItems[srcIndex].Index;
                            dst.KeSonstigesItems[dstIndex].SonstigesText = src.KeSonstigesItems[srcIndex].SonstigesText;
                            dst.KeSonstigesItems[dstIndex].SonstigesAnz += src.KeSonstigesItems[srcIndex].SonstigesAnz;
                            dst.KeSonstigesItems[dstIndex].SonstigesUms += src.KeSonstigesItems[srcIndex].SonstigesUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Match branch: totals accumulate and the text follows src.
                            dst.KeSonstigesItems[dstIndex].SonstigesText = src.KeSonstigesItems[srcIndex].SonstigesText;
                            dst.KeSonstigesItems[dstIndex].SonstigesAnz += src.KeSonstigesItems[srcIndex].SonstigesAnz;
                            dst.KeSonstigesItems[dstIndex].SonstigesUms += src.KeSonstigesItems[srcIndex].SonstigesUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Append branch.
                        dst.KeSonstigesItems = ReportArray.Add(dst.KeSonstigesItems, new KeSonstiges());
                        dst.KeSonstigesItems[dstIndex].Index = src.KeSonstigesItems[srcIndex].Index;
                        dst.KeSonstigesItems[dstIndex].SonstigesText = src.KeSonstigesItems[srcIndex].SonstigesText;
                        dst.KeSonstigesItems[dstIndex].SonstigesAnz += src.KeSonstigesItems[srcIndex].SonstigesAnz;
                        dst.KeSonstigesItems[dstIndex].SonstigesUms += src.KeSonstigesItems[srcIndex].SonstigesUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of Statistik items by Index. This group has only a count, which is
            /// summed. There is no amount.
            /// </summary>
            private void SummarizeKeStatistik(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeStatistikItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeStatistikItems)) {
                        Int32 iSrc = src.KeStatistikItems[srcIndex].Index;
                        Int32 iDst = dst.KeStatistikItems[dstIndex].Index;
                        // The src Index is missing in dst, so a new item is inserted at dstIndex
                        // with the src count.
                        if (iDst > iSrc) {
                            dst.KeStatistikItems = ReportArray.Insert(dst.KeStatistikItems, dstIndex, new KeStatistik());
                            dst.KeStatistikItems[dstIndex].Index = src.KeStatistikItems[srcIndex].Index;
                            dst.KeStatistikItems[dstIndex].StatistikText = src.KeStatistikItems[srcIndex].StatistikText;
                            dst.KeStatistikItems[dstIndex].StatistikAnz += src.KeStatistikItems[srcIndex].StatistikAnz;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Same Index: the counts add up and the text follows src.
                            dst.KeStatistikItems[dstIndex].StatistikText = src.KeStatistikItems[srcIndex].StatistikText;
                            dst.KeStatistikItems[dstIndex].StatistikAnz += src.KeStatistikItems[srcIndex].StatistikAnz;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Remaining src items are appended.
                        dst.KeStatistikItems = ReportArray.Add(dst.KeStatistikItems, new KeStatistik());
                        dst.KeStatistikItems[dstIndex].Index = src.KeStatistikItems[srcIndex].Index;
                        dst.KeStatistikItems[dstIndex].StatistikText = src.KeStatistikItems[srcIndex].StatistikText;
                        dst.KeStatistikItems[dstIndex].StatistikAnz += src.KeStatistikItems[srcIndex].StatistikAnz;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }

            /// <summary>
            /// Ordered merge of Gast items by Index, summing count and amount. The Index is copied
            /// on insert and append because GetViewEntries exposes it as GastIndex.
            /// </summary>
            private void SummarizeKeGast(KeBediener dst, KeBediener src) {
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(src.KeGastItems)) {
                    if (dstIndex < ReportArray.Count(dst.KeGastItems)) {
                        Int32 iSrc = src.KeGastItems[srcIndex].Index;
                        Int32 iDst = dst.KeGastItems[dstIndex].Index;
                        // Insert branch: the next src item is compared against the item just
                        // inserted.
                        if (iDst > iSrc) {
                            dst.KeGastItems = ReportArray.Insert(dst.KeGastItems, dstIndex, new KeGast());
                            dst.KeGastItems[dstIndex].Index = src.KeGastItems[srcIndex].Index;
                            dst.KeGastItems[dstIndex].GastText = src.KeGastItems[srcIndex].GastText;
                            dst.KeGastItems[dstIndex].GastAnz += src.KeGastItems[srcIndex].GastAnz;
                            dst.KeGastItems[dstIndex].GastUms += src.KeGastItems[srcIndex].GastUms;
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            dstIndex++;
                        }
                        else {
                            // Match branch: count and amount are summed and the text follows src.
                            dst.KeGastItems[dstIndex].GastText = src.KeGastItems[srcIndex].GastText;
                            dst.KeGastItems[dstIndex].GastAnz += src.KeGastItems[srcIndex].GastAnz;
                            dst.KeGastItems[dstIndex].GastUms += src.KeGastItems[srcIndex].GastUms;
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Append branch once dst is exhausted.
                        dst.KeGastItems = ReportArray.Add(dst.KeGastItems, new KeGast());
                        dst.KeGastItems[dstIndex].Index = src.KeGastItems[srcIndex].Index;
                        dst.KeGastItems[dstIndex].GastText = src.KeGastItems[srcIndex].GastText;
                        dst.KeGastItems[dstIndex].GastAnz += src.KeGastItems[srcIndex].GastAnz;
                        dst.KeGastItems[dstIndex].GastUms += src.KeGastItems[srcIndex].GastUms;
                        srcIndex++;
                        dstIndex++;
                    }
                }
            }



            /// <summary>
            /// Merges another entry's KeBedienerItems into this entry by Index, with the same
            /// ordered merge as the item lists. A matching Index merges the element's lists. A
            /// missing Index gets a new KeBediener, inserted in order or appended and then filled.
            /// Only KeBedienerItems changes. Captions, logs, IsBelgien, NoVat and the inherited
            /// fields keep this entry's values.
            /// </summary>
            public override void NextSummarize(ReportDataEntry entry) {
                // The explicit cast throws InvalidCastException for any other ReportDataEntry
                // type. A null entry fails at the first member access in the loop condition.
                RptDataEntry510x rptDataEntry = (RptDataEntry510x)entry;
                Int32 srcIndex = 0;
                Int32 dstIndex = 0;
                while (srcIndex < ReportArray.Count(rptDataEntry.KeBedienerItems)) {
                    if (dstIndex < ReportArray.Count(KeBedienerItems)) {
                        // Adding 1 to both Index values leaves every comparison unchanged, as long
                        // as neither Index is Int32.MaxValue.
                        Int32 iSrc = rptDataEntry.KeBedienerItems[srcIndex].Index + 1;
                        Int32 iDst = KeBedienerItems[dstIndex].Index + 1;
                        if (iDst > iSrc) {
                            // A new KeBediener is inserted first so that SummarizeKeBediener finds
                            // an element at dstIndex to fill. dstIndex stays on that element, so
                            // the next source element is compared against it.
                            KeBedienerItems = ReportArray.Insert(KeBedienerItems, dstIndex, new KeBediener());
                            SummarizeKeBediener(dstIndex, rptDataEntry, srcIndex);
                            srcIndex++;
                        }
                        else if (iDst < iSrc) {
                            // This element has no counterpart in the source, so it is kept
                            // unchanged, including its PrivatAllg and TischAllg lists.
                            dstIndex++;
                        }
                        else {
                            // Same Index: the source element's lists are merged into this one, and
                            // its Index and Bediener overwrite the existing values.
                            SummarizeKeBediener(dstIndex, rptDataEntry, srcIndex);
                            srcIndex++;
                            dstIndex++;
                        }
                    }
                    else {
                        // Source elements beyond the end of this array are appended. dstIndex then
                        // equals the position of the added element.
                        KeBedienerItems = ReportArray.Add(KeBedienerItems, new KeBediener());
                        SummarizeKeBediener(dstIndex, rptDataEntry, srcIndex);
                        dstIndex++;
                        srcIndex++;
                    }

                }
            }

            /// <summary>
            /// Merging already happens in full in NextSummarize, so this override has nothing left
            /// to complete.
            /// </summary>
            public override void EndSummarize() {
                
            }
        }

    #pragma warning restore
}
