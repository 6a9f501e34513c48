namespace ObneDex.Common.ModuleNotify {
  /// <summary>
  /// What a module notification tells; ReportsCreated carries the newly saved reports.
  /// </summary>
  public enum ModuleNotifyType {
    Unknown,
    ReportsCreated,
  }

  public delegate void NotifyEventHandler(object sender, ModuleNotifyEventArgs e);
}
