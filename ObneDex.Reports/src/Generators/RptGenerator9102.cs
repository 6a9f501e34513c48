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
using GalleMex.Offset.Impl._2_2;
using ObneDex.Reports.Model;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using GalleMex.Offset.Impl;
using GalleMex.DataTypes;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator9102 : ReportGenerator
    {
        public RptGenerator9102()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(9102, 
                Properties.Resources.TxtRpt9102Desc, ReportDataType.X | ReportDataType.Z, 1, 999999));
        }

        /// <summary>
        /// Fills every column heading with a resource text after InitDataEntry has prepared the
        /// entry. TxtPreis3Ah and TxtGesamt set here are defaults that Generate replaces once it
        /// has read memFa.
        /// </summary>
        private RptDataEntry910x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry910x result = new RptDataEntry910x();
            InitDataEntry(result, parameters);

            // Für PLU-Daten Überschriften füllen:
            result.PluTexts.TxtRptDate = this.FormatTxtRptDate(result);
            result.PluTexts.TxtNummer = Properties.Resources.TxtNummer;
            result.PluTexts.TxtTexte = Properties.Resources.TxtPluTexte;
            result.PluTexts.TxtPreis1 = Properties.Resources.TxtPreis1;
            result.PluTexts.TxtPreis2 = Properties.Resources.TxtPreis2;
            result.PluTexts.TxtPreis3Ah = Properties.Resources.TxtPreis3;
            result.PluTexts.TxtPreis4 = Properties.Resources.TxtPreis4;
            result.PluTexts.TxtPreis5 = Properties.Resources.TxtPreis5;
            result.PluTexts.TxtPreis6 = Properties.Resources.TxtPreis6;
            result.PluTexts.TxtPreis7 = Properties.Resources.TxtPreis7;
            result.PluTexts.TxtPreis8 = Properties.Resources.TxtPreis8;
            result.PluTexts.TxtPreis9 = Properties.Resources.TxtPreis9;
            result.TxtPreisebene = Properties.Resources.TxtPreisebene;
            result.PluTexts.TxtGesamt = Properties.Resources.TxtGesamt;
            result.PluTexts.TxtLager = Properties.Resources.TxtLager;
            result.PluTexts.TxtUmsatz = Properties.Resources.TxtUmsatz;
            result.PluTexts.TxtAnzahl = Properties.Resources.TxtAnzahl;

            return result;
        }

        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters))
                // Grundsätzliche Einschränkungen:
                return false;
            MemFa memFa = accessors.MemFa;
            // The report is refused unless softwFo has the bit at the berMonat position set, on
            // top of the base checks.
            if (!memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().berMonat])
                // Einschränkung durch Softwareoption:
                return false;

            return true;
        }

        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            // Generate repeats the permission check itself, so calling it without first calling
            // CanGenerate still throws instead of reading records.
            if (!this.CanGenerate(accessors, parameters))
                throw new InvalidOperationException(Properties.Resources.ErrRptNotAllowed);

            RptDataEntry910x result = CreateDataEntry(parameters);

            MemFa memFa = accessors.MemFa;

            // The third level heading follows the prEb3AH bit: when set, the TxtPreisAH text is
            // shown instead of TxtPreis3.
            result.PluTexts.TxtPreis3Ah = memFa.bitSp[accessors.OffsetManager.GetOffsetItem<Offset_BIT_SP>().prEb3AH] ?
                Properties.Resources.TxtPreisAH : Properties.Resources.TxtPreis3;

            result.PluTexts.TxtGesamt = ReportText.Normalize(memFa.gesamt_str);

            // All option flags are read once before the loop, so every row in one run uses the
            // same set of enabled levels.
            bool bzs = memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().zeroSkipWgPluBer];
            bool preis2 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis2];
            bool preis3 = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().preis3];
            bool preis4 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis4];
            bool preis5 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis5];
            bool preis6 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis6];
            bool preis7 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis7];
            bool preis8 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis8];
            bool preis9 = memFa.newPriceBit[accessors.OffsetManager.GetOffsetItem<Offset_NEW_PRICE_BIT>().preis9];
            // Stock figures need both the lager software option and the lagerPluBer setting; if
            // either is off, LagerAnz is never set on item rows.
            bool lager = memFa.softwFo[accessors.OffsetManager.GetOffsetItem<Offset_VBD_SOFT_FO>().lager] && memFa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().lagerPluBer];

            // hasPluEx simply mirrors whether level 4 is enabled.
            result.hasPluEx = preis4;

            MemPluF memPluF = accessors.MemPluF;
            MemPluR memPluR = accessors.MemPluR;
            // Both cursors are rewound before the walk so that it starts at the first record of
            // each.
            memPluF.Reset();
            memPluR.Reset();
            memPluF.Reset();
            memPluR.Reset();

            // validItemInWg turns true once an item row has been added since the last group sum
            // row. A sum row is only written while it is true.
            bool validItemInWg=false;

            // These running totals collect the nine level amounts and counts of the item rows
            // added since the last sum row. They are cleared each time a sum row is written.
            decimal grPreis1Ums = 0.0M;
            decimal grPreis1Anz = 0.0M;
            decimal grPreis2Ums = 0.0M;
            decimal grPreis2Anz = 0.0M;
            decimal grPreis3Ums = 0.0M;
            decimal grPreis3Anz = 0.0M;
            decimal grPreis4Ums = 0.0M;
            decimal grPreis4Anz = 0.0M;
            decimal grPreis5Ums = 0.0M;
            decimal grPreis5Anz = 0.0M;
            decimal grPreis6Ums = 0.0M;
            decimal grPreis6Anz = 0.0M;
            decimal grPreis7Ums = 0.0M;
            decimal grPreis7Anz = 0.0M;
            decimal grPreis8Ums = 0.0M;
            decimal grPreis8Anz = 0.0M;
            decimal grPreis9Ums = 0.0M;
            decimal grPreis9Anz = 0.0M;

            // The cursors move in step, so the item number from memPluF is paired with the
            // turnover in memPluR at the same position. The walk stops when either cursor runs
            // out.
            while (memPluF.MoveNext() && memPluR.MoveNext())
            {
                UInt32 pluNr = memPluF.pluNr;
                // The range is inclusive, and item number 0 is always skipped even if the range
                // would include it.
                if (result.RptFrom <= pluNr && pluNr <= result.RptTo && pluNr != 0)
                {
                    // The group flag is read before the row is built. A group-sum item is
                    // therefore first listed as a normal row, its own turnover joins the running
                    // totals, and the sum row comes right after it.
                    bool isGroup = memPluF.bits[accessors.OffsetManager.GetOffsetItem<Offset_PLU_BITS>().grSumme];
                    // umsPreis1 and umsAnzahl add levels 2 and 3 only when those are enabled.
                    // Example: ums1M_btr 10.00 and ums2M_btr 4.00 with preis2 off gives 10.00.
                    decimal umsPreis1 = memPluR.ums1M_btr +
                        (preis2 ? memPluR.ums2M_btr : 0.0M) +
                        (preis3 ? memPluR.ums3M_btr : 0.0M);

                    decimal umsAnzahl = memPluR.ums1M_anz +
                        (preis2 ? memPluR.ums2M_anz : 0.0M) +
                        (preis3 ? memPluR.ums3M_anz : 0.0M);


                    // A row is kept when RptZeroSkip is off, or bzs is off, or levels 1 to 3 show
                    // any amount or count. Only levels 1 to 3 enter this test, so with both skips
                    // on, an item whose turnover is only at level 4 is left out.
                    if (!result.RptZeroSkip || !bzs
                        || (umsPreis1 != 0.0M || umsAnzahl != 0.0M))
                    {

                        PluAllg pluAllg = new PluAllg();
                        pluAllg.PluNr = (int)pluNr;
                        pluAllg.PluTxt = ReportText.Normalize(memPluR.text1_str);
                        // PluGrSum false marks an ordinary item row, as opposed to the sum rows
                        // built below.
                        pluAllg.PluGrSum = false;
                        pluAllg.Preis1Ums = memPluR.ums1M_btr;
                        pluAllg.Preis1Anz = memPluR.ums1M_anz;
                        // Disabled levels are not assigned on the row, and the same applies to
                        // levels 3 to 9 below.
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
                        // The total starts from levels 1 to 3 when any level above 1 is enabled,
                        // and levels 4 to 9 add to it. Example: level 1 = 10.00, level 4 = 5.00,
                        // no level 2 or 3 gives a total of 15.00.
                        if (preis2 || preis3 || preis4 || preis5 || preis6
                            || preis7 || preis8 || preis9)
                        {
                            pluAllg.GesamtUms = umsPreis1;
                            pluAllg.GesamtAnz = umsAnzahl;
                        }
                        // The += steps rely on the assignment above: whenever preis4 to preis9 is
                        // on, that condition holds, so the total already starts from umsPreis1.
                        // Example: level 1 is 10.00, level 4 is 5.00 and level 5 is 2.00, which
                        // gives 17.00.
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

                        // Stock is a single count per item, taken from memPluR.lager.
                        if (lager)
                        {
                            pluAllg.LagerAnz = memPluR.lager;
                        }

                        validItemInWg = true;

                        // All nine levels are added from the row whatever the flags are. A level
                        // not assigned on the row adds whatever value the new PluAllg holds for
                        // it.
                        grPreis1Ums += pluAllg.Preis1Ums;
                        grPreis1Anz += pluAllg.Preis1Anz;
                        grPreis2Ums += pluAllg.Preis2Ums;
                        grPreis2Anz += pluAllg.Preis2Anz;
                        grPreis3Ums += pluAllg.Preis3Ums;
                        grPreis3Anz += pluAllg.Preis3Anz;
                        grPreis4Ums += pluAllg.Preis4Ums;
                        grPreis4Anz += pluAllg.Preis4Anz;
                        grPreis5Ums += pluAllg.Preis5Ums;
                        grPreis5Anz += pluAllg.Preis5Anz;
                        grPreis6Ums += pluAllg.Preis6Ums;
                        grPreis6Anz += pluAllg.Preis6Anz;
                        grPreis7Ums += pluAllg.Preis7Ums;
                        grPreis7Anz += pluAllg.Preis7Anz;
                        grPreis8Ums += pluAllg.Preis8Ums;
                        grPreis8Anz += pluAllg.Preis8Anz;
                        grPreis9Ums += pluAllg.Preis9Ums;
                        grPreis9Anz += pluAllg.Preis9Anz;
 
                        // Rows are appended in cursor order, so each sum row follows the item rows
                        // it totals.
                        result.PluAllgItems = ReportArray.Add(result.PluAllgItems,pluAllg);
                    }

                    
                    // A group flag with no item row kept since the last sum writes nothing. The
                    // running totals stay untouched then, and they are still zero because nothing
                    // was added. Item rows after the last group-sum item never get a sum row.
                    if (isGroup)
                    {

                        if (validItemInWg)
                        {
                            // The sum row reuses the number of the group-sum item that closes the
                            // group and takes its text from TxtGruppensumme.
                            PluAllg pluAllg = new PluAllg();
                            pluAllg.PluNr = (int)pluNr;
                            pluAllg.PluTxt = Properties.Resources.TxtGruppensumme;
                            pluAllg.PluGrSum = true;
                            pluAllg.Preis1Ums = grPreis1Ums;
                            pluAllg.Preis1Anz = grPreis1Anz;
                            pluAllg.Preis2Ums = grPreis2Ums;
                            pluAllg.Preis2Anz = grPreis2Anz;
                            pluAllg.Preis3Ums = grPreis3Ums;
                            pluAllg.Preis3Anz = grPreis3Anz;
                            pluAllg.Preis4Ums = grPreis4Ums;
                            pluAllg.Preis4Anz = grPreis4Anz;
                            pluAllg.Preis5Ums = grPreis5Ums;
                            pluAllg.Preis5Anz = grPreis5Anz;
                            pluAllg.Preis6Ums = grPreis6Ums;
                            pluAllg.Preis6Anz = grPreis6Anz;
                            pluAllg.Preis7Ums = grPreis7Ums;
                            pluAllg.Preis7Anz = grPreis7Anz;
                            pluAllg.Preis8Ums = grPreis8Ums;
                            pluAllg.Preis8Anz = grPreis8Anz;
                            pluAllg.Preis9Ums = grPreis9Ums;
                            pluAllg.Preis9Anz = grPreis9Anz;
                            // The sum row total adds all nine levels, while an item row total only
                            // holds enabled levels. Example: two kept rows with level 1 amounts
                            // 10.00 and 5.00 give a sum row total of 15.00.
                            pluAllg.GesamtUms = grPreis1Ums + grPreis2Ums + grPreis3Ums + grPreis4Ums + grPreis5Ums + grPreis6Ums + grPreis7Ums + grPreis8Ums + grPreis9Ums;
                            pluAllg.GesamtAnz = grPreis1Anz + grPreis2Anz + grPreis3Anz + grPreis4Anz + grPreis5Anz + grPreis6Anz + grPreis7Anz + grPreis8Anz + grPreis9Anz;
                            // A sum row carries no stock, whatever the lager setting is.
                            pluAllg.LagerAnz = 0;
                            
                            result.PluAllgItems = ReportArray.Add(result.PluAllgItems, pluAllg);

                            // Clearing the flag and every running total makes the next group start
                            // from zero. Without it, the next sum row would include this group
                            // again.
                            validItemInWg = false;

                            grPreis1Ums = 0.0M;
                            grPreis1Anz = 0.0M;
                            grPreis2Ums = 0.0M;
                            grPreis2Anz = 0.0M;
                            grPreis3Ums = 0.0M;
                            grPreis3Anz = 0.0M;
                            grPreis4Ums = 0.0M;
                            grPreis4Anz = 0.0M;
                            grPreis5Ums = 0.0M;
                            grPreis5Anz = 0.0M;
                            grPreis6Ums = 0.0M;
                            grPreis6Anz = 0.0M;
                            grPreis7Ums = 0.0M;
                            grPreis7Anz = 0.0M;
                            grPreis8Ums = 0.0M;
                            grPreis8Anz = 0.0M;
                            grPreis9Ums = 0.0M;
                            grPreis9Anz = 0.0M;
                        }
                    }
                }
            }

            // The entry is returned even when no row was added; PluAllgItems then keeps whatever
            // the new entry held.
            return result;
        }

        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Clearing needs permission from CanClearTotals; without it nothing is written.
            if (!this.CanClearTotals(accessors, parameters))
                throw new InvalidOperationException(Properties.Resources.ErrRptClearTotalsNotAllowed);

            MemPluF memPluF = accessors.MemPluF;
            MemPluR memPluR = accessors.MemPluR;
            memPluF.Reset();
            memPluR.Reset();
            while (memPluF.MoveNext() && memPluR.MoveNext())
            {
                UInt32 pluNr = memPluF.pluNr;
                // The range comes from parameters, because no report entry exists here. The test
                // is inclusive, and item 0 is skipped, just as in Generate.
                if (parameters.RptFrom <= pluNr && pluNr <= parameters.RptTo && pluNr != 0)
                {
                    // Each level is zeroed only when its IsNull flag is false, so a level stored
                    // as null stays null instead of becoming 0. The same holds for levels 2 to 9.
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

                    // UpdateCs runs once per item in range, after all nine levels of that record
                    // have been written.
                    memPluR.UpdateCs();
                }
            }
        }


    }
}
