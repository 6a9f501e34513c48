/*
 * Command that activates the series editor page in the shared reports page container.
 */
using Cis;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Cmd 
{
  public class ReportsEditChains : ReportsCommandBase 
  {
    public override void  Execute()
    {
      UiPagesContainer.ActivatePage(ReportUiPages.SeriesEditor);
    }
  }
}
