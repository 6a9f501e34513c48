/*
 * Dialog for choosing the interface language. On load it lists the standard culture and each
 * translated culture, then preselects the one whose name matches the stored language. Confirming a
 * different culture stores it in the settings and in settings.ini under Startup/Language. It then
 * asks the application to exit and starts a new instance of the executable.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Cis;

namespace ObneDex
{
  public partial class CultureSelector : Form
  {
    #region Constructors

    public CultureSelector()
    {
      InitializeComponent();
    }

    #endregion Constructors

    #region Events

    private void CultureSelector_Load(object sender, EventArgs e)
    {
      DirectoryInfo executableDir = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath));
      cCultures.Items.Add(new CultureInfo(Prerequisites.StandardCulture));

      foreach (string cultureName in Prerequisites.TranslatedCultures)
        cCultures.Items.Add(new CultureInfo(cultureName));

      // If no listed culture matches the stored name, nothing is preselected, and OK does nothing
      // until the user picks one.
      foreach (CultureInfo culture in cCultures.Items)
        if (culture.Name == World.Settings.Language) cCultures.SelectedItem = culture;
    }

    private void cOk_Click(object sender, EventArgs e)
    {
      if (cCultures.SelectedItem == null) return;
      string newCulture = ((CultureInfo)cCultures.SelectedItem).Name;
      if (newCulture != World.Settings.Language)
      {
        try
        {
          World.Settings.Language = newCulture;
          Tools.IniFile.IniWriteValue(Application.StartupPath + "\\settings.ini", "Startup", "Language", newCulture);
          // Exit is requested before the new process starts. A failure in either step is only
          // traced, and the dialog still closes with OK.
          Application.Exit();

          // Start a new instance of the application
          Process.Start(new ProcessStartInfo
          {
            UseShellExecute = false,
            FileName = Application.ExecutablePath,
          });
        }
        catch (Exception ex)
        {
          Log.Trace(String.Format("Cannot restart application.\n{0}", ex.Message)); ;
        }
      }
      this.DialogResult = DialogResult.OK;
    }

    #endregion Events
  }
}
