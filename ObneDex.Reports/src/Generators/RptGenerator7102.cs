/*
 * Report 7102 gets its own number, description and X and Z data types, and takes all other
 * behavior from RptGenerator5102.
 */
using ObneDex.Reports.Model;

namespace ObneDex.Reports.Generators
{
    public class RptGenerator7102 : RptGenerator5102
    {
        public RptGenerator7102()
        {
            InitGeneratorDesc(new ReportGeneratorDesc(7102, Properties.Resources.TxtRpt7102Desc,
                              ReportDataType.X | ReportDataType.Z, 1, 250));
        }
    }
}
