using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ObneDex
{
  /// <summary>
  /// Checks what the program needs before the main window is built.
  /// </summary>
  public class Prerequisites
  {
    /// <summary>
    /// The language of the program's own resources.
    /// </summary>
    public static string StandardCulture = "de";

    /// <summary>
    /// The languages with a translation beside the program: a folder named after the culture that
    /// holds the program's satellite resources (for example en\ObneDex.resources.dll).
    /// </summary>
    public static IEnumerable<string> TranslatedCultures
    {
      get
      {
        string folder = Path.GetDirectoryName(typeof(Prerequisites).Assembly.Location);
        string resources = Path.GetFileNameWithoutExtension(typeof(Prerequisites).Assembly.Location) + ".resources.dll";
        return Directory.GetDirectories(folder)
          .Where(d => File.Exists(Path.Combine(d, resources)))
          .Select(d => Path.GetFileName(d))
          .Where(name => name != StandardCulture && IsCultureName(name))
          .OrderBy(name => name)
          .ToArray();
      }
    }

    private static bool IsCultureName(string name)
    {
      try { System.Globalization.CultureInfo.GetCultureInfo(name); return true; }
      catch (ArgumentException) { return false; }
    }

    /// <summary>
    /// A language without a translation falls back to the standard language, so the culture set
    /// at start always exists.
    /// </summary>
    public void CheckLanguageVersion()
    {
      string language = World.Settings.Language;
      if (language != StandardCulture && !TranslatedCultures.Contains(language))
      {
        Cis.Log.Trace("Language not available", language);
        World.Settings.Language = StandardCulture;
      }
    }
  }
}
