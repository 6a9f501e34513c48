/*
 * Command that activates the series reports page in the shared reports page container.
 */
using Cis;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Cmd 
{
  public class ReportsCreateSeriesReports : ReportsCommandBase 
  {
    public override void  Execute()
    {
      UiPagesContainer.ActivatePage(ReportUiPages.SeriesReports);
    }
  }
}
