/*
 * Builds the per-time-zone sales report from the MemZeitFrqR counters and clears those counters on
 * request. Generate walks every record and every zone index. It turns each count and amount into a
 * row, using the zone time from MemFa and an average value per item. ClearTotals zeroes the same
 * counters. Both methods first ask the base class for permission and throw
 * InvalidOperationException when it is refused.
 */
using System;
using System.Collections.Generic;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator11001 : ReportGenerator
    {

        public RptGenerator11001()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(11001, Resources.TxtRpt11001Desc, ReportDataType.X | ReportDataType.Z));
        }
        
        private RptDataEntry1100x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry1100x entry = new RptDataEntry1100x();
            InitDataEntry(entry, parameters);

            entry.ZoneTexts.TxtRptDate = FormatTxtRptDate(entry);
            entry.ZoneTexts.TxtZeit = Resources.TxtZeit;
            entry.ZoneTexts.TxtAnzahl = Resources.TxtAnzahl;
            entry.ZoneTexts.TxtMWert = Resources.TxtMWert;
            entry.ZoneTexts.TxtUmsatz = Resources.TxtUmsatz;
            
            return entry;
        }

        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            // Pruefung of Generierung erlaubt ist
            if (!CanGenerate(accessors, parameters))
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);

            RptDataEntry1100x entry = CreateDataEntry(parameters);
            List<ZoneAllg> zoneAllgItems = new List<ZoneAllg>();

            MemFa memFa = accessors.MemFa;
            MemRa memRa = accessors.MemRa;

            MemZeitFrqR memZeitFrqR = accessors.MemZeitFrqR;

            // Puts the register label and memRa.kaNr on a line above whatever remark InitDataEntry
            // set.
            entry.RptRem = string.Format("{0} {1}\n{2}", Resources.TxtKasse, memRa.kaNr, entry.RptRem);

            // Reset comes before the MoveNext loop so the walk starts at the first record;
            // ClearTotals walks the same accessor the same way.
            memZeitFrqR.Reset();
            while (memZeitFrqR.MoveNext()) {

                for (int index = 0; index < memZeitFrqR.umsT_Anz; index++) {

                    decimal umsT_anz = memZeitFrqR.Get_umsT_anz(index);
                    decimal umsT_btr = memZeitFrqR.Get_umsT_btr(index);

                    // With zero skipping on, a zone is left out only when both its count and its
                    // amount are zero.
                    if (!((entry.RptZeroSkip == true) && (umsT_anz == 0.00M) && (umsT_btr == 0.00M))) {

                        // The zone time is looked up in MemFa by the same index, so index n of
                        // every record maps to the same zone time.
                        DateTime zoneZeit = memFa.Get_zeitZone(index);

                        // The average is truncated, not rounded, to three decimals. For example,
                        // 10.00 over 3 items is 3333.33 after scaling, 3333 after the int cast,
                        // and so 3.333. A zero count gives 0 instead of dividing.
                        decimal zoneMWert = (umsT_anz != 0.00M) ? (int)((umsT_btr * 1000.00M) / umsT_anz) / 1000.00M : 0.00M;

                        ZoneAllg zoneAllg = new ZoneAllg();

                        // Hours and minutes are shown with two digits each after the TxtBis text,
                        // so 9:05 appears as 09-05.
                        zoneAllg.ZoneZeit = string.Format("{0} {1:00}-{2:00}", Resources.TxtBis, zoneZeit.Hour, zoneZeit.Minute);
                        zoneAllg.ZoneMWert = zoneMWert;
                        zoneAllg.ZoneAnzahl = umsT_anz;
                        zoneAllg.ZoneUmsatz = umsT_btr;
                        zoneAllgItems.Add(zoneAllg);
                    }
                }
            }

            // When no row was kept, ZoneAllgItems is left as CreateDataEntry produced it.
            if (zoneAllgItems.Count > 0) {
                entry.ZoneAllgItems = zoneAllgItems.ToArray();
            }

            return entry;
        }

        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Pruefung of Summenloeschung erlaubt ist
            if (!CanClearTotals(accessors, parameters))
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);

            MemZeitFrqR memZeitFrqR = accessors.MemZeitFrqR;

            memZeitFrqR.Reset();
            while (memZeitFrqR.MoveNext()) {

                for (int index = 0; index < memZeitFrqR.umsT_Anz; index++) {
                    memZeitFrqR.Set_umsT_anz(index, 0.00M);
                    memZeitFrqR.Set_umsT_btr(index, 0.00M);
                }

                // csT is reset and UpdateCs called once per record, after all of that record's
                // zones are zeroed.
                memZeitFrqR.csT = 0;
                memZeitFrqR.UpdateCs();
            }
        }

    }

}
