/*
 * Report 6102 gets its own number, description and X and Z data types, and takes all other
 * behavior from RptGenerator5102.
 */
using ObneDex.Reports.Model;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator6102 : RptGenerator5102
    {
        public RptGenerator6102()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(6102, Properties.Resources.TxtRpt6102Desc,
                              ReportDataType.X | ReportDataType.Z, 1, 250));
        }
    }
}
