namespace ObneDex
{
  /// <summary>
  /// The panels of the task bar, as MainForm.TrySelectTaskPanel selects them.
  /// </summary>
  public enum TaskPanel
  {
    Start,
    Stores,
    Tweaker,
    Fields,
    Errors,
  }

  /// <summary>
  /// Which reports a filter shows: X, Z, both, series, or journal reports.
  /// </summary>
  public enum ReportMode
  {
    X,
    Z,
    XZ,
    Serie,
    JournalReport,
  }

  /// <summary>
  /// What happens to received reports. The single and the series report pages name the same three
  /// actions differently, so the other names are aliases.
  /// </summary>
  public enum ReportAfterReceiveAction
  {
    SAVE,
    SAVE_AND_PRINT,
    SAVE_AND_PREVIEW,
    SaveReportOnly = SAVE,
    PrintReport = SAVE_AND_PRINT,
    SaveReportAndPreview = SAVE_AND_PREVIEW,
    SaveAndPreview = SAVE_AND_PREVIEW,
  }
}
