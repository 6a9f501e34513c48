/*
 * Builds the monthly report of product sales per operator and can also reset those monthly
 * counters. CanGenerate adds one check to the base check: a register flag for monthly totals.
 * Generate and ClearTotals walk the same two reference tables from MemPpkR, with operators in the
 * outer loop and products in the inner loop. Each counter record is addressed as operator position
 * times fa.ppkPluAnz plus product position. Generate copies umsM_btr and umsM_anz into KePpk and
 * PluPpk items, and ClearTotals writes zeros back into the same records. Both limit operators to
 * an inclusive From..To range.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using ObneDex.Reports.Model;
using ObneDex.Reports.Properties;
using GalleMex.Offset.Impl;

namespace ObneDex.Reports.Generators
{
    /// <summary>
    /// Per-operator product sales of the month (umsM counters), operator numbers 1 to 83; the month
    /// version of report 9401, offered only when the register keeps monthly totals.
    /// </summary>
    public class RptGenerator9402 : ReportGenerator
    {
        /// <summary>
        /// Sets the description once, with X and Z combined as flags so that one generator serves
        /// both kinds of run.
        /// </summary>
        public RptGenerator9402()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(
                9402,
                Resources.TxtRpt9402Desc,
                ReportDataType.X | ReportDataType.Z,
                1,
                83));
        }

        /// <summary>
        /// InitDataEntry runs before FormatTxtRptDate because the date caption is formatted from
        /// the entry it has filled. The other captions come from resources, and Generate later
        /// replaces TxtGesamt.
        /// </summary>
        private RptDataEntry940x CreateDataEntry(ReportGeneratorParams parameters)
        {
            RptDataEntry940x entry = new RptDataEntry940x();
            InitDataEntry(entry, parameters);
            entry.PpkTexts.TxtRptDate = FormatTxtRptDate(entry);
            entry.PpkTexts.TxtNummer = Resources.TxtNummer;
            entry.PpkTexts.TxtUmzatz = Resources.TxtUmsatz;
            entry.PpkTexts.TxtAnzahl = Resources.TxtAnzahl;
            entry.PpkTexts.TxtGesamt = Resources.TxtGesamt;
            return entry;
        }

        /// <summary>
        /// Generate throws unless this returns true. The register must pass the base check, and its
        /// software flag at the berMonat offset must be set.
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

        /// <summary>
        /// CanGenerate is checked again, so a direct call that bypasses the offer still fails with
        /// InvalidOperationException. Fields are read by moving CurrentRecord cursors on the shared
        /// memory accessors, so each value must be read right after its cursor is set and before
        /// the next move.
        /// </summary>
        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            if (!CanGenerate(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptNotAllowed);
            }

            // Initialisierung
            RptDataEntry940x entry = CreateDataEntry(parameters);

            MemFa fa = accessors.MemFa;
            MemKeR ke = accessors.MemKeR;
            MemPluR wg = accessors.MemPluR;
            MemPpkR ppk = accessors.MemPpkR;
            // This register-wide option only takes effect together with the entry's own
            // RptZeroSkip; see the test in the product loop.
            bool skipEmptyPlu = fa.dawAllgBer[accessors.OffsetManager.GetOffsetItem<Offset_DAW_BER>().zeroSkipWgPluBer];

            // Replaces the resource caption set in CreateDataEntry with the total text stored in
            // register memory.
            entry.PpkTexts.TxtGesamt = ReportText.Normalize(fa.gesamt_str);

            // Both tables are fetched once. Their order sets the order of operators in the result
            // and the order of products under each operator.
            MemPpkR.KE_PPK_REF[] kePpkRefs = ppk.GetKePpkRef();
            MemPpkR.PLU_PPK_REF[] pluPpkRefs = ppk.GetPluPpkRef();

            for (int i = 0; i < kePpkRefs.Length; i++)
            {
                uint keNr = (uint)kePpkRefs[i].KeNr;
                // The range is inclusive: with From 5 and To 10, operators 5 to 10 are kept and
                // operators 4 and 11 are skipped.
                if ((entry.RptFrom > keNr) || (entry.RptTo < keNr))
                {
                    continue;
                }

                // Operator numbers start at 1 and records start at 0, so operator 1 is record 0.
                // The heading name is read from this record.
                ke.CurrentRecord = (int)keNr - 1;
                KePpk kePpk = new KePpk();
                kePpk.Bediener = String.Format("Bediener {0}: {1}", keNr, ReportText.Normalize(ke.kePrg_name_str));

                for (int j = 0; j < pluPpkRefs.Length; j++)
                {
                    uint pluNr = pluPpkRefs[j].PluNr;
                    // Positions the product cursor by looking up the product number. The product
                    // text is read from that record further down.
                    wg.CurrentRecord = wg.Find(0, pluNr);
                    // Counter records are grouped per operator, and each group is fa.ppkPluAnz
                    // records long. With KePpkPos 2, ppkPluAnz 50 and PluPpkPos 7, the record is 2
                    // * 50 + 7 = 107.
                    ppk.CurrentRecord = (kePpkRefs[i].KePpkPos * fa.ppkPluAnz) + pluPpkRefs[j].PluPpkPos;
                    decimal pluUms = ppk.umsM_btr;
                    decimal pluAnz = ppk.umsM_anz;

                    // A line is dropped only when both zero-skip options are on and both amount
                    // and count are zero. A line with count 3 and amount 0.00 is still listed.
                    if (entry.RptZeroSkip && skipEmptyPlu && (pluUms == 0.00m) && (pluAnz == 0.00m))
                    {
                        continue;
                    }

                    PluPpk pluPpk = new PluPpk();
                    pluPpk.PluNr = (int)pluNr;
                    pluPpk.PluTxt = ReportText.Normalize(wg.text1_str);
                    pluPpk.PluAnz = pluAnz;
                    pluPpk.PluUms = pluUms;
                    kePpk.PluPpkItems = ReportArray.Add(kePpk.PluPpkItems, pluPpk);
                }

                // Each operator in range is appended, even when all of its product lines were
                // skipped.
                entry.KePpkItems = ReportArray.Add(entry.KePpkItems, kePpk);
            }

            return entry;
        }

        /// <summary>
        /// Zeroes the monthly count and amount of every product for each operator in the parameter
        /// range. The zero-skip options play no part here, so lines hidden in the report are
        /// cleared as well. Throws when CanClearTotals returns false.
        /// </summary>
        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!CanClearTotals(accessors, parameters))
            {
                throw new InvalidOperationException(Resources.ErrRptClearTotalsNotAllowed);
            }

            MemFa fa = accessors.MemFa;
            MemPpkR ppk = accessors.MemPpkR;

            MemPpkR.KE_PPK_REF[] kePpkRefs = ppk.GetKePpkRef();
            MemPpkR.PLU_PPK_REF[] pluPpkRefs = ppk.GetPluPpkRef();
            for (int i = 0; i < kePpkRefs.Length; i++)
            {
                uint keNr = (uint)kePpkRefs[i].KeNr;
                // The range is taken from the parameters directly, with the same inclusive test as
                // in Generate.
                if ((parameters.RptFrom > keNr) || (parameters.RptTo < keNr))
                {
                    continue;
                }

                for (int j = 0; j < pluPpkRefs.Length; j++)
                {
                    // Uses the same record arithmetic as Generate, so the report and the reset
                    // address the same counters.
                    ppk.CurrentRecord = (kePpkRefs[i].KePpkPos * fa.ppkPluAnz) + pluPpkRefs[j].PluPpkPos;
                    ppk.umsM_anz = 0m;
                    ppk.umsM_btr = 0m;
                    // Called after both fields of a record are zeroed and before the cursor moves
                    // to the next record.
                    ppk.UpdateCs();
                }
            }
        }
    }
}
