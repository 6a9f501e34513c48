/*
 * A report generator that takes any report number, stores a ReportGenerators collection and
 * registers a description built from TxtRptChainDesc with that number, for both X and Z data.
 * Generate and ClearTotals throw on every call.
 */
namespace ObneDex.Reports.Generators
{
    using System;
    using GalleMex.Accessor;
    using ObneDex.Reports.Model;
    using ObneDex.Reports.Properties;

    /// <summary>
    /// Not yet implemented
    /// </summary>

    public class RptGeneratorChain : ReportGenerator
    {
        private ReportGenerators _generators;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="generators"></param>
        /// <param name="rptNumber"></param>

        public RptGeneratorChain(ReportGenerators generators, int rptNumber)
        {
            _generators = generators;
            // The number is inserted into the TxtRptChainDesc format string, so that resource must
            // hold a {0} placeholder to show it.
            InitGeneratorDesc(new ReportGeneratorDesc(rptNumber, String.Format(Resources.TxtRptChainDesc, rptNumber),
                ReportDataType.X | ReportDataType.Z));
        }


        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
