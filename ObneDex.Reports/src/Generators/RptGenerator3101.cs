/*
 * Lists, for report 3101, umsGastT_anz and umsGastT_btr of the MemTiR records, and can zero them.
 * Generate and ClearTotals walk the records with one filter: tiNr non-zero and inside the range,
 * zimmer bit not set. Generate turns each remaining record with a non-zero value into a TiUmsAllg,
 * sorts by TischNr and inserts a -1 summary row where count and amount are both non-zero.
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
    public class RptGenerator3101 : ReportGenerator
    {
        public RptGenerator3101()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(
                3101,
                Resources.TxtRpt3101Desc,
                ReportDataType.X | ReportDataType.Z,
                1,
                999999));
        }

        /// <summary>
        /// FormatTxtRptDate takes the entry after InitDataEntry has filled it from the parameters;
        /// the other captions are plain resource texts.
        /// </summary>
        private RptDataEntry310x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry310x entry = new RptDataEntry310x();
            InitDataEntry(entry, parameters);
            entry.TiUmsTexts.TxtRptDate = FormatTxtRptDate(entry);
            entry.TiUmsTexts.TxtNummer = Resources.TxtNummer;
            entry.TiUmsTexts.TxtPlatz = Resources.TxtPlatz;
            entry.TiUmsTexts.TxtTisch = Resources.TxtTisch;
            entry.TiUmsTexts.TxtGesamt = Resources.TxtGesamt;
            entry.TiUmsTexts.TxtGast = Resources.TxtGast;
            entry.TiUmsTexts.TxtAnzahl = Resources.TxtAnzahl;
            entry.TiUmsTexts.TxtUmsatz = Resources.TxtUmsatz;

            return entry;
        }

        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            if (!CanGenerate(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);
            }

            // Initialisierung
            RptDataEntry310x entry = CreateDataEntry(parameters);

            MemFa fa = accessors.MemFa;
            // platzTi is read once, at the offset manager's position in MemFa's bitSp, and decides
            // for every item whether tiNr_platz is copied.
            bool platzTi = fa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().platzTi];

            MemTiR ti = accessors.MemTiR;

            // Pr?fzeiten der Tische durchgehen
            ti.Reset();
            // MemTiR is walked with Reset and MoveNext, so every ti field read in the loop belongs
            // to the current record.
            while (ti.MoveNext())
            {
                // With range 10 to 20, tiNr 0, 9 and 21 are skipped while 10 and 20 stay; records
                // with the zimmer bit go to RptGenerator4101 instead.
                int tiNr = ti.tiNr;

                // Tische ohne Tischnummer ?berspringen
                // Tische, die nicht im gew?nschten Nummernbereich liegen, ?berspringen
                if ((entry.RptFrom > tiNr) || (entry.RptTo < tiNr) || (tiNr == 0))
                {
                    continue;
                }

                // Zimmer nicht ber?cksichtigen
                if (ti.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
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

                // A record is kept when either value is non-zero, so count 0 with amount 12.50
                // still yields an item.
                TiUmsAllg tiUmsAllg = new TiUmsAllg();
                tiUmsAllg.TischNr = tiNr;
                if (platzTi)
                {
                    tiUmsAllg.TischPlatz = ti.tiNr_platz;
                }
                tiUmsAllg.GastAnz = umsAnz;
                tiUmsAllg.GastUms = umsBtr;
                entry.TiUmsAllgItems = ReportArray.Add(entry.TiUmsAllgItems, tiUmsAllg);
            }

            // Tischeintr?gen im Array per Tisch-Id sortieren
            if (entry.TiUmsAllgItems != null)
            {
                // Sorting puts equal TischNr values side by side, which the summary loop needs to
                // find the last item of each run; no sort happens on a null array.
                Array.Sort(entry.TiUmsAllgItems,
                    delegate(TiUmsAllg x, TiUmsAllg y)
                    {
                        return x.TischNr.CompareTo(y.TischNr);
                    }
                );
            }

            // Zusammenfassungs-Eintrag generieren
            for (int i = 0; i < ReportArray.Count(entry.TiUmsAllgItems); i++)
            {
                TiUmsAllg tiUmsAllg0 = entry.TiUmsAllgItems[i];
                // The next item, or null at the end, tells whether the current one closes a run:
                // sorted 3, 5, 5, 7 become 3, -1, 5, 5, -1, 7, -1 when all values are non-zero.
                TiUmsAllg tiUmsAllg1 = (i + 1) < ReportArray.Count(entry.TiUmsAllgItems) ? entry.TiUmsAllgItems[i + 1] : null;
                if ((tiUmsAllg1 == null) || (tiUmsAllg0.TischNr != tiUmsAllg1.TischNr))
                {
                    // Only a last item with non-zero GastAnz and GastUms gets a summary, so
                    // CalcDiv never receives a zero GastAnz here.
                    if ((tiUmsAllg0.GastAnz != 0) && (tiUmsAllg0.GastUms != 0))
                    {
                        TiUmsAllg tiUmsAllgSum = new TiUmsAllg();
                        // TischNr -1 marks the summary; its GastAnz keeps the default, and GastUms
                        // comes from CalcDiv of the item's GastUms and GastAnz with fa.nksDruck.
                        tiUmsAllgSum.TischNr = -1;
                        tiUmsAllgSum.GastUms = ReportMath.CalcDiv(tiUmsAllg0.GastUms, tiUmsAllg0.GastAnz, fa.nksDruck);
                        // ++i inserts right after the current item and steps onto the new row,
                        // which the loop's i++ then passes: 3, 5 becomes 3, -1, 5 and the next
                        // pass reads 5 at index 2.
                        entry.TiUmsAllgItems = ReportArray.Insert(entry.TiUmsAllgItems, ++i, tiUmsAllgSum);
                    }
                }
            }

            return entry;
        }

        /// <summary>
        /// Throws when CanClearTotals refuses; otherwise applies Generate's filter with the range
        /// taken from parameters.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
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

                // Tisch ignorieren, wenn Zimmer
                if (ti.bits[accessors.OffsetManager.GetOffsetItem<Offset_TI_BITS>().zimmer])
                {
                    continue;
                }

                // Alle ausgewerteten Tischdaten-Daten auf 0.00 oder 0'ten setzen
                ti.umsGastT_anz = 0.00m;
                ti.umsGastT_btr = 0.00m;
                // UpdateCs runs while the record is still current, before MoveNext leaves it.
                ti.UpdateCs();
            }
        }
    }
}
