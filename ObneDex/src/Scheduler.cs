using System;

namespace ObneDex
{
  /// <summary>
  /// State of the unattended job runs of the reports scheduler. While a task runs, transfers report
  /// their errors here instead of showing them.
  /// </summary>
  public static class Scheduler
  {
    /// <summary>
    /// True while the scheduler's timer is running.
    /// </summary>
    public static bool Activ;
    /// <summary>
    /// True while one scheduled task is executed.
    /// </summary>
    public static bool TaskRunning;
    public static bool Canceled;
    public static int RepeatCount;
    /// <summary>
    /// The error of the running task, if any.
    /// </summary>
    public static Exception Exception;

    /// <summary>
    /// The message of the task's error, or an empty string when there is none.
    /// </summary>
    public static string GetErrorMessage()
    {
      if (Exception == null)
        return string.Empty;
      return Exception.Message;
    }
  }
}
