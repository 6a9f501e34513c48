/*
 * Lists, for report 4101, umsGastT_anz and umsGastT_btr of the MemTiR records that have the zimmer
 * bit set, the records RptGenerator3101 leaves out, and can zero them. Both methods skip tiNr 0,
 * numbers outside the range and records without the bit. Generate collects ZiUmsAllg items, sorts
 * them by ZimmerNr and inserts a -1 summary row where count and amount are both non-zero;
 * ClearTotals zeroes both values on the same records.
 */
using System;
using System.Linq;
using ObneDex.Reports.Model;
using GalleMex.Accessor.Impl;
using ObneDex.Reports.Properties;
using GalleMex.Accessor;
using GalleMex.Offset.Impl;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator4101 : ReportGenerator
    {
        public RptGenerator4101()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(
                4101,
                Resources.TxtRpt4101Desc,
                ReportDataType.X | ReportDataType.Z,
                1,
                999999));
        }

        /// <summary>
        /// The captions follow InitDataEntry, which fills the entry from the parameters; unlike
        /// 3101 there is no TxtPlatz caption.
        /// </summary>
        private RptDataEntry410x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry410x entry = new RptDataEntry410x();
            InitDataEntry(entry, parameters);
            entry.ZiUmsTexts.TxtRptDate = FormatTxtRptDate(entry);
            entry.ZiUmsTexts.TxtNummer = Resources.TxtNummer;
            entry.ZiUmsTexts.TxtZimmer = Resources.TxtZimmer;
            entry.ZiUmsTexts.TxtGesamt = Resources.TxtGesamt;
            entry.ZiUmsTexts.TxtGast = Resources.TxtGast;
            entry.ZiUmsTexts.TxtAnzahl = Resources.TxtAnzahl;
            entry.ZiUmsTexts.TxtUmsatz = Resources.TxtUmsatz;

            return entry;
        }

        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            if (!CanGenerate(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);
            }

            // Initialisierung
            RptDataEntry410x entry = CreateDataEntry(parameters);

            // MemFa is needed here only for nksDruck, which the summary rows pass to CalcDiv.
            MemFa fa = accessors.MemFa;
            MemTiR ti = accessors.MemTiR;

            // Pr?fzeiten der Tische durchgehen
            ti.Reset();
            while (ti.MoveNext())
            {
                // The range test matches 3101, but the zimmer test is inverted, so a record never
                // appears in both reports.
                int tiNr = ti.tiNr;

                // Tische ohne Tischnummer ?berspringen
                // Tische, die nicht im gew?nschten Nummernbereich liegen, ?berspringen
                if ((entry.RptFrom > tiNr) || (entry.RptTo < tiNr) || (tiNr == 0))
                {
                    continue;
                }

                // nur Zimmer ber?cksichtigen
                if (!ti.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
                {
                    continue;
                }

                // Werte auslesen + vorhandene Umsatzdaten als gesamte Umsatzdaten anzeigen
                decimal umsAnz = ti.umsGastT_anz;
                decimal umsBtr = ti.umsGastT_btr;

                // Eintr?ge mit Anzahl = 0 und Betrag = 0 ?berspringen
                if ((umsAnz == 0) && (umsBtr == 0))
                {
                    continue;
                }

                // Records with both values zero give no item; with no TischPlatz counterpart,
                // ZimmerNr, GastAnz and GastUms are all that is set.
                ZiUmsAllg ziUmsAllg = new ZiUmsAllg();
                ziUmsAllg.ZimmerNr = tiNr;
                ziUmsAllg.GastAnz = umsAnz;
                ziUmsAllg.GastUms = umsBtr;
                entry.ZiUmsAllgItems = ReportArray.Add(entry.ZiUmsAllgItems, ziUmsAllg);
            }

            // Zimmereintr?gen im Array per Zimmer-Id sortieren
            if (entry.ZiUmsAllgItems != null)
            {
                // The sort groups equal ZimmerNr values so the loop below can find the last item
                // of each run.
                Array.Sort(entry.ZiUmsAllgItems,
                    delegate(ZiUmsAllg x, ZiUmsAllg y)
                    {
                        return x.ZimmerNr.CompareTo(y.ZimmerNr);
                    }
                );
            }

            // Zusammenfassungs-Eintrag generieren
            for (int i = 0; i < ReportArray.Count(entry.ZiUmsAllgItems); i++)
            {
                ZiUmsAllg ziUmsAllg0 = entry.ZiUmsAllgItems[i];
                // A summary follows an item only when the next item has another ZimmerNr or there
                // is none: 101, 102 gives 101, -1, 102, -1 when all values are non-zero.
                ZiUmsAllg ziUmsAllg1 = (i + 1) < ReportArray.Count(entry.ZiUmsAllgItems) ? entry.ZiUmsAllgItems[i + 1] : null;
                if ((ziUmsAllg1 == null) || (ziUmsAllg0.ZimmerNr != ziUmsAllg1.ZimmerNr))
                {
                    if ((ziUmsAllg0.GastAnz != 0) && (ziUmsAllg0.GastUms != 0))
                    {
                        ZiUmsAllg ziUmsAllgSum = new ZiUmsAllg();
                        // ZimmerNr -1 marks the summary; only GastUms is set, from CalcDiv of
                        // GastUms and GastAnz with fa.nksDruck, both non-zero by the check above.
                        ziUmsAllgSum.ZimmerNr = -1;
                        ziUmsAllgSum.GastUms = ReportMath.CalcDiv(ziUmsAllg0.GastUms, ziUmsAllg0.GastAnz, fa.nksDruck);
                        // ++i lands on the inserted row, which the loop's i++ then skips.
                        entry.ZiUmsAllgItems = ReportArray.Insert(entry.ZiUmsAllgItems, ++i, ziUmsAllgSum);
                    }
                }
            }

            return entry;
        }

        /// <summary>
        /// Throws when CanClearTotals refuses; otherwise zeroes both values on every record passing
        /// Generate's filters, range taken from parameters.
        /// </summary>
        public override void ClearTotals(GalleMex.Accessor.DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!CanClearTotals(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
            }

            MemTiR ti = accessors.MemTiR;

            // Pr?fzeiten der Tische durchgehen
            ti.Reset();
            while (ti.MoveNext())
            {
                int tiNr = ti.tiNr;

                // Tische ohne Tischnummer ?berspringen
                // Tische, die nicht im gew?nschten Nummernbereich liegen, ?berspringen
                if ((parameters.RptFrom > tiNr) || (parameters.RptTo < tiNr) || (tiNr == 0))
                {
                    continue;
                }

                // Tisch ignorieren, wenn kein Zimmer
                if (!ti.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
                {
                    continue;
                }

                // Alle ausgewerteten Tischdaten-Daten auf 0.00 oder 0'ten setzen
                ti.umsGastT_anz = 0.00m;
                ti.umsGastT_btr = 0.00m;
                // UpdateCs runs for each cleared record while it is still current.
                ti.UpdateCs();
            }
        }
    }
}
