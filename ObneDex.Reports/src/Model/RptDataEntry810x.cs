using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using GalleMex.Accessor.Impl;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Model
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = false, Namespace = "http://tempuri.org/ReportsData.xsd")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RptDataEntry810x : ReportDataEntry
    {
        private WgTexts wgTextsField;
        private WgAllg[] wgAllgItemsField;
        private bool hasPluExField;
        private string txtPreisebeneField;

        public RptDataEntry810x()
        {
            this.WgTexts = new WgTexts();
        }

        public override bool HasData
        {
            get
            {
                return (ReportArray.Count(WgAllgItems) > 0);
            }
        }

        public override Type GetReportViewType()
        {
            return typeof(RptViewEntry810x);
        }

        private RptViewEntry810x CreateViewEntry()
        {
            RptViewEntry810x viewEntry = new RptViewEntry810x();
            viewEntry.RptVersion = this.RptVersion;
            viewEntry.RptStoreName = this.RptStoreName;
            viewEntry.RptWksName = this.RptWksName;
            viewEntry.RptWksDataName = this.RptWksDataName;
            viewEntry.RptDate = this.RptDate;
            viewEntry.RptType = this.RptType;
            viewEntry.RptNumber = this.RptNumber;
            viewEntry.RptFrom = this.RptFrom;
            viewEntry.RptTo = this.RptTo;
            viewEntry.RptZeroSkip = this.RptZeroSkip;
            viewEntry.RptDesc = this.RptDesc;
            viewEntry.RptRem = this.RptRem;
            viewEntry.TxtRptDate = this.WgTexts.TxtRptDate;
            viewEntry.TxtNummer = this.WgTexts.TxtNummer;
            viewEntry.TxtTexte = this.WgTexts.TxtTexte;
            viewEntry.TxtPreisebene = this.txtPreisebeneField;
            viewEntry.TxtPreis1 = this.WgTexts.TxtPreis1;
            viewEntry.TxtPreis2 = this.WgTexts.TxtPreis2;
            viewEntry.TxtPreis3Ah = this.WgTexts.TxtPreis3Ah;
            viewEntry.TxtPreis4 = this.WgTexts.TxtPreis4;
            viewEntry.TxtPreis5 = this.WgTexts.TxtPreis5;
            viewEntry.TxtPreis6 = this.WgTexts.TxtPreis6;
            viewEntry.TxtPreis7 = this.WgTexts.TxtPreis7;
            viewEntry.TxtPreis8 = this.WgTexts.TxtPreis8;
            viewEntry.TxtPreis9 = this.WgTexts.TxtPreis9;
            viewEntry.TxtGesamt = this.WgTexts.TxtGesamt;
            viewEntry.TxtAnteil = this.WgTexts.TxtAnteil;
            viewEntry.TxtLager = this.WgTexts.TxtLager;
            viewEntry.TxtUmsatz = this.WgTexts.TxtUmsatz;
            viewEntry.TxtAnzahl = this.WgTexts.TxtAnzahl;
            viewEntry.hasPluEx = this.hasPluEx;
            
            return viewEntry;
        }

        public override List<ReportViewEntry> GetViewEntries()
        {
            List<ReportViewEntry> allEntries = new List<ReportViewEntry>();

            allEntries.Add(CreateViewEntry());
            for (int i = 0; i < ReportArray.Count(WgAllgItems); i++)
            {
                RptViewEntry810x viewEntry = CreateViewEntry();
                viewEntry.WgNr = WgAllgItems[i].WgNr;
                viewEntry.WgTxt = WgAllgItems[i].WgTxt;
                viewEntry.WgFkt = WgAllgItems[i].WgFkt;
                viewEntry.WgGrSum = WgAllgItems[i].WgGrSum;
                viewEntry.Preis1Ums = WgAllgItems[i].Preis1Ums;
                viewEntry.Preis1Anz = WgAllgItems[i].Preis1Anz;
                viewEntry.Preis2Ums = WgAllgItems[i].Preis2Ums;
                viewEntry.Preis2Anz = WgAllgItems[i].Preis2Anz;
                viewEntry.Preis3Ums = WgAllgItems[i].Preis3Ums;
                viewEntry.Preis3Anz = WgAllgItems[i].Preis3Anz;
                viewEntry.Preis4Ums = WgAllgItems[i].Preis4Ums;
                viewEntry.Preis4Anz = WgAllgItems[i].Preis4Anz;
                viewEntry.Preis5Ums = WgAllgItems[i].Preis5Ums;
                viewEntry.Preis5Anz = WgAllgItems[i].Preis5Anz;
                viewEntry.Preis6Ums = WgAllgItems[i].Preis6Ums;
                viewEntry.Preis6Anz = WgAllgItems[i].Preis6Anz;
                viewEntry.Preis7Ums = WgAllgItems[i].Preis7Ums;
                viewEntry.Preis7Anz = WgAllgItems[i].Preis7Anz;
                viewEntry.Preis8Ums = WgAllgItems[i].Preis8Ums;
                viewEntry.Preis8Anz = WgAllgItems[i].Preis8Anz;
                viewEntry.Preis9Ums = WgAllgItems[i].Preis9Ums;
                viewEntry.Preis9Anz = WgAllgItems[i].Preis9Anz;
                viewEntry.GesamtUms = WgAllgItems[i].GesamtUms;
                viewEntry.GesamtAnz = WgAllgItems[i].GesamtAnz;
                viewEntry.AnteilUms = WgAllgItems[i].AnteilUms;
                viewEntry.LagerAnz = WgAllgItems[i].LagerAnz;
                allEntries.Add(viewEntry);
            }
            return allEntries;
        }

        private void OnNextSummarizeWgAllg(int dst, RptDataEntry810x entry, int src)
        {
            WgAllgItems[dst].WgNr = entry.WgAllgItems[src].WgNr;
            if (WgAllgItems[dst].WgTxt == null)
            {
                WgAllgItems[dst].WgTxt = entry.WgAllgItems[src].WgTxt;
            }
            else if (WgAllgItems[dst].WgTxt != entry.WgAllgItems[src].WgTxt)
            {
                WgAllgItems[dst].WgTxt += "\n( " + entry.WgAllgItems[src].WgTxt + " )";
            }
            WgAllgItems[dst].WgFkt = entry.WgAllgItems[src].WgFkt;
            WgAllgItems[dst].WgGrSum = entry.WgAllgItems[src].WgGrSum;
            WgAllgItems[dst].Preis1Ums += entry.WgAllgItems[src].Preis1Ums;
            WgAllgItems[dst].Preis1Anz += entry.WgAllgItems[src].Preis1Anz;
            WgAllgItems[dst].Preis2Ums += entry.WgAllgItems[src].Preis2Ums;
            WgAllgItems[dst].Preis2Anz += entry.WgAllgItems[src].Preis2Anz;
            WgAllgItems[dst].Preis3Ums += entry.WgAllgItems[src].Preis3Ums;
            WgAllgItems[dst].Preis3Anz += entry.WgAllgItems[src].Preis3Anz;
            WgAllgItems[dst].Preis4Ums += entry.WgAllgItems[src].Preis4Ums;
            WgAllgItems[dst].Preis4Anz += entry.WgAllgItems[src].Preis4Anz;
            WgAllgItems[dst].Preis5Ums += entry.WgAllgItems[src].Preis5Ums;
            WgAllgItems[dst].Preis5Anz += entry.WgAllgItems[src].Preis5Anz;
            WgAllgItems[dst].Preis6Ums += entry.WgAllgItems[src].Preis6Ums;
            WgAllgItems[dst].Preis6Anz += entry.WgAllgItems[src].Preis6Anz;
            WgAllgItems[dst].Preis7Ums += entry.WgAllgItems[src].Preis7Ums;
            WgAllgItems[dst].Preis7Anz += entry.WgAllgItems[src].Preis7Anz;
            WgAllgItems[dst].Preis8Ums += entry.WgAllgItems[src].Preis8Ums;
            WgAllgItems[dst].Preis8Anz += entry.WgAllgItems[src].Preis8Anz;
            WgAllgItems[dst].Preis9Ums += entry.WgAllgItems[src].Preis9Ums;
            WgAllgItems[dst].Preis9Anz += entry.WgAllgItems[src].Preis9Anz;
            WgAllgItems[dst].GesamtUms += entry.WgAllgItems[src].GesamtUms;
            WgAllgItems[dst].GesamtAnz += entry.WgAllgItems[src].GesamtAnz;
            WgAllgItems[dst].LagerAnz += entry.WgAllgItems[src].LagerAnz;
        }
        
        public override void NextSummarize(ReportDataEntry entry)
        {
            RptDataEntry810x rptEntry = (RptDataEntry810x)entry;

            // zusammenf?hren der beiden Arrays
            int src = 0;
            int dst = 0;
            while (src < ReportArray.Count(rptEntry.WgAllgItems))
            {
                if (dst < ReportArray.Count(WgAllgItems))
                {
                    int srcNr = rptEntry.WgAllgItems[src].WgNr;
                    int dstNr = WgAllgItems[dst].WgNr;
                    if (dstNr > srcNr)
                    {
                        if (!rptEntry.WgAllgItems[src].WgGrSum)
                        {
                            WgAllgItems = ReportArray.Insert(WgAllgItems, dst, new WgAllg());
                            OnNextSummarizeWgAllg(dst, rptEntry, src);
                        }
                        src++;
                    }
                    else if (dstNr < srcNr)
                    {
                        dst++;
                    }
                    else
                    {
                        if (!rptEntry.WgAllgItems[src].WgGrSum)
                        {
                            OnNextSummarizeWgAllg(dst, rptEntry, src);
                        }
                        src++;
                        dst++;
                    }
                }
                else
                {
                    if (!rptEntry.WgAllgItems[src].WgGrSum)
                    {
                        WgAllgItems = ReportArray.Add(WgAllgItems, new WgAllg());
                        OnNextSummarizeWgAllg(dst, rptEntry, src);
                        dst++;
                    }
                    src++;
                }
            }
        }

        public override void EndSummarize()
        {
            decimal wgGesamtUms = 0.0m;

            // Die Gesamtwarengruppenums?tze ermitteln
            for (int i = 0; i < ReportArray.Count(WgAllgItems); i++)
            {
                WgAllg iWgAllg = WgAllgItems[i];
                if (iWgAllg.WgFkt == 1)
                {
                    wgGesamtUms += iWgAllg.GesamtUms;
                }
            }

            // Anteile errechnen
            for (int i = 0; i < ReportArray.Count(WgAllgItems); i++)
            {
                WgAllg iWgAllg = WgAllgItems[i];
                decimal wgAnteil = ReportMath.CalcPercent(iWgAllg.GesamtUms, wgGesamtUms, 2);
                if ((iWgAllg.WgFkt == 1) || (iWgAllg.WgFkt == 2))
                {
                    iWgAllg.AnteilUms = wgAnteil;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WgTexts WgTexts
        {
            get
            {
                return this.wgTextsField;
            }
            set
            {
                this.wgTextsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order = 1, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WgAllg[] WgAllgItems
        {
            get
            {
                return this.wgAllgItemsField;
            }
            set
            {
                this.wgAllgItemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool hasPluEx
        {
            get
            {
                return this.hasPluExField;
            }
            set
            {
                this.hasPluExField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3, Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TxtPreisebene
        {
            get
            {
                return this.txtPreisebeneField;
            }
            set
            {
                this.txtPreisebeneField = value;
            }
        }
    }
}
