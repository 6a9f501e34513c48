using System;
using System.Collections.Generic;
using System.IO;

namespace ObneDex.Tools
{
  /// <summary>
  /// Reads and writes single values of an INI file ("[Section]" lines followed by "Key=Value"
  /// lines). Section and key names are compared without regard to case.
  /// </summary>
  public static class IniFile
  {
    /// <summary>
    /// Returns the value, or an empty string when the file, the section or the key is missing.
    /// </summary>
    public static string IniReadValue(string path, string section, string key)
    {
      if (!File.Exists(path))
        return string.Empty;
      string current = null;
      foreach (string raw in File.ReadAllLines(path))
      {
        string line = raw.Trim();
        if (line.StartsWith("[") && line.EndsWith("]"))
          current = line.Substring(1, line.Length - 2).Trim();
        else if (current != null && string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
        {
          int eq = line.IndexOf('=');
          if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
            return line.Substring(eq + 1).Trim();
        }
      }
      return string.Empty;
    }

    /// <summary>
    /// Sets the value, replacing an existing key and adding the section or the key when missing;
    /// all other lines are kept.
    /// </summary>
    public static void IniWriteValue(string path, string section, string key, string value)
    {
      List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
      string current = null;
      int sectionEnd = -1;
      for (int i = 0; i < lines.Count; i++)
      {
        string line = lines[i].Trim();
        if (line.StartsWith("[") && line.EndsWith("]"))
        {
          current = line.Substring(1, line.Length - 2).Trim();
          if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
            sectionEnd = i + 1;
          continue;
        }
        if (current == null || !string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
          continue;
        int eq = line.IndexOf('=');
        if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
        {
          lines[i] = key + "=" + value;
          File.WriteAllLines(path, lines.ToArray());
          return;
        }
        if (line.Length > 0)
          sectionEnd = i + 1;
      }
      if (sectionEnd < 0)
      {
        lines.Add("[" + section + "]");
        sectionEnd = lines.Count;
      }
      lines.Insert(sectionEnd, key + "=" + value);
      File.WriteAllLines(path, lines.ToArray());
    }
  }
}
