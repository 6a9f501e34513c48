/*
 * Builds report 9302, a list of PLU rows whose pluZielWg equals the requested RptFrom, each with
 * btr and anz values per price level 1 to 9, a total and an optional lager count. Generate reads
 * feature bits from MemFa through offset items to choose the levels, headings and zero-skip rule.
 * It then walks MemPluF and MemPluR in step as one record stream and appends PluAllg rows to the
 * entry. A record with the grSumme bit also adds a group-sum row covering everything summed since
 * the previous one. ClearTotals walks the same selection and zeroes the stored level values
 * instead of reporting them.
 */
using System;
using ObneDex.Reports.Model;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.DataTypes;
using GalleMex.Offset.Impl;
using GalleMex.Offset.Impl._2_2;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator9302 : ReportGenerator
    {
        public RptGenerator9302()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(9302, Properties.Resources.TxtRpt9302Desc,
                              ReportDataType.X | ReportDataType.Z, 1, 0));
        }
        /// <summary>
        /// Creates the entry from the parameters and fills the default column headings from
        /// resources; Generate overwrites TxtTexte, TxtPreis3Ah and TxtGesamt afterwards.
        /// </summary>
        RptDataEntry910x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry910x dataEntry = new RptDataEntry910x();
            InitDataEntry(dataEntry, parameters);

            // FormatTxtRptDate is given the entry itself, so this must stay after InitDataEntry.
            dataEntry.PluTexts.TxtRptDate = FormatTxtRptDate(dataEntry);
            dataEntry.PluTexts.TxtNummer = Properties.Resources.TxtNummer;
            dataEntry.PluTexts.TxtTexte = Properties.Resources.TxtPluTexte;
            dataEntry.PluTexts.TxtPreis1 = Properties.Resources.TxtPreis1;
            dataEntry.PluTexts.TxtPreis2 = Properties.Resources.TxtPreis2;
            // Only the default; Generate swaps in the AH text when the prEb3AH bit is set.
            dataEntry.PluTexts.TxtPreis3Ah = Properties.Resources.TxtPreis3;
            dataEntry.PluTexts.TxtPreis4 = Properties.Resources.TxtPreis4;
            dataEntry.PluTexts.TxtPreis5 = Properties.Resources.TxtPreis5;
            dataEntry.PluTexts.TxtPreis6 = Properties.Resources.TxtPreis6;
            dataEntry.PluTexts.TxtPreis7 = Properties.Resources.TxtPreis7;
            dataEntry.PluTexts.TxtPreis8 = Properties.Resources.TxtPreis8;
            dataEntry.PluTexts.TxtPreis9 = Properties.Resources.TxtPreis9;
            dataEntry.TxtPreisebene = Properties.Resources.TxtPreisebene;
            dataEntry.PluTexts.TxtGesamt = Properties.Resources.TxtGesamt;
            dataEntry.PluTexts.TxtLager = Properties.Resources.TxtLager;
            dataEntry.PluTexts.TxtUmsatz = Properties.Resources.TxtUmsatz;
            dataEntry.PluTexts.TxtAnzahl = Properties.Resources.TxtAnzahl;

            return dataEntry;
        }
        /// <summary>
        /// Adds one condition to the base check: the berMonat bit in softwFo must be set, otherwise
        /// Generate refuses to run.
        /// </summary>
        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters))
                return false;
            MemFa memFa = accessors.MemFa;
            if (!memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat])
                return false;
            return true;
        }
        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            // Repeats the availability check so a direct call cannot bypass it.
            if (!CanGenerate(accessors, parameters))
                throw new InvalidOperationException(Properties.Resources.ErrRptNotAllowed);

            RptDataEntry910x dataEntry = CreateDataEntry(parameters);

            // Appends the target group to the text heading; with RptFrom 7 the format gives the
            // text, the TxtZielWarengruppen text and "007", separated by spaces.
            dataEntry.PluTexts.TxtTexte = String.Format("{0} {1} {2:000}", dataEntry.PluTexts.TxtTexte, Properties.Resources.TxtZielWarengruppen, dataEntry.RptFrom);

            MemFa memFa = accessors.MemFa;

            #region flags
            bool bitVbdSoftFoBerMonat = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat];

            dataEntry.PluTexts.TxtPreis3Ah = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().prEb3AH] ? Properties.Resources.TxtPreisAH : Properties.Resources.TxtPreis3;
            // The total heading comes from the data in MemFa, not from resources.
            dataEntry.PluTexts.TxtGesamt = ReportText.Normalize(memFa.gesamt_str);
            // Only matters when the report asks for zero skipping; see the row test in the loop.
            bool zeroSkipWgPluBer = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().zeroSkipWgPluBer];
            // Levels 2 and 3 are switched by softwFo bits, levels 4 to 9 by newPriceBit bits; each
            // flag decides whether that level is copied into rows and added to the PLU total.
            bool preis2 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis2];
            bool preis3 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis3];
            bool preis4 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis4];
            bool preis5 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis5];
            bool preis6 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis6];
            bool preis7 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis7];
            bool preis8 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis8];
            bool preis9 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis9];
            // Lager counts appear only when both the software bit and the DAW bit are set.
            bool lager = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().lager] && memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().lagerPluBer];

            dataEntry.hasPluEx = preis4;
            #endregion
            MemPluF memPluF = accessors.MemPluF;
            MemPluR memPluR = accessors.MemPluR;

            // Both cursors are reset before the walk so it starts at the first record and they
            // stay aligned record for record.
            memPluF.Reset();
            memPluR.Reset();
            memPluF.Reset();
            memPluR.Reset();

            #region summing vars

            // Running sums since the last group-sum row; they are cleared each time a group-sum
            // row is written.
            decimal sumPreis1Ums = 0.0M;
            decimal sumPreis1Anz = 0.0M;
            decimal sumPreis2Ums = 0.0M;
            decimal sumPreis2Anz = 0.0M;
            decimal sumPreis3Ums = 0.0M;
            decimal sumPreis3Anz = 0.0M;
            decimal sumPreis4Ums = 0.0M;
            decimal sumPreis4Anz = 0.0M;
            decimal sumPreis5Ums = 0.0M;
            decimal sumPreis5Anz = 0.0M;
            decimal sumPreis6Ums = 0.0M;
            decimal sumPreis6Anz = 0.0M;
            decimal sumPreis7Ums = 0.0M;
            decimal sumPreis7Anz = 0.0M;
            decimal sumPreis8Ums = 0.0M;
            decimal sumPreis8Anz = 0.0M;
            decimal sumPreis9Ums = 0.0M;
            decimal sumPreis9Anz = 0.0M;

            #endregion

            // Records at the same position in MemPluF and MemPluR are taken as the same PLU; the
            // loop ends when MemPluF has no more records, or else when MemPluR has none.
            while (memPluF.MoveNext() && memPluR.MoveNext())
            {
                uint pluNr = memPluF.pluNr;
                // Empty PLU slots are skipped before the group-sum check, so a grSumme bit on such
                // a record writes nothing.
                if (pluNr == 0)
                    continue;

                // Records of other target groups are skipped entirely, including their grSumme
                // bit.
                if (dataEntry.RptFrom != memPluF.pluZielWg)
                    continue;

                bool groupSum = memPluF.bits[accessors.OffsetManager.GetOffsetItem<Offset_PLU_BITS>().grSumme];
                // These sums cover only levels 1 to 3 and drive the zero-skip test; e.g. ums1M_btr
                // 10 and ums2M_btr 5 with preis2 off gives ums 10.
                decimal ums = memPluR.ums1M_btr + (preis2 ? memPluR.ums2M_btr : 0) + (preis3 ? memPluR.ums3M_btr : 0);
                decimal anz = memPluR.ums1M_anz + (preis2 ? memPluR.ums2M_anz : 0) + (preis3 ? memPluR.ums3M_anz : 0);
                // A row is dropped only when the report requests zero skipping, zeroSkipWgPluBer
                // is set, and both ums and anz are zero; a PLU whose only non-zero values are in
                // levels 4 to 9 counts as zero here.
                if (!dataEntry.RptZeroSkip ||
                     dataEntry.RptZeroSkip && !zeroSkipWgPluBer ||
                     ums != 0 || anz != 0)
                {
                    PluAllg pluAllg = new PluAllg();
                    pluAllg.PluNr = (int)pluNr;
                    pluAllg.PluTxt = ReportText.Normalize(memPluR.text1_str);
                    pluAllg.PluGrSum = false;

                    // Level 1 is always copied; the other levels are copied only when their flag
                    // is set.
                    pluAllg.Preis1Ums = memPluR.ums1M_btr;
                    pluAllg.Preis1Anz = memPluR.ums1M_anz;
                    if (preis2)
                    {
                        pluAllg.Preis2Ums = memPluR.ums2M_btr;
                        pluAllg.Preis2Anz = memPluR.ums2M_anz;
                    }
                    if (preis3)
                    {
                        pluAllg.Preis3Ums = memPluR.ums3M_btr;
                        pluAllg.Preis3Anz = memPluR.ums3M_anz;
                    }
                    // The total is set here when any level above 1 is on, and levels 4 to 9
                    // add onto it.
                    if (preis2 || preis3 || preis4 || preis5 || preis6
                        || preis7 || preis8 || preis9)
                    {
                        pluAllg.GesamtUms = ums;
                        pluAllg.GesamtAnz = anz;
                    }
                    // Example: preis2 and preis4 on with ums1M_btr 10, ums2M_btr 5 and ums4M_btr 3
                    // gives GesamtUms 15 above, then 18 here.
                    if (preis4)
                    {
                        pluAllg.Preis4Ums = memPluR.ums4M_btr;
                        pluAllg.Preis4Anz = memPluR.ums4M_anz;
                        pluAllg.GesamtUms += memPluR.ums4M_btr;
                        pluAllg.GesamtAnz += memPluR.ums4M_anz;
                    }
                    if (preis5)
                    {
                        pluAllg.Preis5Ums = memPluR.ums5M_btr;
                        pluAllg.Preis5Anz = memPluR.ums5M_anz;
                        pluAllg.GesamtUms += memPluR.ums5M_btr;
                        pluAllg.GesamtAnz += memPluR.ums5M_anz;
                    }
                    if (preis6)
                    {
                        pluAllg.Preis6Ums = memPluR.ums6M_btr;
                        pluAllg.Preis6Anz = memPluR.ums6M_anz;
                        pluAllg.GesamtUms += memPluR.ums6M_btr;
                        pluAllg.GesamtAnz += memPluR.ums6M_anz;
                    }
                    if (preis7)
                    {
                        pluAllg.Preis7Ums = memPluR.ums7M_btr;
                        pluAllg.Preis7Anz = memPluR.ums7M_anz;
                        pluAllg.GesamtUms += memPluR.ums7M_btr;
                        pluAllg.GesamtAnz += memPluR.ums7M_anz;
                    }
                    if (preis8)
                    {
                        pluAllg.Preis8Ums = memPluR.ums8M_btr;
                        pluAllg.Preis8Anz = memPluR.ums8M_anz;
                        pluAllg.GesamtUms += memPluR.ums8M_btr;
                        pluAllg.GesamtAnz += memPluR.ums8M_anz;
                    }
                    if (preis9)
                    {
                        pluAllg.Preis9Ums = memPluR.ums9M_btr;
                        pluAllg.Preis9Anz = memPluR.ums9M_anz;
                        pluAllg.GesamtUms += memPluR.ums9M_btr;
                        pluAllg.GesamtAnz += memPluR.ums9M_anz;
                    }
                    // With lager off, LagerAnz is not set for the row.
                    if (lager)
                        pluAllg.LagerAnz = memPluR.lager;

                    // Only rows that passed the zero-skip test reach these sums, so skipped PLUs
                    // do not count toward the next group-sum row.
                    sumPreis1Ums += pluAllg.Preis1Ums;
                    sumPreis1Anz += pluAllg.Preis1Anz;
                    sumPreis2Ums += pluAllg.Preis2Ums;
                    sumPreis2Anz += pluAllg.Preis2Anz;
                    sumPreis3Ums += pluAllg.Preis3Ums;
                    sumPreis3Anz += pluAllg.Preis3Anz;
                    sumPreis4Ums += pluAllg.Preis4Ums;
                    sumPreis4Anz += pluAllg.Preis4Anz;
                    sumPreis5Ums += pluAllg.Preis5Ums;
                    sumPreis5Anz += pluAllg.Preis5Anz;
                    sumPreis6Ums += pluAllg.Preis6Ums;
                    sumPreis6Anz += pluAllg.Preis6Anz;
                    sumPreis7Ums += pluAllg.Preis7Ums;
                    sumPreis7Anz += pluAllg.Preis7Anz;
                    sumPreis8Ums += pluAllg.Preis8Ums;
                    sumPreis8Anz += pluAllg.Preis8Anz;
                    sumPreis9Ums += pluAllg.Preis9Ums;
                    sumPreis9Anz += pluAllg.Preis9Anz;

                    dataEntry.PluAllgItems = ReportArray.Add(dataEntry.PluAllgItems, pluAllg);
                }

                // This runs after the PLU's own row was summed, so the group includes it. It also
                // runs when that row was skipped, and it writes a row even if every sum is zero.
                // Example: A with Preis1Ums 10, then B with Preis1Ums 5 and grSumme gives rows A,
                // B and a group sum of 15.
                if (groupSum)
                {
                    PluAllg sum = new PluAllg();
                    // The group-sum row carries the number of the PLU that triggered it; PluGrSum
                    // marks it as a sum.
                    sum.PluNr = (int)pluNr;
                    sum.PluTxt = Properties.Resources.TxtGruppensumme;
                    sum.PluGrSum = true;
                    sum.Preis1Ums = sumPreis1Ums;
                    sum.Preis1Anz = sumPreis1Anz;
                    sum.Preis2Ums = sumPreis2Ums;
                    sum.Preis2Anz = sumPreis2Anz;
                    sum.Preis3Ums = sumPreis3Ums;
                    sum.Preis3Anz = sumPreis3Anz;
                    sum.Preis4Ums = sumPreis4Ums;
                    sum.Preis4Anz = sumPreis4Anz;
                    sum.Preis5Ums = sumPreis5Ums;
                    sum.Preis5Anz = sumPreis5Anz;
                    sum.Preis6Ums = sumPreis6Ums;
                    sum.Preis6Anz = sumPreis6Anz;
                    sum.Preis7Ums = sumPreis7Ums;
                    sum.Preis7Anz = sumPreis7Anz;
                    sum.Preis8Ums = sumPreis8Ums;
                    sum.Preis8Anz = sumPreis8Anz;
                    sum.Preis9Ums = sumPreis9Ums;
                    sum.Preis9Anz = sumPreis9Anz;
                    // Adds all nine running sums whatever the level flags, unlike a PLU row, whose
                    // total is only set when a level above 1 is on.
                    sum.GesamtUms = sumPreis1Ums + sumPreis2Ums + sumPreis3Ums + sumPreis4Ums + sumPreis5Ums + sumPreis6Ums + sumPreis7Ums + sumPreis8Ums + sumPreis9Ums;
                    sum.GesamtAnz = sumPreis1Anz + sumPreis2Anz + sumPreis3Anz + sumPreis4Anz + sumPreis5Anz + sumPreis6Anz + sumPreis7Anz + sumPreis8Anz + sumPreis9Anz;
                    // Group-sum rows carry no lager count.
                    sum.LagerAnz = 0.0M;

                    dataEntry.PluAllgItems = ReportArray.Add(dataEntry.PluAllgItems, sum);

                    // Clearing here starts the next group; rows after the last grSumme record are
                    // never summarized.
                    sumPreis1Ums = 0.0M;
                    sumPreis1Anz = 0.0M;
                    sumPreis2Ums = 0.0M;
                    sumPreis2Anz = 0.0M;
                    sumPreis3Ums = 0.0M;
                    sumPreis3Anz = 0.0M;
                    sumPreis4Ums = 0.0M;
                    sumPreis4Anz = 0.0M;
                    sumPreis5Ums = 0.0M;
                    sumPreis5Anz = 0.0M;
                    sumPreis6Ums = 0.0M;
                    sumPreis6Anz = 0.0M;
                    sumPreis7Ums = 0.0M;
                    sumPreis7Anz = 0.0M;
                    sumPreis8Ums = 0.0M;
                    sumPreis8Anz = 0.0M;
                    sumPreis9Ums = 0.0M;
                    sumPreis9Anz = 0.0M;
                }

            }

            return dataEntry;
        }

        /// <summary>
        /// Uses the same record selection as Generate, but takes RptFrom straight from the
        /// parameters and throws unless CanClearTotals allows it.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!CanClearTotals(accessors, parameters))
                throw new InvalidOperationException(Properties.Resources.ErrRptClearTotalsNotAllowed);

            MemPluF memPluF = accessors.MemPluF;
            MemPluR memPluR = accessors.MemPluR;

            // Both cursors start from the first record, as in Generate, so the records stay
            // paired.
            memPluF.Reset();
            memPluR.Reset();
            while (memPluF.MoveNext() && memPluR.MoveNext())
            {
                uint pluNr = memPluF.pluNr;
                // Empty slots and other target groups are left untouched, matching what Generate
                // would report.
                if (pluNr == 0)
                    continue;

                if (parameters.RptFrom != memPluF.pluZielWg)
                    continue;

                // Each level is zeroed whenever it is not null, regardless of the price-level
                // flags; levels that are null stay as they are, and lager is never changed.
                if (!memPluR.ums1M_IsNull)
                {
                    memPluR.ums1M_btr = 0.0M;
                    memPluR.ums1M_anz = 0.0M;
                }
                if (!memPluR.ums2M_IsNull)
                {
                    memPluR.ums2M_btr = 0.0M;
                    memPluR.ums2M_anz = 0.0M;
                }
                if (!memPluR.ums3M_IsNull)
                {
                    memPluR.ums3M_btr = 0.0M;
                    memPluR.ums3M_anz = 0.0M;
                }
                if (!memPluR.ums4M_IsNull)
                {
                    memPluR.ums4M_btr = 0.0M;
                    memPluR.ums4M_anz = 0.0M;
                }
                if (!memPluR.ums5M_IsNull)
                {
                    memPluR.ums5M_btr = 0.0M;
                    memPluR.ums5M_anz = 0.0M;
                }
                if (!memPluR.ums6M_IsNull)
                {
                    memPluR.ums6M_btr = 0.0M;
                    memPluR.ums6M_anz = 0.0M;
                }
                if (!memPluR.ums7M_IsNull)
                {
                    memPluR.ums7M_btr = 0.0M;
                    memPluR.ums7M_anz = 0.0M;
                }
                if (!memPluR.ums8M_IsNull)
                {
                    memPluR.ums8M_btr = 0.0M;
                    memPluR.ums8M_anz = 0.0M;
                }
                if (!memPluR.ums9M_IsNull)
                {
                    memPluR.ums9M_btr = 0.0M;
                    memPluR.ums9M_anz = 0.0M;
                }
                // Called for every selected record, even when no level was cleared, and only after
                // all writes so it sees the final values.
                memPluR.UpdateCs();
            }
        }
    }
}
