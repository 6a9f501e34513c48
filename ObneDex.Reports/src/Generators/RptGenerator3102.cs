/*
 * Builds a report of guest counts and turnover per table, and can reset those counters. Generate
 * checks CanGenerate and fills header texts through CreateDataEntry. It then walks the MemTiR
 * records and keeps those in the requested number range whose zimmer bit is clear and whose guest
 * count or turnover is nonzero. The kept items are sorted by table number, and an average row is
 * inserted after each table. ClearTotals applies the same range and bit tests and zeroes the two
 * counters that Generate reads.
 */
using System;

using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator3102 : ReportGenerator
    {
        public RptGenerator3102()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(3102, // ID
                Resources.TxtRpt3102Desc, // Description
                ReportDataType.X | ReportDataType.Z, 1, 999999 // Allowed data type, skip zero min/max
                ));
        }

        #region Data generation & aggregating

        /// <summary>
        /// The date text is formatted from the entry after InitDataEntry has filled its common
        /// report fields.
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

        /// <summary>
        /// On top of the base check, the berMonat flag in MemFa.softwFo must be set, or Generate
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

            RptDataEntry310x entry = CreateDataEntry(parameters);

            MemFa memFa = accessors.MemFa;

            // When this flag is set, each item also carries the record's place number.
            bool platzTi = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_BIT_SP>().platzTi];

            MemTiR memTiR = accessors.MemTiR;

            memTiR.Reset();
            while (memTiR.MoveNext())
            {
                int tiNr = memTiR.tiNr;
                // The range is inclusive at both ends, and record number 0 is skipped even when
                // RptFrom is 0.
                if (entry.RptFrom <= tiNr && tiNr <= entry.RptTo && tiNr != 0)
                {
                    // Records with the zimmer bit set are left to RptGenerator4102.
                    if (!memTiR.bits[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_TI_BITS>().zimmer])
                    {
                        Decimal anz = memTiR.umsGastM_anz;
                        Decimal btr = memTiR.umsGastM_btr;

                        // Either counter being nonzero keeps the record, so guests with zero
                        // turnover still appear.
                        if (anz != 0m || btr != 0m)
                        {
                            TiUmsAllg item = new TiUmsAllg();
                            item.TischNr = tiNr;
                            if (platzTi)
                                item.TischPlatz = memTiR.tiNr_platz;
                            item.GastAnz = anz;
                            item.GastUms = btr;

                            entry.TiUmsAllgItems = ReportArray.Add(entry.TiUmsAllgItems, item);
                        }
                    }
                }
            }

            // The array stays null when no record was kept, so sorting is skipped then.
            if (entry.TiUmsAllgItems != null)
            {
                Array.Sort(entry.TiUmsAllgItems, (x, y) =>
                {
                    return x.TischNr.CompareTo(y.TischNr);
                });
            }

            // The count is re-read on each pass because inserted average rows grow the array. Only
            // the last item in a run of equal table numbers gets an average row, and only if both
            // its counters are nonzero.
            for (int i = 0; i < ReportArray.Count(entry.TiUmsAllgItems); i++)
            {
                TiUmsAllg curItem = entry.TiUmsAllgItems[i];

                TiUmsAllg nextItem = (i + 1) < ReportArray.Count(entry.TiUmsAllgItems) ? entry.TiUmsAllgItems[i + 1] : null;

                bool itemEqualsNext = (nextItem != null && curItem.TischNr == nextItem.TischNr);
                if (itemEqualsNext)
                    continue;

                if (curItem.GastAnz == 0m || curItem.GastUms == 0m)
                    continue;

                TiUmsAllg itemAvg = new TiUmsAllg();
                itemAvg.TischNr = -1;
                itemAvg.GastUms = ReportMath.CalcDiv(curItem.GastUms, curItem.GastAnz, memFa.nksDruck);

                // Pre-incrementing puts the row just after the current item, and the loop's i++
                // steps past it. For example, with table 3 (4 guests, turnover 100) at index 0, a
                // row with TischNr -1 and GastUms 25 goes to index 1, and the next pass reaches
                // index 2.
                entry.TiUmsAllgItems = ReportArray.Insert(entry.TiUmsAllgItems, ++i, itemAvg);
            }

            return entry;
        }

        /// <summary>
        /// Uses parameters.RptFrom/RptTo and the same zimmer test as Generate, and calls UpdateCs
        /// after zeroing each matching record. Records outside the range are not touched.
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
                    if (!memTiR.bits[accessors.OffsetManager.GetOffsetItem<GalleMex.Offset.Impl.Offset_TI_BITS>().zimmer])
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
