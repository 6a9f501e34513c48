namespace ObneDex.Reports.Generators
{
    using System;
    using System.Collections.Generic;
    using ObneDex.Reports.Model;
    using ObneDex.Reports.Properties;
    using GalleMex.Offset;
    using GalleMex.Offset.Impl;
    using GalleMex.Accessor;
    using GalleMex.Accessor.Impl;

    /**
     * Der Bericht Zone-Summen-Bericht liefert eine Liste der Ergebnisse im gesagten Zeitintervall.
     */
    public class RptGenerator11002 : ReportGenerator
    {
        /// <summary>
        /// Zone totals report 11002: count, revenue and average per time zone, available as X and Z
        /// report.
        /// </summary>
        public RptGenerator11002()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(11002, Resources.TxtRpt11002Desc, ReportDataType.X | ReportDataType.Z));
        }

        /// <summary>
        /// Erzeugt einen Rückgabe-Wert, der noch von den generierten Daten und Schriftszügen gefüllt wird
        /// </summary>
        /// <returns></returns>
        private RptDataEntry1100x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry1100x rpt = new RptDataEntry1100x();

            InitDataEntry(rpt, parameters);

            rpt.ZoneTexts.TxtRptDate = this.FormatTxtRptDate(rpt);
            rpt.ZoneTexts.TxtZeit = Resources.TxtZeit;
            rpt.ZoneTexts.TxtAnzahl = Resources.TxtAnzahl;
            rpt.ZoneTexts.TxtMWert = Resources.TxtMWert;
            rpt.ZoneTexts.TxtUmsatz = Resources.TxtUmsatz;

            return rpt;
        }

        /// <summary>
        /// Es gibt spezielle Berichte, die nur illegal angefordert werden dürfen (Mutterkasse, Z-Zeit...).
        /// Die Rückgabe bei false liegt in der Verantwortlichkeit der Instanz-Anforderer
        /// </summary>
        /// <param name="accessors"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters))
            {
                return false;
            }

            // Without the zone report enabled in the settings memory, neither X nor Z report is
            // produced.
            MemFa mem = accessors.MemFa;

            // Zonenbericht nicht vorbereitet, dann auch keinen Bericht

            if (!mem.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat])
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Diese Instanz generiert die Daten für den Bericht. Es wird vorher am Interface überprüft,
        /// ob der Bericht generiert werden darf.
        /// </summary>
        /// <returns>ReportDataEntry</returns>
        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            if (!this.CanGenerate(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);
            }

            RptDataEntry1100x rpt = CreateDataEntry(parameters);

            // Anlage eine statischen Liste

            List<ZoneAllg> zonen = new List<ZoneAllg>();

            // Daten 

            MemFa memFa = accessors.MemFa;
            MemRa memRa = accessors.MemRa;
            MemZeitFrqR memZeitFrqR = accessors.MemZeitFrqR;

            rpt.RptRem = String.Format("{0} {1}\n{2}", Resources.TxtKasse, memRa.kaNr, rpt.RptRem);

            memZeitFrqR.Reset();

            while (memZeitFrqR.MoveNext())
            {
                for (int zI = 0; zI < memZeitFrqR.umsM_Anz; ++zI)
                {
                    decimal anzahl = memZeitFrqR.Get_umsM_anz(zI);
                    decimal umsatz = memZeitFrqR.Get_umsM_btr(zI);

                    // With zero skipping on, a zone is left out only when count and revenue are
                    // both zero.
                    if (rpt.RptZeroSkip)
                    {
                        if (anzahl == 0.0M && umsatz == 0.0M)
                        {
                            continue;
                        }
                    }

                    // The zone index zI selects both the totals and the zone end time, so the two
                    // lists must line up.
                    DateTime dt = memFa.Get_zeitZone(zI);

                    // The average is cut, not rounded, to two places: 100.00 over 3 gives 33.33,
                    // and 2.00 over 3 gives 0.66. A count of zero gives 0.
                    decimal mittelWert = anzahl != 0 ? ((int)(umsatz * 100.0M / anzahl)) / 100.0M : 0.0M;

                    ZoneAllg zoneAllg = new ZoneAllg();

                    zoneAllg.ZoneZeit = String.Format("{0} {1:00}-{2:00}", Resources.TxtBis, dt.Hour, dt.Minute);
                    zoneAllg.ZoneMWert = mittelWert;
                    zoneAllg.ZoneAnzahl = anzahl;
                    zoneAllg.ZoneUmsatz = umsatz;

                    zonen.Add(zoneAllg);
                }
            }

            // Liste in Bericht importieren

            if (zonen.Count > 0)
            {
                // With no rows the item array stays null rather than empty.
                rpt.ZoneAllgItems = zonen.ToArray();
            }

            return rpt;
        }

        /// <summary>
        /// Wird ein Bericht mit Z-Anteil generiert, müssen die Summen im Memory auf 0.0 gesetzt werden.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!this.CanClearTotals(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
            }

            // Resetting walks the same records and zone indexes as Generate, so every printed
            // total is set to zero.
            MemZeitFrqR memZeitFrqR = accessors.MemZeitFrqR;

            memZeitFrqR.Reset();

            while (memZeitFrqR.MoveNext())
            {
                for (int zI = 0; zI < memZeitFrqR.umsM_Anz; ++zI)
                {
                    memZeitFrqR.Set_umsM_anz(zI, 0.0M);
                    memZeitFrqR.Set_umsM_btr(zI, 0.0M);
                }

                // The checksum is cleared and then recomputed after each record's totals are
                // zeroed.
                memZeitFrqR.csM = 0;
                memZeitFrqR.UpdateCs();
            }
        }
    }
}
