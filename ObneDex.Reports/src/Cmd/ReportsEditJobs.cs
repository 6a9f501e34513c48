/*
 * Command that activates the jobs editor page in the shared page container.
 */
using Cis;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Cmd 
{
  public class ReportsEditJobs : ReportsCommandBase 
  {
    public override void  Execute()
    {
      UiPagesContainer.ActivatePage(ReportUiPages.JobsEditor);
    }
  }
}
