/*
 * Declares report generator 100 with its resource description for the X and Z data types; Generate
 * returns null and ClearTotals leaves all data unchanged, so neither reads the accessors.
 */
using ObneDex.Reports.Model;
using GalleMex.Accessor;
using GalleMex.Accessor.Impl;

namespace ObneDex.Reports.Generators
{
    public class DasiGenerator100 : ReportGenerator
    {
        public DasiGenerator100()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(
                100,
                Properties.Resources.TxtRpt100Desc,
                ReportDataType.X | ReportDataType.Z));
        }

        public override ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            return null;
        }

        public override void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
        }
    }
}
