namespace ObneDex.Reports
{
  /// <summary>
  /// The kind of a scheduled job. The jobs editor stores its combo index (0 series report, 1 backup
  /// "(Backup)", 2 store import, 3 store export of an INO), so the first four values follow the
  /// combo; the scheduler's names are aliases of the same jobs.
  /// </summary>
  public enum JobType
  {
    ReportConsole = 0,
    Backup = 1,
    StoreImport = 2,
    StoreExport = 3,
    Report = ReportConsole,
    Restore = StoreImport,
    SyncAll = StoreExport,
  }
}
