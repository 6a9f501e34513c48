/*
 * Command that activates the report explorer page in the shared page container.
 */
using Cis;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Cmd 
{
  public class ReportsExploreReports : ReportsCommandBase 
  {
    public override void  Execute()
    {
      UiPagesContainer.ActivatePage(ReportUiPages.ReportExplorer);
    }
  }
}
