/*
 * Produces the same layout as the umsT-based Hg report, but builds it from and clears the umsM
 * counters of MemHgR, with csM in place of csT. Generate first totals every umsM amount. When that
 * total is zero no rows are built; otherwise each index becomes a one-based row with its MemFa
 * text, count, amount and share of the total.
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
    public class RptGenerator12002 : ReportGenerator
    {

        public RptGenerator12002()
        {
            // Registered for both the X and Z data types.
            InitGeneratorDesc(new ReportGeneratorDesc(12002, Resources.TxtRpt12002Desc, ReportDataType.X | ReportDataType.Z));
        }

        private RptDataEntry1200x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry1200x entry = new RptDataEntry1200x();
            InitDataEntry(entry, parameters);

            entry.HgTexts.TxtRptDate = FormatTxtRptDate(entry);
            entry.HgTexts.TxtNummer = Resources.TxtNummer;
            entry.HgTexts.TxtTexte = Resources.TxtText;
            entry.HgTexts.TxtHg = Resources.TxtHgTexte;
            entry.HgTexts.TxtAnzahl = Resources.TxtAnzahl;
            entry.HgTexts.TxtAnteil = Resources.TxtAnteil;
            entry.HgTexts.TxtUmsatz = Resources.TxtUmsatz;

            return entry;
        }



public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
{
    // Pruefung of Generierung erlaubt ist
    if (!CanGenerate(accessors, parameters))
        throw new InvalidOperationException(Resources.ErrRptNotAllowed);

    RptDataEntry1200x entry = CreateDataEntry(parameters);
    List<HgAllg> hgAllgItems = new List<HgAllg>();

    MemFa memFa = accessors.MemFa;

    MemHgR memHgR = accessors.MemHgR;

    // Totals the umsM amounts of every record; this sum is the base for each share below.
    decimal sumUmsatz = 0.0M;
    memHgR.Reset();
    while (memHgR.MoveNext()) {
        for (int index = 0; index < memHgR.umsM_Anz; index++) {
            sumUmsatz += memHgR.Get_umsM_btr(index);
        }
    }

    // A zero total, including one from amounts that cancel out, leaves the report without rows
    // regardless of zero skipping.
    if (sumUmsatz != 0.00M) {

        memHgR.Reset();
        while (memHgR.MoveNext()) {

            for (int index = 0; index < memHgR.umsM_Anz; index++) {

                decimal umsM_anz = memHgR.Get_umsM_anz(index);
                decimal umsM_btr = memHgR.Get_umsM_btr(index);

                // A row is dropped only if zero skipping is on and both its count and its amount
                // are zero.
                if (!((entry.RptZeroSkip == true) && (umsM_anz == 0.00M) && (umsM_btr == 0.00M))) {

                    HgAllg hgAllg = new HgAllg();
                    hgAllg.HgNr = index + 1;
                    hgAllg.HgTxt = ReportText.Normalize(memFa.Get_waHgrText_str(index));
                    hgAllg.HgAnzahl = umsM_anz;
                    // CalcPercent receives the row amount, the non-zero total and memFa.nksDruck.
                    hgAllg.HgAnteil = ReportMath.CalcPercent(umsM_btr, sumUmsatz, memFa.nksDruck);
                    hgAllg.HgUmsatz = umsM_btr;
                    hgAllgItems.Add(hgAllg);
                }
            }
        }
    }

    // Without rows, HgAllgItems keeps the value set by CreateDataEntry.
    if (hgAllgItems.Count > 0) {
        entry.HgAllgItems = hgAllgItems.ToArray();
    }

    return entry;
}


        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Pruefung of Summenloeschung erlaubt ist
            if (!CanClearTotals(accessors, parameters))
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);

            MemHgR memHgR = accessors.MemHgR;

            memHgR.Reset();
            while (memHgR.MoveNext()) {
                for (int index = 0; index < memHgR.umsM_Anz; index++) {
                    memHgR.Set_umsM_anz(index, 0.00M);
                    memHgR.Set_umsM_btr(index, 0.00M);
                    // csM is reset and UpdateCs called inside the index loop, once per zeroed
                    // index.
                    memHgR.csM = 0;
                    memHgR.UpdateCs();
                }
            }
        }


    }

}
