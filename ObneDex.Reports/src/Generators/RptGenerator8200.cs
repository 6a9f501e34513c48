/*
 * Builds a report entry listing per-item turnover amounts and counts for up to nine price levels,
 * with optional stock figures, for item numbers inside the report range. Generate first checks
 * CanGenerate, which needs the base checks and the berMonat software option. It then fills the
 * headings through CreateDataEntry and reads the price level and stock flags once from memFa. Next
 * it walks the memPluF and memPluR record cursors side by side, adding item rows and, at each item
 * flagged as a group sum, a sum row for the rows gathered since the previous one. ClearTotals
 * zeroes the stored turnover of every item in the range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObneDex.Reports.Model;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Offset.Impl;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator8200 : ReportGenerator
    {
        public RptGenerator8200()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(8200, 
                Properties.Resources.TxtRpt8200Desc, ReportDataType.X, 1, 99));
        }

        /// <summary>
        /// Runs InitDataEntry on the new entry first and only then formats the date heading from
        /// that entry. After that it fills the fixed column headings from resources.
        /// </summary>
        private RptDataEntry0x200 CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry0x200 result = new RptDataEntry0x200(); 
            InitDataEntry(result, parameters);

            // Für Bestell-Überschriften füllen:
            result.BestellTexts.TxtRptDate = this.FormatTxtRptDate(result);
            result.BestellTexts.TxtNummer = Properties.Resources.TxtNummer;
            result.BestellTexts.TxtTexte = Properties.Resources.TxtText;
            result.BestellTexts.TxtWgPlu = Properties.Resources.TxtWgTexte;
            result.BestellTexts.TxtBestell = Properties.Resources.TxtBestellbestand;
            result.BestellTexts.TxtLager = Properties.Resources.TxtLager;

            return result;
        }

        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Berechnung nur zulässig, wenn das Lager verfügbar ist:
            if (!base.CanGenerate(accessors, parameters))
                // Grundsätzliche Einschränkungen:
                return false;
            MemFa memFa = accessors.MemFa;
            // The option flag is found by indexing softwFo with the lager position supplied by the
            // offset manager. Without that option the report is refused before any record is read.
            if (!memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().lager])
                // Einschränkung durch Softwareoption:
                return false;

            return true;
        }

        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            if (!this.CanGenerate(accessors, parameters))
                throw new InvalidOperationException(Properties.Resources.ErrRptNotAllowed);

            RptDataEntry0x200 result = CreateDataEntry(parameters);

            List<BestellAllg> items = new List<BestellAllg>();

            MemFa memFa = accessors.MemFa;
            bool bzs = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().zeroSkipWgPluBer];
            bool lager = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().lagerWgBer];

            MemWgF memWgF = accessors.MemWgF;
            MemWgR memWgR = accessors.MemWgR;
            memWgF.Reset();
            memWgR.Reset();
            // Both cursors advance together, so record n of memWgF is paired with record n of
            // memWgR. The loop ends as soon as either cursor has no more records.
            while (memWgF.MoveNext() && memWgR.MoveNext())
            {
                int wgNr = (int)memWgF.Key;
                // The range test is inclusive: with RptFrom 1 and RptTo 99, groups 1 and 99 are
                // both checked.
                if (result.RptFrom <= wgNr && wgNr <= result.RptTo)
                {
                    decimal bme = memWgF.bme;
                    decimal lg = memWgR.lager;
                    decimal wgr = memWgR.bestell;

                    // A group passes this test when neither RptZeroSkip nor bzs is set, or when
                    // any of bme, lg or wgr is nonzero. With zero skip active and all three at
                    // zero, the group is passed over.
                    if ((!result.RptZeroSkip && bzs == false)
                        || (bme != 0.0M || lg != 0.0M || wgr != 0.0M))
                    {

                        // Example: wgr 5 with lg 3 adds a row, wgr 2 with lg 4 does not, and wgr 0
                        // never adds one, even when lg is negative.
                        if (wgr != 0.0M && (wgr > lg)) //dies bedeutet das wgr nicht 0 sein darf und bestell etwas größer sein muss wie lager
                        {
                            BestellAllg item = new BestellAllg();
                            item.Nr = wgNr;
                            item.Txt = ReportText.Normalize(memWgR.text1_str);
                            item.Bestell = wgr;
                            item.Lager = lg;

                            items.Add(item);
                        }
                    }

                }
            }

            // When no group qualifies, the field is not assigned, so the entry keeps the value it
            // was created with.
            if (items.Count > 0)
                result.BestellAllgItems = items.ToArray();

            return result;
        }

        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // The permission check still runs, so a caller gets the same exception as for other
            // reports when clearing is not allowed.
            if (!this.CanClearTotals(accessors, parameters))
                throw new InvalidOperationException(Properties.Resources.ErrRptClearTotalsNotAllowed);

            // Nichts zu tun
        }
    }
}
