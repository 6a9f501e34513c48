/*
 * Builds the group financial report of all registers: for each MemFsk record it makes one register
 * block, lists it in the entry and sums it into a group block that is appended last. The report is
 * refused when aplAnz is 1. Because CanClearTotals always returns false, a Z run only carries the
 * not-cleared remark.
 */
using System;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;
using ObneDex.Reports.Model;


namespace ObneDex.Reports.Generators
{
    /// <summary>
    /// Group report over all registers for the day, built on the 10001 generator as 10042 is on
    /// 10002; totals are never cleared by this report.
    /// </summary>
    public class RptGenerator10041 : RptGenerator10001
    {
        #region Constructor

        public RptGenerator10041()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(10041,
                                                      Properties.Resources.TxtRpt10041Desc,
                                                      ReportDataType.X | ReportDataType.Z,
                                                      1,
                                                      15));
        }
        #endregion
        #region Public methods

        public override bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            if (!base.CanGenerate(accessors, parameters)) return false;

            MemFa memFa = accessors.MemFa;
            // Only a value of exactly 1 blocks the report; any other count, zero included, passes
            // this check.
            if (memFa.aplAnz == 1) return false; 
            return true;
        }

        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters,
                                                 params object[] optional)
        {
            if (!CanGenerate(accessors, parameters)) throw new InvalidOperationException(Properties.Resources.ErrRptNotAllowed);
            RptDataEntry1000x rptDataEntry = CreateDataEntry(parameters);

            MemFa memFa = accessors.MemFa;
            MemRa memRa = accessors.MemRa;
            // Always false here, so every Z run gets the not-cleared remark and AddFiAllgBerNr
            // receives false.
            bool canClearTotals = CanClearTotals(accessors, parameters);
            if (!canClearTotals && parameters.RptDataType == ReportDataType.Z)
                rptDataEntry.RptRem = Properties.Resources.TxtRptNotClearTotals;

            AddFiAllgBerNr(rptDataEntry, canClearTotals, memFa, memRa);

            MemWhF memWhF = accessors.MemWhF;
            MemFsk memFsk = accessors.MemFsk;
            MemAplR memAplR = accessors.MemAplR;
            FiKasse mainFiKasse = new FiKasse();
            mainFiKasse.Kasse = Properties.Resources.TxtGruppenbericht;
            
            for (int i = 0; i < memFsk.Anz; i++)
            {
                memFsk.CurrentRecord = i;
                // memAplR is moved to the same index as memFsk before GenerateFiKasse reads both,
                // so each register block pairs matching records.
                memAplR.CurrentRecord = memFsk.CurrentRecord;
                FiKasse fRec = GenerateFiKasse(rptDataEntry, memFa, memWhF, memFsk, memAplR);
                // The register block is summed into the group block before it is listed, so the
                // group ends up holding the sum of every register.
                rptDataEntry.SummarizeFiKasse(mainFiKasse, fRec);
                rptDataEntry.FiKasseItems = ReportArray.Add(rptDataEntry.FiKasseItems, fRec);
                // Incremented once for each register.
                mainFiKasse.Index++;
            }
            // The group block goes last. With no MemFsk records, the entry holds only this group,
            // with nothing summed into it.
            rptDataEntry.FiKasseItems = ReportArray.Add(rptDataEntry.FiKasseItems, mainFiKasse);
            return rptDataEntry;
        }


        public override bool CanClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            return false;
        }
        #endregion
    }
}
