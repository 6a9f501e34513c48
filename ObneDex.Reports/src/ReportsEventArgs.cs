/*
 * Declares the callback signatures for selecting reports and applying a report filter.
 */
namespace ObneDex.Reports
{
    public delegate void ReportsSelectedEventHandler(object sender, ReportsSelectedEventArgs e);

    public delegate void ReportFilterApplyEventHandler(object sender, ReportFilterApplyEventArgs e);
}
