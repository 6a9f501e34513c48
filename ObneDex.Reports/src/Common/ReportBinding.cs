/*
 * Binds a LocalReport to a set of report data. AddDataSource turns the parameters' data entry into
 * view entries and clears the report first. If there is at least one entry, it binds the whole
 * list as one data source named after the first entry's runtime type, picks the embedded RDLC
 * layout from that same type, and sets four text parameters. An empty list leaves the report with
 * no data source and no layout. The wrapped report is fixed at construction and reused on every
 * call.
 */
using Microsoft.Reporting.WinForms;

namespace ObneDex.Reports.Common
{
    public sealed class ReportBinding
    {
        #region Members

        private readonly LocalReport _report;
        #endregion
        #region Constructor

        public ReportBinding(LocalReport report)
        {
            _report = report;
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Matches a view entry type to its embedded RDLC resource name by exact type equality, so
        /// a subclass of a listed type does not match. Any unlisted type returns null, which leaves
        /// the report without a layout even though its data source is set.
        /// </summary>
        private string GetReportEmbeddedResource(System.Type viewType)
        {
            if (viewType == typeof(Model.RptViewEntry1x00))
                return "ObneDex.Reports.Resources.Report1x00.rdlc";
            if (viewType == typeof(Model.RptViewEntry1900))
                return "ObneDex.Reports.Resources.Report1900.rdlc";
            if (viewType == typeof(Model.RptViewEntry2x00))
                return "ObneDex.Reports.Resources.Report2x00.rdlc";
            if (viewType == typeof(Model.RptViewEntry2900))
                return "ObneDex.Reports.Resources.Report2900.rdlc";
            if (viewType == typeof(Model.RptViewEntry310x))
                return "ObneDex.Reports.Resources.Report310x.rdlc";
            if (viewType == typeof(Model.RptViewEntry410x))
                return "ObneDex.Reports.Resources.Report410x.rdlc";
            if (viewType == typeof(Model.RptViewEntry510x))
                return "ObneDex.Reports.Resources.Report510x.rdlc";
            if (viewType == typeof(Model.RptViewEntry810x))
                return "ObneDex.Reports.Resources.Report810x.rdlc";
            if (viewType == typeof(Model.RptViewEntry910x))
                return "ObneDex.Reports.Resources.Report910x.rdlc";
            if (viewType == typeof(Model.RptViewEntry940x))
                return "ObneDex.Reports.Resources.Report940x.rdlc";
            if (viewType == typeof(Model.RptViewEntry0x200))
                return "ObneDex.Reports.Resources.Report0x200.rdlc";
            if (viewType == typeof(Model.RptViewEntry1000x))
                return "ObneDex.Reports.Resources.Report1000x.rdlc";
            if (viewType == typeof(Model.RptViewEntry1100x))
                return "ObneDex.Reports.Resources.Report1100x.rdlc";
            if (viewType == typeof(Model.RptViewEntry1200x))
                return "ObneDex.Reports.Resources.Report1200x.rdlc";
            if (viewType == typeof(Model.RptViewEntry1300x))
                return "ObneDex.Reports.Resources.Report1300x.rdlc";
            if (viewType == typeof(Model.RptViewEntry1400x))
                return "ObneDex.Reports.Resources.Report1400x.rdlc";
            if (viewType == typeof(Model.RptViewEntry1500x))
                return "ObneDex.Reports.Resources.Report1500x.rdlc";
            return null;
        }
        #endregion
        #region Public methods

        public void AddDataSource(Generators.ReportGeneratorParams rptParam)
        {
            // Calls GetViewEntries once, and that list becomes the data source value. Header texts
            // and business date come straight from the same parameters.
            AddDataSource(_report, rptParam.DataEntry.GetViewEntries(), rptParam.Header1, rptParam.Header2, rptParam.BusinessDate);
        }

        private void AddDataSource(LocalReport report, System.Collections.Generic.List<Model.ReportViewEntry> viewEntries,
                                   string rptHeader1, string rptHeader2, System.DateTime rptBusinessDate)
        {
            // Clearing the data sources and the layout before the count check means a reused
            // report never keeps the previous binding, even when the new list is empty.
            report.DataSources.Clear();
            report.ReportEmbeddedResource = null;
            if (viewEntries.Count > 0)
            {
                // Only the first entry decides the data source name, the display name and the
                // layout, so the whole list is bound under that one type.
                Model.ReportViewEntry viewEntry = viewEntries[0];
                System.Type viewType = viewEntry.GetType();
                ReportDataSource rptDataSource = new ReportDataSource();
                // The data source name is the full type name with dots turned into underscores,
                // e.g. ObneDex.Reports.Model.RptViewEntry940x gives
                // ObneDex_Reports_Model_RptViewEntry940x, which must match the dataset name in
                // the RDLC.
                rptDataSource.Name = viewType.ToString().Replace('.', '_');
                rptDataSource.Value = viewEntries;
                report.DisplayName = viewEntry.RptDesc;
                report.DataSources.Add(rptDataSource);
                report.ReportEmbeddedResource = GetReportEmbeddedResource(viewType);
                // These names must match the parameters declared in the RDLC. The business date
                // uses DateTime.ToString(), so its format follows the current culture.
                report.SetParameters(new[]
                {
                    new ReportParameter("TxtRptHeader1", rptHeader1),
                    new ReportParameter("TxtRptHeader2", rptHeader2),
                    new ReportParameter("TxtRptBusinessDate", rptBusinessDate.ToString()),
                    new ReportParameter("TxtRptPageNo", ObneDex.Reports.Properties.Resources.TxtRptPageNo),
                });
            }
        } 
        #endregion
    }
}
