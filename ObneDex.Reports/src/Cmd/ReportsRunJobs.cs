/*
 * Command that opens the scheduler view and, only when asked, starts its timer.
 */
using System;
using Cis;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Cmd 
{
  public class ReportsRunJobs : ReportsCommandBase 
  {
    public override void  Execute()
    {
      SchedulerView schedulerView =
        (SchedulerView)UiPagesContainer.ActivatePage(ReportUiPages.SchedulerView);

      if (schedulerView != null)
      {
        // Start timer?
        bool startTimer = false; 
        // The timer starts only if the first argument equals the string "Start" exactly; with no
        // arguments or any other value, the view just opens.
        if (Arguments != null && Arguments.Length > 0)
          startTimer = object.Equals(Arguments[0], "Start");

        // Run...
        if (startTimer)
          schedulerView.TimerStart();
      }
    }
  }
}
