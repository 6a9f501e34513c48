/*
 * Command that activates the single Z reports page in the shared page container.
 */
using Cis;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Cmd 
{
  public class ReportsCreateSingleReportsZ : ReportsCommandBase 
  {
    public override void  Execute()
    {
      UiPagesContainer.ActivatePage(ReportUiPages.SingleReportsZ);
    }
  }
}
