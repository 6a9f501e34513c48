/*
 * Builds a report of guest counts and turnover per room, and can reset those counters. It follows
 * RptGenerator3102 step for step, except that it keeps only records whose zimmer bit is set and
 * records no place number. The two generators therefore split the same MemTiR records between
 * them. Generate collects the nonzero records in range, sorts them by room number and adds an
 * average row after each room. ClearTotals zeroes the same counters for the same selection.
 */
using System;

using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator4102 : ReportGenerator
    {
        public RptGenerator4102()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(4102, // ID
                Resources.TxtRpt4102Desc, // Description
                ReportDataType.X | ReportDataType.Z, 1, 999999 // Allowed data type, skip zero min/max
                ));
        }

        #region Data generation & aggregating

        /// <summary>
        /// The date text is formatted from the entry after InitDataEntry has set its common report
        /// fields.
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

        /// <summary>
        /// Besides the base check, the berMonat flag in MemFa.softwFo must be set, or Generate
        /// throws.
        /// </summary>
        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters))
                return false;

            MemFa memFa = accessors.MemFa;

            if (!memFa.softwFo[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_VBD_SOFT_FO>().berMonat])
                return false;

            return true;
        }

        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params Object[] optional)
        {
            if (!CanGenerate(accessors, parameters))
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);

            RptDataEntry410x entry = CreateDataEntry(parameters);

            MemFa memFa = accessors.MemFa;
            MemTiR memTiR = accessors.MemTiR;

            // Reset comes before the MoveNext loop, so the walk starts at the beginning of the
            // records.
            memTiR.Reset();
            while (memTiR.MoveNext())
            {
                int tiNr = memTiR.tiNr;
                // Both ends of the range are inclusive, and number 0 is always excluded.
                if (entry.RptFrom <= tiNr && tiNr <= entry.RptTo && tiNr != 0)
                {
                    if (memTiR.bits[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_TI_BITS>().zimmer])
                    {
                        Decimal anz = memTiR.umsGastM_anz;
                        Decimal btr = memTiR.umsGastM_btr;

                        // A record stays if either counter is nonzero.
                        if (anz != 0m || btr != 0m)
                        {
                            ZiUmsAllg item = new ZiUmsAllg();
                            item.ZimmerNr = tiNr;
                            item.GastAnz = anz;
                            item.GastUms = btr;

                            entry.ZiUmsAllgItems = ReportArray.Add(entry.ZiUmsAllgItems, item);
                        }
                    }
                }
            }

            // The array is still null when nothing was kept, so sorting is skipped.
            if (entry.ZiUmsAllgItems != null)
            {
                Array.Sort(entry.ZiUmsAllgItems, (x, y) =>
                {
                    return x.ZimmerNr.CompareTo(y.ZimmerNr);
                });
            }

            // The count is re-evaluated on each pass because average rows are inserted. Only the
            // last of several items sharing a room number gets an average, computed from that
            // item's own values, and only when both its counters are nonzero.
            for (int i = 0; i < ReportArray.Count(entry.ZiUmsAllgItems); i++)
            {
                ZiUmsAllg curItem = entry.ZiUmsAllgItems[i];

                ZiUmsAllg nextItem = (i + 1) < ReportArray.Count(entry.ZiUmsAllgItems) ? entry.ZiUmsAllgItems[i + 1] : null;
                
                bool itemEqualsNext = (nextItem != null && curItem.ZimmerNr == nextItem.ZimmerNr);
                if (itemEqualsNext)
                    continue;

                if (curItem.GastAnz == 0m || curItem.GastUms == 0m)
                    continue;

                ZiUmsAllg itemAvg = new ZiUmsAllg();
                itemAvg.ZimmerNr = -1;
                itemAvg.GastUms = ReportMath.CalcDiv(curItem.GastUms, curItem.GastAnz, memFa.nksDruck);

                // ++i places the average just after the current item, and the loop's increment
                // skips it. For example, room 12 with 2 guests and turnover 90 gets a ZimmerNr -1
                // row with GastUms 45.
                entry.ZiUmsAllgItems = ReportArray.Insert(entry.ZiUmsAllgItems, ++i, itemAvg);
            }

            return entry;
        }

        /// <summary>
        /// Selects records with the same range and zimmer test as Generate, then zeroes both
        /// counters and calls UpdateCs for each.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!CanClearTotals(accessors, parameters))
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);

            MemTiR memTiR = accessors.MemTiR;

            memTiR.Reset();
            while (memTiR.MoveNext())
            {
                int tiNr = memTiR.tiNr;
                if (parameters.RptFrom <= tiNr && tiNr <= parameters.RptTo && tiNr != 0)
                {
                    if (memTiR.bits[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_TI_BITS>().zimmer])
                    {
                        memTiR.umsGastM_anz = 0.00m;
                        memTiR.umsGastM_btr = 0.00m;

                        memTiR.UpdateCs();
                    }
                }
            }
        }

        #endregion
    }
}
