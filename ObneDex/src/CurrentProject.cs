/*
 * Holds the current project's file name for the whole application. It derives a per-project
 * working directory under the temp data path. Setting Filename rebuilds that directory and raises
 * OnProjectChanged with both values. Both BuildWorkingDir overloads overwrite one shared field.
 */
using System;
using System.IO;

namespace ObneDex
{
  public static class CurrentProject
  {
    #region Felder

    #region private

    private static string filename = String.Empty;
    private static string workingDirectory = String.Empty;

    #endregion private

    #region public

    public static string Filename
    {
      get { return filename; }
      set 
      { 
        filename = value;
        DoOnProjectChanged(new ProjectChangedArgs(BuildWorkingDir(), filename));
      }
    }

    public static string WorkingDirectory
    {
      get 
      {
        // The path is rebuilt on every read. An empty string is returned while the folder does not
        // exist on disk.
        BuildWorkingDir();

        if (Directory.Exists(workingDirectory))
          return workingDirectory;
        else
          return string.Empty;
      }
    }

    #endregion public

    #endregion Felder

    #region Methoden

    #region Ereignisse

    public static event EventHandler<ProjectChangedArgs> OnProjectChanged
    {
      add { handlerProjectChanged += value; }
      remove { handlerProjectChanged -= value; }
    }

    #endregion Ereignisse

    #endregion Methoden
    /// <summary>
    /// Here filename only decides whether a path is built; the project name is read from
    /// World.Settings.LastInoFile. Example: TempDataPath "C:\Temp\" and "Shop.ino" give
    /// "C:\Temp\Shop\". The parts are joined by plain concatenation, so TempDataPath needs a
    /// trailing separator.
    /// </summary>
    private static string BuildWorkingDir()
    {
      if (filename != String.Empty)
      {
        string inoTempPath = World.Settings.TempDataPath;
        string projectName = Path.GetFileNameWithoutExtension(World.Settings.LastInoFile);

        workingDirectory = inoTempPath + projectName + "\\";
      }
      else
        workingDirectory = String.Empty;

      return workingDirectory;
    }

    public static string BuildWorkingDir(string filename)
    {
      if (filename != String.Empty)
      {
        string inoTempPath = World.Settings.TempDataPath;
        string projectName = Path.GetFileNameWithoutExtension(filename);

        workingDirectory = inoTempPath + projectName + "\\";
      }
      else
        workingDirectory = String.Empty;

      return workingDirectory;
    }

    #region Events

    private static event EventHandler<ProjectChangedArgs> handlerProjectChanged;

    private static void DoOnProjectChanged(ProjectChangedArgs e)
    {
      try
      {
        if (handlerProjectChanged != null)
        {
          // The sender is Type.Missing. An exception from a handler is swallowed, and any handlers
          // after it in the invocation list are then not called.
          handlerProjectChanged(Type.Missing, e);
        }
      }
      catch
      {
      }
    }

    #endregion Events

  }
  
  #region ProjectChangedArgs

  /// <summary>
  /// Carries the working directory and file name computed when Filename was set; both are read-only
  /// after construction.
  /// </summary>
  public class ProjectChangedArgs : EventArgs
  {
    #region Felder

    #region private

    private string filename = String.Empty;
    private string workingDirectory = String.Empty;

    #endregion private

    #region Eigenschaften

    public string Filename
    {
      get { return filename; }
    }

    public string WorkingDirectory
    {
      get { return workingDirectory; }
    }

    #endregion Eigenschaften

    #endregion Felder

    #region Konstruktoren

    public ProjectChangedArgs(string workingDirectory, string filename)
    {
      this.workingDirectory = workingDirectory;
      this.filename = filename;
    }

    #endregion Konstruktoren

  }

  #endregion ProjectChangedArgs
}
