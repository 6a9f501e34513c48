namespace ObneDex.Reports.Model
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://tempuri.org/ReportsData.xsd")]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "2.0.50727.3038")]
    public class RptDataEntry1000x : ReportDataEntry
    {
        private FiTexts fiTextsField;
        private FiAllg[] fiAllgItemsField;
        private FiKasse[] fiKasseItemsField;

        public RptDataEntry1000x()
        {
            this.FiTexts = new FiTexts();
        }

        // Indicates whether the entry has any data
        public override bool HasData
        {
            get {
                return ReportArray.Count(this.FiAllgItems) > 0;
            }
        }

        // Get report view type
        public override Type GetReportViewType()
        {
            return typeof(RptViewEntry1000x);
        }

        // Create a report view entry
        private RptViewEntry1000x CreateViewEntry()
        {
            return new RptViewEntry1000x {
                RptVersion = this.RptVersion,
                RptStoreName = this.RptStoreName,
                RptWksName = this.RptWksName,
                RptWksDataName = this.RptWksDataName,
                RptDate = this.RptDate,
                RptType = this.RptType,
                RptNumber = this.RptNumber,
                RptFrom = this.RptFrom,
                RptTo = this.RptTo,
                RptZeroSkip = this.RptZeroSkip,
                RptDesc = this.RptDesc,
                RptRem = this.RptRem,
                TxtRptDate = this.FiTexts.TxtRptDate,
                TxtText = this.FiTexts.TxtText,
                TxtNumber = this.FiTexts.TxtNumber,
                TxtUmzatz = this.FiTexts.TxtUmzatz,
                TxtAnzahl = this.FiTexts.TxtAnzahl,
                TxtGesamt = this.FiTexts.TxtGesamt,
                TxtAllgemein = this.FiTexts.TxtAllgemein,
                TxtBruttoSteu = this.FiTexts.TxtBruttoSteu,
                TxtMwstSteu = this.FiTexts.TxtMwstSteu,
                TxtBedServ = this.FiTexts.TxtBedServ,
                TxtNettoSteu = this.FiTexts.TxtNettoSteu,
                TxtBruttoFiWeg = this.FiTexts.TxtBruttoFiWeg,
                TxtKassensoll = this.FiTexts.TxtKassensoll,
                TxtSonstigeKonten = this.FiTexts.TxtSonstigeKonten,
                TxtStorno = this.FiTexts.TxtStorno,
                TxtEinzahlungTiZi = this.FiTexts.TxtEinzahlungTiZi,
                TxtStatistik = this.FiTexts.TxtStatistik,
                TxtGast = this.FiTexts.TxtGast,
                n_brutto_TR = this.n_brutto_TR,
                n_brutto_TS = this.n_brutto_TS,
                n_discount_NR = this.n_discount_NR,
                n_discount_NS = this.n_discount_NS,
                n_openings1 = this.n_openings1,
                n_openings10 = this.n_openings10,
                n_openings11 = this.n_openings11,
                n_openings12 = this.n_openings12,
                n_openings13 = this.n_openings13,
                n_openings14 = this.n_openings14,
                n_openings15 = this.n_openings15,
                n_openings2 = this.n_openings2,
                n_openings3 = this.n_openings3,
                n_openings4 = this.n_openings4,
                n_openings5 = this.n_openings5,
                n_openings6 = this.n_openings6,
                n_openings7 = this.n_openings7,
                n_openings8 = this.n_openings8,
                n_openings9 = this.n_openings9,
                n_vatReceiptNR = this.n_vatReceiptNR,
                n_vatReceiptNS = this.n_vatReceiptNS,
                v_brutto_TR = this.v_brutto_TR,
                v_brutto_TS = this.v_brutto_TS,
                v_discount_NR = this.v_discount_NR,
                v_discount_NS = this.v_discount_NS,
                v_taxableA_NR = this.v_taxableA_NR,
                v_taxableA_NS = this.v_taxableA_NS,
                v_taxableB_NR = this.v_taxableB_NR,
                v_taxableB_NS = this.v_taxableB_NS,
                v_taxableC_NR = this.v_taxableC_NR,
                v_taxableC_NS = this.v_taxableC_NS,
                v_taxableD_NR = this.v_taxableD_NR,
                v_taxableD_NS = this.v_taxableD_NS,
                v_vatA_NR = this.v_vatA_NR,
                v_vatA_NS = this.v_vatA_NS,
                v_vatB_NR = this.v_vatB_NR,
                v_vatB_NS = this.v_vatB_NS,
                v_vatC_NR = this.v_vatC_NR,
                v_vatC_NS = this.v_vatC_NS,
                n_brutto_PS = this.n_brutto_PS,
                v_brutto_PS = this.v_brutto_PS,
                n_brutto_PR = this.n_brutto_PR,
                v_brutto_PR = this.v_brutto_PR,
                NoVat = this.NoVat,
                IsBelgien = this.IsBelgien,
                n_brutto_TR_Text = this.n_brutto_TR_Text,
                n_brutto_TS_Text = this.n_brutto_TS_Text,
                n_discount_NR_Text = this.n_discount_NR_Text,
                n_discount_NS_Text = this.n_discount_NS_Text,
                n_openings1_Text = this.n_openings1_Text,
                n_openings10_Text = this.n_openings10_Text,
                n_openings11_Text = this.n_openings11_Text,
                n_openings12_Text = this.n_openings12_Text,
                n_openings13_Text = this.n_openings13_Text,
                n_openings14_Text = this.n_openings14_Text,
                n_openings15_Text = this.n_openings15_Text,
                n_openings2_Text = this.n_openings2_Text,
                n_openings3_Text = this.n_openings3_Text,
                n_openings4_Text = this.n_openings4_Text,
                n_openings5_Text = this.n_openings5_Text,
                n_openings6_Text = this.n_openings6_Text,
                n_openings7_Text = this.n_openings7_Text,
                n_openings8_Text = this.n_openings8_Text,
                n_openings9_Text = this.n_openings9_Text,
                n_vatReceiptNR_Text = this.n_vatReceiptNR_Text,
                n_vatReceiptNS_Text = this.n_vatReceiptNS_Text,
                v_brutto_TR_Text = this.v_brutto_TR_Text,
                v_brutto_TS_Text = this.v_brutto_TS_Text,
                v_discount_NR_Text = this.v_discount_NR_Text,
                v_discount_NS_Text = this.v_discount_NS_Text,
                v_taxableA_NR_Text = this.v_taxableA_NR_Text,
                v_taxableA_NS_Text = this.v_taxableA_NS_Text,
                v_taxableB_NR_Text = this.v_taxableB_NR_Text,
                v_taxableB_NS_Text = this.v_taxableB_NS_Text,
                v_taxableC_NR_Text = this.v_taxableC_NR_Text,
                v_taxableC_NS_Text = this.v_taxableC_NS_Text,
                v_taxableD_NR_Text = this.v_taxableD_NR_Text,
                v_taxableD_NS_Text = this.v_taxableD_NS_Text,
                v_vatA_NR_Text = this.v_vatA_NR_Text,
                v_vatA_NS_Text = this.v_vatA_NS_Text,
                v_vatB_NR_Text = this.v_vatB_NR_Text,
                v_vatB_NS_Text = this.v_vatB_NS_Text,
                v_vatC_NR_Text = this.v_vatC_NR_Text,
                v_vatC_NS_Text = this.v_vatC_NS_Text,
                n_brutto_PS_Text = this.n_brutto_PS_Text,
                v_brutto_PS_Text = this.v_brutto_PS_Text,
                n_brutto_PR_Text = this.n_brutto_PR_Text,
                v_brutto_PR_Text = this.v_brutto_PR_Text,
                Steuernummer = this.Steuernummer,
                LastReport = this.LastReport,
                TxtSteuernummer = this.TxtSteuernummer,
                TxtLastReport = this.TxtLastReport
            };
        }

        // Get report view entries
        public override System.Collections.Generic.List<ReportViewEntry> GetViewEntries()
        {
            System.Collections.Generic.List<ReportViewEntry> list = new System.Collections.Generic.List<ReportViewEntry>();
            RptViewEntry1000x entry;
            list.Add(this.CreateViewEntry());
            for (int i = 0; i < ReportArray.Count(this.FiAllgItems); ++i) {
                entry = this.CreateViewEntry();
                entry.AllgText = this.FiAllgItems[i].AllgText;
                entry.AllgValue = this.FiAllgItems[i].AllgValue;
                list.Add(entry);
            }
            for (int i = 0; i < ReportArray.Count(this.FiKasseItems); ++i) {
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiBruttoSteuItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.BruttoSteuText = this.FiKasseItems[i].FiBruttoSteuItems[j].BruttoSteuText;
                    entry.BruttoSteuUms = this.FiKasseItems[i].FiBruttoSteuItems[j].BruttoSteuUms;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiMwstSteuItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.MwstSteuText = this.FiKasseItems[i].FiMwstSteuItems[j].MwstSteuText;
                    entry.MwstSteuUms = this.FiKasseItems[i].FiMwstSteuItems[j].MwstSteuUms;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiBedServItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.BedServText = this.FiKasseItems[i].FiBedServItems[j].BedServText;
                    entry.BedServUms = this.FiKasseItems[i].FiBedServItems[j].BedServUms;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiNettoSteuItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.NettoSteuText = this.FiKasseItems[i].FiNettoSteuItems[j].NettoSteuText;
                    entry.NettoSteuUms = this.FiKasseItems[i].FiNettoSteuItems[j].NettoSteuUms;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiBruttoFiWegItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.BruttoFiWegText = this.FiKasseItems[i].FiBruttoFiWegItems[j].BruttoFiWegText;
                    entry.BruttoFiWegUms = this.FiKasseItems[i].FiBruttoFiWegItems[j].BruttoFiWegUms;
                    entry.BruttoFiWegAnz = this.FiKasseItems[i].FiBruttoFiWegItems[j].BruttoFiWegAnz;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiKassensollItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.KassensollText = this.FiKasseItems[i].FiKassensollItems[j].KassensollText;
                    entry.KassensollUms = this.FiKasseItems[i].FiKassensollItems[j].KassensollUms;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiSonstigeKontenItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.SonstigeKontenText = this.FiKasseItems[i].FiSonstigeKontenItems[j].SonstigeKontenText;
                    entry.SonstigeKontenUms = this.FiKasseItems[i].FiSonstigeKontenItems[j].SonstigeKontenUms;
                    entry.SonstigeKontenAnz = this.FiKasseItems[i].FiSonstigeKontenItems[j].SonstigeKontenAnz;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiStornoItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.StornoText = this.FiKasseItems[i].FiStornoItems[j].StornoText;
                    entry.StornoUms = this.FiKasseItems[i].FiStornoItems[j].StornoUms;
                    entry.StornoAnz = this.FiKasseItems[i].FiStornoItems[j].StornoAnz;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiEinzahlungTiZiItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.EinzahlungTiZiText = this.FiKasseItems[i].FiEinzahlungTiZiItems[j].EinzahlungTiZiText;
                    entry.EinzahlungTiZiUms = this.FiKasseItems[i].FiEinzahlungTiZiItems[j].EinzahlungTiZiUms;
                    entry.EinzahlungTiZiAnz = this.FiKasseItems[i].FiEinzahlungTiZiItems[j].EinzahlungTiZiAnz;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiStatistikItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.StatistikText = this.FiKasseItems[i].FiStatistikItems[j].StatistikText;
                    entry.StatistikAnz = this.FiKasseItems[i].FiStatistikItems[j].StatistikAnz;
                    list.Add(entry);
                }
                for (int j = 0; j < ReportArray.Count(this.FiKasseItems[i].FiGastItems); ++j) {
                    entry = this.CreateViewEntry();
                    entry.Kasse = this.FiKasseItems[i].Kasse;
                    entry.GastIndex = this.FiKasseItems[i].FiGastItems[j].Index;
                    entry.GastText = this.FiKasseItems[i].FiGastItems[j].GastText;
                    entry.GastUms = this.FiKasseItems[i].FiGastItems[j].GastUms;
                    entry.GastAnz = this.FiKasseItems[i].FiGastItems[j].GastAnz;
                    list.Add(entry);
                }
            }
            return list;
        }

        private void SummarizeFiAllg(RptDataEntry1000x entry)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(entry.FiAllgItems)) {
                if (j < ReportArray.Count(this.FiAllgItems)) {
                    int ix = entry.FiAllgItems[i].Index;
                    int jx = this.FiAllgItems[j].Index;
                    if (jx > ix) {
                        this.FiAllgItems = ReportArray.Insert(this.FiAllgItems, j, new FiAllg());
                        this.FiAllgItems[j].Index = entry.FiAllgItems[i].Index;
                        this.FiAllgItems[j].AllgText = entry.FiAllgItems[i].AllgText;
                        this.FiAllgItems[j].AllgValue = entry.FiAllgItems[i].AllgValue;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        this.FiAllgItems[j].AllgText = entry.FiAllgItems[i].AllgText;
                        this.FiAllgItems[j].AllgValue = entry.FiAllgItems[i].AllgValue;
                        i++;
                        j++;
                    }
                } else {
                    this.FiAllgItems = ReportArray.Add(this.FiAllgItems, new FiAllg());
                    this.FiAllgItems[j].Index = entry.FiAllgItems[i].Index;
                    this.FiAllgItems[j].AllgText = entry.FiAllgItems[i].AllgText;
                    this.FiAllgItems[j].AllgValue = entry.FiAllgItems[i].AllgValue;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiKasse(int dst, RptDataEntry1000x entry, int src)
        {
            FiKasse srcItem =  entry.FiKasseItems[src];
            FiKasse dstItem = this.FiKasseItems[dst];
            dstItem.Index = srcItem.Index;
            dstItem.Kasse = srcItem.Kasse;
            this.SummarizeFiKasse(dstItem, srcItem);
        }

        internal void SummarizeFiKasse(FiKasse dst, FiKasse src)
        {
            this.SummarizeFiBruttoSteu(dst, src);
            this.SummarizeFiMwstSteu(dst, src);
            this.SummarizeFiBedServ(dst, src);
            this.SummarizeFiNettoSteu(dst, src);
            this.SummarizeFiBruttoFiWeg(dst, src);
            this.SummarizeFiKassensoll(dst, src);
            this.SummarizeFiSonstigeKonten(dst, src);
            this.SummarizeFiStorno(dst, src);
            this.SummarizeFiEinzahlungTiZi(dst, src);
            this.SummarizeFiStatistik(dst, src);
            this.SummarizeFiGast(dst, src);
        }

        private void SummarizeFiBruttoSteu(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiBruttoSteuItems)) {
                if (j < ReportArray.Count(dst.FiBruttoSteuItems)) {
                    int ix = src.FiBruttoSteuItems[i].Index;
                    int jx = dst.FiBruttoSteuItems[j].Index;
                    if (jx > ix) {
                        dst.FiBruttoSteuItems = ReportArray.Insert(dst.FiBruttoSteuItems, j, new FiBruttoSteu());
                        dst.FiBruttoSteuItems[j].Index = src.FiBruttoSteuItems[i].Index;
                        dst.FiBruttoSteuItems[j].BruttoSteuText = src.FiBruttoSteuItems[i].BruttoSteuText;
                        dst.FiBruttoSteuItems[j].BruttoSteuUms += src.FiBruttoSteuItems[i].BruttoSteuUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiBruttoSteuItems[j].BruttoSteuText = src.FiBruttoSteuItems[i].BruttoSteuText;
                        dst.FiBruttoSteuItems[j].BruttoSteuUms += src.FiBruttoSteuItems[i].BruttoSteuUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiBruttoSteuItems = ReportArray.Add(dst.FiBruttoSteuItems, new FiBruttoSteu());
                    dst.FiBruttoSteuItems[j].Index = src.FiBruttoSteuItems[i].Index;
                    dst.FiBruttoSteuItems[j].BruttoSteuText = src.FiBruttoSteuItems[i].BruttoSteuText;
                    dst.FiBruttoSteuItems[j].BruttoSteuUms += src.FiBruttoSteuItems[i].BruttoSteuUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiMwstSteu(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiMwstSteuItems)) {
                if (j < ReportArray.Count(dst.FiMwstSteuItems)) {
                    int ix = src.FiMwstSteuItems[i].Index;
                    int jx = dst.FiMwstSteuItems[j].Index;
                    if (jx > ix) {
                        dst.FiMwstSteuItems = ReportArray.Insert(dst.FiMwstSteuItems, j, new FiMwstSteu());
                        dst.FiMwstSteuItems[j].Index = src.FiMwstSteuItems[i].Index;
                        dst.FiMwstSteuItems[j].MwstSteuText = src.FiMwstSteuItems[i].MwstSteuText;
                        dst.FiMwstSteuItems[j].MwstSteuUms += src.FiMwstSteuItems[i].MwstSteuUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiMwstSteuItems[j].MwstSteuText = src.FiMwstSteuItems[i].MwstSteuText;
                        dst.FiMwstSteuItems[j].MwstSteuUms += src.FiMwstSteuItems[i].MwstSteuUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiMwstSteuItems = ReportArray.Add(dst.FiMwstSteuItems, new FiMwstSteu());
                    dst.FiMwstSteuItems[j].Index = src.FiMwstSteuItems[i].Index;
                    dst.FiMwstSteuItems[j].MwstSteuText = src.FiMwstSteuItems[i].MwstSteuText;
                    dst.FiMwstSteuItems[j].MwstSteuUms += src.FiMwstSteuItems[i].MwstSteuUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiBedServ(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiBedServItems)) {
                if (j < ReportArray.Count(dst.FiBedServItems)) {
                    int ix = src.FiBedServItems[i].Index;
                    int jx = dst.FiBedServItems[j].Index;
                    if (jx > ix) {
                        dst.FiBedServItems = ReportArray.Insert(dst.FiBedServItems, j, new FiBedServ());
                        dst.FiBedServItems[j].Index = src.FiBedServItems[i].Index;
                        dst.FiBedServItems[j].BedServText = src.FiBedServItems[i].BedServText;
                        dst.FiBedServItems[j].BedServUms += src.FiBedServItems[i].BedServUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiBedServItems[j].BedServText = src.FiBedServItems[i].BedServText;
                        dst.FiBedServItems[j].BedServUms += src.FiBedServItems[i].BedServUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiBedServItems = ReportArray.Add(dst.FiBedServItems, new FiBedServ());
                    dst.FiBedServItems[j].Index = src.FiBedServItems[i].Index;
                    dst.FiBedServItems[j].BedServText = src.FiBedServItems[i].BedServText;
                    dst.FiBedServItems[j].BedServUms += src.FiBedServItems[i].BedServUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiNettoSteu(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiNettoSteuItems)) {
                if (j < ReportArray.Count(dst.FiNettoSteuItems)) {
                    int ix = src.FiNettoSteuItems[i].Index;
                    int jx = dst.FiNettoSteuItems[j].Index;
                    if (jx > ix) {
                        dst.FiNettoSteuItems = ReportArray.Insert(dst.FiNettoSteuItems, j, new FiNettoSteu());
                        dst.FiNettoSteuItems[j].Index = src.FiNettoSteuItems[i].Index;
                        dst.FiNettoSteuItems[j].NettoSteuText = src.FiNettoSteuItems[i].NettoSteuText;
                        dst.FiNettoSteuItems[j].NettoSteuUms += src.FiNettoSteuItems[i].NettoSteuUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiNettoSteuItems[j].NettoSteuText = src.FiNettoSteuItems[i].NettoSteuText;
                        dst.FiNettoSteuItems[j].NettoSteuUms += src.FiNettoSteuItems[i].NettoSteuUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiNettoSteuItems = ReportArray.Add(dst.FiNettoSteuItems, new FiNettoSteu());
                    dst.FiNettoSteuItems[j].Index = src.FiNettoSteuItems[i].Index;
                    dst.FiNettoSteuItems[j].NettoSteuText = src.FiNettoSteuItems[i].NettoSteuText;
                    dst.FiNettoSteuItems[j].NettoSteuUms += src.FiNettoSteuItems[i].NettoSteuUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiBruttoFiWeg(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiBruttoFiWegItems)) {
                if (j < ReportArray.Count(dst.FiBruttoFiWegItems)) {
                    int ix = src.FiBruttoFiWegItems[i].Index;
                    int jx = dst.FiBruttoFiWegItems[j].Index;
                    if (jx > ix) {
                        dst.FiBruttoFiWegItems = ReportArray.Insert(dst.FiBruttoFiWegItems, j, new FiBruttoFiWeg());
                        dst.FiBruttoFiWegItems[j].Index = src.FiBruttoFiWegItems[i].Index;
                        dst.FiBruttoFiWegItems[j].BruttoFiWegText = src.FiBruttoFiWegItems[i].BruttoFiWegText;
                        dst.FiBruttoFiWegItems[j].BruttoFiWegAnz += src.FiBruttoFiWegItems[i].BruttoFiWegAnz;
                        dst.FiBruttoFiWegItems[j].BruttoFiWegUms += src.FiBruttoFiWegItems[i].BruttoFiWegUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiBruttoFiWegItems[j].BruttoFiWegText = src.FiBruttoFiWegItems[i].BruttoFiWegText;
                        dst.FiBruttoFiWegItems[j].BruttoFiWegAnz += src.FiBruttoFiWegItems[i].BruttoFiWegAnz;
                        dst.FiBruttoFiWegItems[j].BruttoFiWegUms += src.FiBruttoFiWegItems[i].BruttoFiWegUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiBruttoFiWegItems = ReportArray.Add(dst.FiBruttoFiWegItems, new FiBruttoFiWeg());
                    dst.FiBruttoFiWegItems[j].Index = src.FiBruttoFiWegItems[i].Index;
                    dst.FiBruttoFiWegItems[j].BruttoFiWegText = src.FiBruttoFiWegItems[i].BruttoFiWegText;
                    dst.FiBruttoFiWegItems[j].BruttoFiWegAnz += src.FiBruttoFiWegItems[i].BruttoFiWegAnz;
                    dst.FiBruttoFiWegItems[j].BruttoFiWegUms += src.FiBruttoFiWegItems[i].BruttoFiWegUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiKassensoll(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiKassensollItems)) {
                if (j < ReportArray.Count(dst.FiKassensollItems)) {
                    int ix = src.FiKassensollItems[i].Index;
                    int jx = dst.FiKassensollItems[j].Index;
                    if (jx > ix) {
                        dst.FiKassensollItems = ReportArray.Insert(dst.FiKassensollItems, j, new FiKassensoll());
                        dst.FiKassensollItems[j].Index = src.FiKassensollItems[i].Index;
                        dst.FiKassensollItems[j].KassensollText = src.FiKassensollItems[i].KassensollText;
                        dst.FiKassensollItems[j].KassensollUms += src.FiKassensollItems[i].KassensollUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiKassensollItems[j].KassensollText = src.FiKassensollItems[i].KassensollText;
                        dst.FiKassensollItems[j].KassensollUms += src.FiKassensollItems[i].KassensollUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiKassensollItems = ReportArray.Add(dst.FiKassensollItems, new FiKassensoll());
                    dst.FiKassensollItems[j].Index = src.FiKassensollItems[i].Index;
                    dst.FiKassensollItems[j].KassensollText = src.FiKassensollItems[i].KassensollText;
                    dst.FiKassensollItems[j].KassensollUms += src.FiKassensollItems[i].KassensollUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiSonstigeKonten(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiSonstigeKontenItems)) {
                if (j < ReportArray.Count(dst.FiSonstigeKontenItems)) {
                    int ix = src.FiSonstigeKontenItems[i].Index;
                    int jx = dst.FiSonstigeKontenItems[j].Index;
                    if (jx > ix) {
                        dst.FiSonstigeKontenItems = ReportArray.Insert(dst.FiSonstigeKontenItems, j, new FiSonstigeKonten());
                        dst.FiSonstigeKontenItems[j].Index = src.FiSonstigeKontenItems[i].Index;
                        dst.FiSonstigeKontenItems[j].SonstigeKontenText = src.FiSonstigeKontenItems[i].SonstigeKontenText;
                        dst.FiSonstigeKontenItems[j].SonstigeKontenAnz += src.FiSonstigeKontenItems[i].SonstigeKontenAnz;
                        dst.FiSonstigeKontenItems[j].SonstigeKontenUms += src.FiSonstigeKontenItems[i].SonstigeKontenUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiSonstigeKontenItems[j].SonstigeKontenText = src.FiSonstigeKontenItems[i].SonstigeKontenText;
                        dst.FiSonstigeKontenItems[j].SonstigeKontenAnz += src.FiSonstigeKontenItems[i].SonstigeKontenAnz;
                        dst.FiSonstigeKontenItems[j].SonstigeKontenUms += src.FiSonstigeKontenItems[i].SonstigeKontenUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiSonstigeKontenItems = ReportArray.Add(dst.FiSonstigeKontenItems, new FiSonstigeKonten());
                    dst.FiSonstigeKontenItems[j].Index = src.FiSonstigeKontenItems[i].Index;
                    dst.FiSonstigeKontenItems[j].SonstigeKontenText = src.FiSonstigeKontenItems[i].SonstigeKontenText;
                    dst.FiSonstigeKontenItems[j].SonstigeKontenAnz += src.FiSonstigeKontenItems[i].SonstigeKontenAnz;
                    dst.FiSonstigeKontenItems[j].SonstigeKontenUms += src.FiSonstigeKontenItems[i].SonstigeKontenUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiStorno(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiStornoItems)) {
                if (j < ReportArray.Count(dst.FiStornoItems)) {
                    int ix = src.FiStornoItems[i].Index;
                    int jx = dst.FiStornoItems[j].Index;
                    if (jx > ix) {
                        dst.FiStornoItems = ReportArray.Insert(dst.FiStornoItems, j, new FiStorno());
                        dst.FiStornoItems[j].Index = src.FiStornoItems[i].Index;
                        dst.FiStornoItems[j].StornoText = src.FiStornoItems[i].StornoText;
                        dst.FiStornoItems[j].StornoAnz += src.FiStornoItems[i].StornoAnz;
                        dst.FiStornoItems[j].StornoUms += src.FiStornoItems[i].StornoUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiStornoItems[j].StornoText = src.FiStornoItems[i].StornoText;
                        dst.FiStornoItems[j].StornoAnz += src.FiStornoItems[i].StornoAnz;
                        dst.FiStornoItems[j].StornoUms += src.FiStornoItems[i].StornoUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiStornoItems = ReportArray.Add(dst.FiStornoItems, new FiStorno());
                    dst.FiStornoItems[j].Index = src.FiStornoItems[i].Index;
                    dst.FiStornoItems[j].StornoText = src.FiStornoItems[i].StornoText;
                    dst.FiStornoItems[j].StornoAnz += src.FiStornoItems[i].StornoAnz;
                    dst.FiStornoItems[j].StornoUms += src.FiStornoItems[i].StornoUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiEinzahlungTiZi(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiEinzahlungTiZiItems)) {
                if (j < ReportArray.Count(dst.FiEinzahlungTiZiItems)) {
                    int ix = src.FiEinzahlungTiZiItems[i].Index;
                    int jx = dst.FiEinzahlungTiZiItems[j].Index;
                    if (jx > ix) {
                        dst.FiEinzahlungTiZiItems = ReportArray.Insert(dst.FiEinzahlungTiZiItems, j, new FiEinzahlungTiZi());
                        dst.FiEinzahlungTiZiItems[j].Index = src.FiEinzahlungTiZiItems[i].Index;
                        dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiText = src.FiEinzahlungTiZiItems[i].EinzahlungTiZiText;
                        dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiAnz += src.FiEinzahlungTiZiItems[i].EinzahlungTiZiAnz;
                        dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiUms += src.FiEinzahlungTiZiItems[i].EinzahlungTiZiUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiText = src.FiEinzahlungTiZiItems[i].EinzahlungTiZiText;
                        dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiAnz += src.FiEinzahlungTiZiItems[i].EinzahlungTiZiAnz;
                        dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiUms += src.FiEinzahlungTiZiItems[i].EinzahlungTiZiUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiEinzahlungTiZiItems = ReportArray.Add(dst.FiEinzahlungTiZiItems, new FiEinzahlungTiZi());
                    dst.FiEinzahlungTiZiItems[j].Index = src.FiEinzahlungTiZiItems[i].Index;
                    dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiText = src.FiEinzahlungTiZiItems[i].EinzahlungTiZiText;
                    dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiAnz += src.FiEinzahlungTiZiItems[i].EinzahlungTiZiAnz;
                    dst.FiEinzahlungTiZiItems[j].EinzahlungTiZiUms += src.FiEinzahlungTiZiItems[i].EinzahlungTiZiUms;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiStatistik(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiStatistikItems)) {
                if (j < ReportArray.Count(dst.FiStatistikItems)) {
                    int ix = src.FiStatistikItems[i].Index;
                    int jx = dst.FiStatistikItems[j].Index;
                    if (jx > ix) {
                        dst.FiStatistikItems = ReportArray.Insert(dst.FiStatistikItems, j, new FiStatistik());
                        dst.FiStatistikItems[j].Index = src.FiStatistikItems[i].Index;
                        dst.FiStatistikItems[j].StatistikText = src.FiStatistikItems[i].StatistikText;
                        dst.FiStatistikItems[j].StatistikAnz += src.FiStatistikItems[i].StatistikAnz;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiStatistikItems[j].StatistikText = src.FiStatistikItems[i].StatistikText;
                        dst.FiStatistikItems[j].StatistikAnz += src.FiStatistikItems[i].StatistikAnz;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiStatistikItems = ReportArray.Add(dst.FiStatistikItems, new FiStatistik());
                    dst.FiStatistikItems[j].Index = src.FiStatistikItems[i].Index;
                    dst.FiStatistikItems[j].StatistikText = src.FiStatistikItems[i].StatistikText;
                    dst.FiStatistikItems[j].StatistikAnz += src.FiStatistikItems[i].StatistikAnz;
                    i++;
                    j++;
                }
            }
        }

        private void SummarizeFiGast(FiKasse dst, FiKasse src)
        {
            int i = 0, j = 0;
            while (i < ReportArray.Count(src.FiGastItems)) {
                if (j < ReportArray.Count(dst.FiGastItems)) {
                    int ix = src.FiGastItems[i].Index;
                    int jx = dst.FiGastItems[j].Index;
                    if (jx > ix) {
                        dst.FiGastItems = ReportArray.Insert(dst.FiGastItems, j, new FiGast());
                        dst.FiGastItems[j].Index = src.FiGastItems[i].Index;
                        dst.FiGastItems[j].GastText = src.FiGastItems[i].GastText;
                        dst.FiGastItems[j].GastAnz += src.FiGastItems[i].GastAnz;
                        dst.FiGastItems[j].GastUms += src.FiGastItems[i].GastUms;
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        dst.FiGastItems[j].GastText = src.FiGastItems[i].GastText;
                        dst.FiGastItems[j].GastAnz += src.FiGastItems[i].GastAnz;
                        dst.FiGastItems[j].GastUms += src.FiGastItems[i].GastUms;
                        i++;
                        j++;
                    }
                } else {
                    dst.FiGastItems = ReportArray.Add(dst.FiGastItems, new FiGast());
                    dst.FiGastItems[j].Index = src.FiGastItems[i].Index;
                    dst.FiGastItems[j].GastText = src.FiGastItems[i].GastText;
                    dst.FiGastItems[j].GastAnz += src.FiGastItems[i].GastAnz;
                    dst.FiGastItems[j].GastUms += src.FiGastItems[i].GastUms;
                    i++;
                    j++;
                }
            }
        }

        // Summarizes the subsequent entry
        public override void NextSummarize(ReportDataEntry entry)
        {
            // we get indices starting with 0 !!!
            RptDataEntry1000x subEntry = (RptDataEntry1000x)entry;
            int i = 0, j = 0;

            // FiAllgItems
            // *********************************************
            for (int ix = 0; ix < ReportArray.Count(this.FiAllgItems); ++ix) {
                this.FiAllgItems[ix].AllgText = null;
                this.FiAllgItems[ix].AllgValue = 0;
            }

            // Kasse
            // *********************************************
            while (i < ReportArray.Count(subEntry.FiKasseItems)) {
                if (j < ReportArray.Count(this.FiKasseItems)) {
                    int ix = subEntry.FiKasseItems[i].Index + 1;
                    int jx = this.FiKasseItems[j].Index + 1;
                    if (jx > ix) {
                        this.FiKasseItems = ReportArray.Insert(this.FiKasseItems, j, new FiKasse());
                        this.SummarizeFiKasse(j, subEntry, i); // sub summarize
                        i++;
                    } else if (jx < ix) {
                        j++;
                    } else {
                        this.SummarizeFiKasse(j, subEntry, i); // sub summarize
                        i++;
                        j++;
                    }
                } else {
                    this.FiKasseItems = ReportArray.Add(this.FiKasseItems, new FiKasse());
                    this.SummarizeFiKasse(j, subEntry, i); // sub summarize
                    j++;
                    i++;
                }
            }
        }

        // Clean up after summarize
        public override void EndSummarize()
        {
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1000)]
        public string NoVat
        {
            get; set;
        }

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1001)]
        public bool IsBelgien
        {
            get; set;
        }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public FiTexts FiTexts
        {
            get {
                return this.fiTextsField;
            }
            set {
                this.fiTextsField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiAllg[] FiAllgItems
        {
            get {
                return this.fiAllgItemsField;
            }
            set {
                this.fiAllgItemsField = value;
            }
        }

        /// <remarks/>
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FiKasse[] FiKasseItems
        {
            get {
                return this.fiKasseItemsField;
            }
            set {
                this.fiKasseItemsField = value;
            }
        }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=100)]
        public string nksDruck { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=101)]
        public string v_taxableA_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=102)]
        public string v_taxableB_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=103)]
        public string v_taxableC_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=104)]
        public string v_taxableD_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=105)]
        public string v_taxableA_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=106)]
        public string v_taxableB_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=107)]
        public string v_taxableC_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=108)]
        public string v_taxableD_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=109)]
        public string v_vatA_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=110)]
        public string v_vatB_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=111)]
        public string v_vatC_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=112)]
        public string v_vatA_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=113)]
        public string v_vatB_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=114)]
        public string v_vatC_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=115)]
        public string n_vatReceiptNS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=116)]
        public string n_vatReceiptNR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=117)]
        public string n_brutto_TS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=118)]
        public string v_brutto_TS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=119)]
        public string n_brutto_TR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=120)]
        public string v_brutto_TR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=121)]
        public string n_discount_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=122)]
        public string n_discount_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=123)]
        public string v_discount_NS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=124)]
        public string v_discount_NR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=125)]
        public string n_openings1 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=126)]
        public string n_openings2 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=127)]
        public string n_openings3 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=128)]
        public string n_openings4 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=129)]
        public string n_openings5 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=130)]
        public string n_openings6 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=131)]
        public string n_openings7 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=132)]
        public string n_openings8 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=133)]
        public string n_openings9 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=134)]
        public string n_openings10 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=135)]
        public string n_openings11 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=136)]
        public string n_openings12 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=137)]
        public string n_openings13 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=138)]
        public string n_openings14 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=139)]
        public string n_openings15 { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=140)]
        public string n_brutto_PS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=141)]
        public string v_brutto_PS { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=142)]
        public string n_brutto_PR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=143)]
        public string v_brutto_PR { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=201)]
        public string v_taxableA_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=202)]
        public string v_taxableB_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=203)]
        public string v_taxableC_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=204)]
        public string v_taxableD_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=205)]
        public string v_taxableA_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=206)]
        public string v_taxableB_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=207)]
        public string v_taxableC_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=208)]
        public string v_taxableD_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=209)]
        public string v_vatA_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=210)]
        public string v_vatB_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=211)]
        public string v_vatC_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=212)]
        public string v_vatA_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=213)]
        public string v_vatB_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=214)]
        public string v_vatC_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=215)]
        public string n_vatReceiptNS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=216)]
        public string n_vatReceiptNR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=217)]
        public string n_brutto_TS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=218)]
        public string v_brutto_TS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=219)]
        public string n_brutto_TR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=220)]
        public string v_brutto_TR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=221)]
        public string n_discount_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=222)]
        public string n_discount_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=223)]
        public string v_discount_NS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=224)]
        public string v_discount_NR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=225)]
        public string n_openings1_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=226)]
        public string n_openings2_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=227)]
        public string n_openings3_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=228)]
        public string n_openings4_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=229)]
        public string n_openings5_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=230)]
        public string n_openings6_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=231)]
        public string n_openings7_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=232)]
        public string n_openings8_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=233)]
        public string n_openings9_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=234)]
        public string n_openings10_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=235)]
        public string n_openings11_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=236)]
        public string n_openings12_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=237)]
        public string n_openings13_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=238)]
        public string n_openings14_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=239)]
        public string n_openings15_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=240)]
        public string n_brutto_PS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=241)]
        public string v_brutto_PS_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=242)]
        public string n_brutto_PR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=243)]
        public string v_brutto_PR_Text { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=300)]
        public string Steuernummer { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=301)]
        public string LastReport { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=302)]
        public string TxtSteuernummer { get; set; }

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=303)]
        public string TxtLastReport { get; set; }
    }
}
