/*
 * Builds the Hg sales report from the umsT counters of MemHgR, giving each index its count, amount
 * and share of the total, and clears those counters on request. Generate makes two passes. The
 * first sums all amounts; the second builds rows only if that sum is not zero, so every share is
 * computed against a non-zero total. Row texts come from MemFa by index.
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
    public class RptGenerator12001 : ReportGenerator
    {

        public RptGenerator12001()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(12001, Resources.TxtRpt12001Desc, ReportDataType.X | ReportDataType.Z));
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

            // The first pass totals all umsT amounts across every record and index; this total is
            // the base for each row's share.
            decimal sumUmsatz = 0.00M;
            memHgR.Reset();
            while (memHgR.MoveNext())
            {
                for (int index = 0; index < memHgR.umsT_Anz; index++)
                {
                    sumUmsatz += memHgR.Get_umsT_btr(index);
                }
            }

            // A zero total yields no rows at all, even when zero skipping is off. Amounts that
            // cancel out, such as 5 and -5, also give a zero total.
            if (sumUmsatz != 0.00M)
            {

                memHgR.Reset();
                while (memHgR.MoveNext())
                {
                    for (int index = 0; index < memHgR.umsT_Anz; index++)
                    {
                        decimal umsT_anz = memHgR.Get_umsT_anz(index);
                        decimal umsT_btr = memHgR.Get_umsT_btr(index);

                        // With zero skipping on, a row is dropped only when both its count and its
                        // amount are zero.
                        if (!((entry.RptZeroSkip == true) && (umsT_anz == 0.00M) && (umsT_btr == 0.00M)))
                        {
                            HgAllg hgAllg = new HgAllg();
                            // Numbers are one-based, so index 0 is shown as 1.
                            hgAllg.HgNr = index + 1;
                            // The same index looks up the text in MemFa, so each index has the
                            // same text in every record.
                            hgAllg.HgTxt = ReportText.Normalize(memFa.Get_waHgrText_str(index));
                            hgAllg.HgAnzahl = umsT_anz;
                            // The share of this amount in sumUmsatz comes from
                            // ReportMath.CalcPercent, which is passed memFa.nksDruck.
                            hgAllg.HgAnteil = ReportMath.CalcPercent(umsT_btr, sumUmsatz, memFa.nksDruck);
                            hgAllg.HgUmsatz = umsT_btr;
                            hgAllgItems.Add(hgAllg);
                        }
                    }
                }
            }

            // Without rows, HgAllgItems keeps the value that CreateDataEntry left.
            if (hgAllgItems.Count > 0)
            {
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
            while (memHgR.MoveNext())
            {

                for (int index = 0; index < memHgR.umsT_Anz; index++)
                {
                    memHgR.Set_umsT_anz(index, 0.00M);
                    memHgR.Set_umsT_btr(index, 0.00M);
                    // csT is reset and UpdateCs called after every zeroed index, so a record with
                    // umsT_Anz 0 gets neither.
                    memHgR.csT = 0;
                    memHgR.UpdateCs();
                }
            }
        }


    }

}
