/*
 * Edits the list of scheduled jobs stored in scheduler.xml in the report settings folder, with one
 * grid row per job. Activate loads the file once into the grid and fills the store list. Selecting
 * a row copies its job into the edit controls. Each control's change handler then writes the new
 * value into that row's job and calls SaveJobs, which rewrites the whole file from the grid in row
 * order. The shared field _jobGridRow gates this: it stays null while the controls are being
 * filled, so the change events raised by filling them do not write back or save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ObneDex;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using Divelements.SandGrid.Specialized;
using Cis;
using Cis.Text;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports
{
  public partial class JobsEditor : UserControl, IActivate
  {
    /// <summary>
    /// Import/export job parameters that match no file in any store's InoNames, without duplicates.
    /// LoadJobParams rebuilds this list, and FillParamWithInoFiles puts these entries first so such
    /// jobs can still show their parameter.
    /// </summary>
    List<string> _fileNames = new List<string>();
    /// <summary>
    /// Store list. Activate fills cStoreName in the same order as Items, so a combo index is also
    /// an index into Items.
    /// </summary>
    SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;
    /// <summary>
    /// Row whose job the controls currently edit. It is null while nothing is selected and while
    /// cJobsGrid_SelectionChanged fills the controls.
    /// </summary>
    JobGridRow _jobGridRow = null;
    /// <summary>
    /// Parameter value a Backup job stores when checkBox_WithDate is checked. An unchecked box
    /// stores the empty string instead.
    /// </summary>
    private string withDateStr = "(Backup)";
    public JobsEditor()
    {
      InitializeComponent();

      // The date checkbox stays hidden and disabled until UpdateJobParam and the selection handler
      // meet a Backup job.
      this.checkBox_WithDate.Visible = false;
      this.checkBox_WithDate.Enabled = false;
    }

    /// <summary>
    /// Reads scheduler.xml and returns its jobs, or null when the file does not exist. Along the
    /// way it completes each job's parameter path and store name, and collects unknown .ino files
    /// into _fileNames.
    /// </summary>
    List<JobParamEx> LoadJobParams()
    {
      _fileNames.Clear();
      List<JobParamEx> jobParams = null;

      // The settings path is joined without a separator, so ReportSettingsPath must already end
      // with one.
      string fileName = World.Settings.ReportSettingsPath + "scheduler.xml";
      if (File.Exists(fileName))
      {
        jobParams = JobLoader.LoadJobs( fileName );

        foreach (JobParamEx jobParam in jobParams)
        {
          if ((jobParam.JobType == JobType.StoreImport)
            || (jobParam.JobType == JobType.StoreExport))
          {
            // A bare import/export name is expanded to a full path. For example, "north" becomes
            // ReportSettingsPath + "north.ino". This lets it compare equal to an InoNames FullPath
            // below.
            if (!Path.HasExtension(jobParam.Parameter))
              jobParam.Parameter = string.Format("{0}{1}.ino",
                World.Settings.ReportSettingsPath, jobParam.Parameter);
          }

          bool found = false;
          // StoreName is cleared and then taken from the first store whose address occurs inside
          // the job's IpAddress. If no store matches, it stays empty.
          jobParam.StoreName = string.Empty;
          for (int i = 0; i < _settingsPresenter.Items.Count; ++i)
          {
            SettingsItem settings = _settingsPresenter.Items[i];

            if (String.IsNullOrEmpty(jobParam.StoreName) &&
              jobParam.IpAddress.Contains( settings.StoreAddress ) )
            {
              jobParam.StoreName = settings.StoreName;
            }

            if ((jobParam.JobType == JobType.StoreImport) ||
              (jobParam.JobType == JobType.StoreExport))
            {
              if (!found)
              {
                for (int j = 0; j < settings.InoNames.Count; j++)
                {
                  if (jobParam.Parameter.Equals(settings.InoNames[j].FullPath))
                  {
                    found = true;
                    break;
                  }
                }
              }
            }
          }

          if ((jobParam.JobType == JobType.StoreImport) ||
            (jobParam.JobType == JobType.StoreExport))
          {
            if (!found)
            {
              // The list is only added to when the path is not already in it, so each unknown path
              // appears once.
              if (!_fileNames.Exists(
                delegate(string match) { return match.Equals(jobParam.Parameter); }
                ))
                _fileNames.Add(jobParam.Parameter);
            }
          }
        }
      }
      return jobParams;
    }

    #region IActivate Members

    /// <summary>
    /// Loads jobs only while the grid is empty, so returning to this view keeps the rows already
    /// shown. The store list is rebuilt on every call because store settings may have changed in
    /// between.
    /// </summary>
    public void Activate()
    {
      Parent.Text = Resources.strJobsEditorTitle;

      World.View.TaskBar.HideBar();

      List<JobParamEx> jobParams = null;
      if (cJobsGrid.Rows.Count == 0)
      {
        jobParams = LoadJobParams();
      }

      cStoreName.BeginUpdate();
      int cStoreNameIndex = cStoreName.SelectedIndex;
      cStoreName.Items.Clear();
      for (int i = 0; i < _settingsPresenter.Items.Count; ++i)
      {
        SettingsItem settings = _settingsPresenter.Items[i];
        cStoreName.Items.Add( String.Format( "{0} - {1}", settings.StoreName, settings.StoreAddress ) );
      }
      // The previous selection is restored only while it is still in range. A previous index of -1
      // passes the test and leaves nothing selected.
      if (cStoreNameIndex < cStoreName.Items.Count)
        cStoreName.SelectedIndex = cStoreNameIndex;
      cStoreName.EndUpdate();

      UpdateJobParam();

      if (cJobsGrid.Rows.Count == 0)
      {
        if (jobParams != null)
        {
          foreach (JobParamEx jobParam in jobParams)
            cJobsGrid.Rows.Add(new JobGridRow(jobParam));
        }
        // Called directly because adding rows does not select one. With no selection, the edit
        // controls end up disabled.
        cJobsGrid_SelectionChanged(null, null);
      }

      checkBox_SendToAccountArchive.Enabled = true;
    }

    public void DeActivate()
    {
    }

    #endregion

    /// <summary>
    /// Writes every grid row's job, in grid order, over scheduler.xml. Row order therefore becomes
    /// the job order in the file. The current row's Update is called first.
    /// </summary>
    private void SaveJobs()
    {
      if (_jobGridRow != null)
        _jobGridRow.Update();

      string fileName = World.Settings.ReportSettingsPath + "scheduler.xml";
      List<JobParamEx> jobParams = new List<JobParamEx>();
      foreach (JobGridRow gridRow in cJobsGrid.Rows)
        jobParams.Add(gridRow.JobParam);

      XmlFileSerializer.Serialize(jobParams, typeof(List<JobParamEx>), fileName);
    }

    private void cNew_Click(object sender, EventArgs e)
    {
      // While the scheduler is active, changes need report permission. Without it only a warning
      // is logged.
      if ( Scheduler.Activ && !PasswordManager.ReportsGranted() )
      {
        Log.Warning( Resources.strNoModulPermission);
        return;
      }

      JobParamEx jobParam = new JobParamEx();
      // ItemsActualIndex is range-checked. When it is out of range, the new job starts with no
      // store name or address.
      int index = _settingsPresenter.ItemsActualIndex;
      SettingsItem settings =
        (index >= 0 && index < _settingsPresenter.Items.Count)
        ? _settingsPresenter.Items[index] : null;
      if (settings != null)
      {
        jobParam.StoreName = settings.StoreName;
        jobParam.IpAddress = settings.StoreAddress;
      }
      jobParam.JobType = JobType.ReportConsole;
      jobParam.BeginDate = DateTime.Now;
      jobParam.EndDate = DateTimeUtil.StrokeZero( DateTime.Now );

      JobGridRow gridRow = new JobGridRow(jobParam);
      cJobsGrid.Rows.Add(gridRow);

      // Selecting the new row raises SelectionChanged, which loads the job into the controls and
      // sets _jobGridRow.
      cJobsGrid.SelectElement(gridRow);
      if (cJobParam.Items.Count > 0)
        cJobParam.SelectedIndex = 0;
      // Called directly because setting SelectedIndex to a value it already has raises no event.
      // The first parameter must still reach the new job and be saved.
      cJobParam_SelectedIndexChanged(null, null);
      cJobParam.Focus();
      UpdateUi();

      checkBox_WithDate.Checked = false;
    }

    /// <summary>
    /// Fills every edit control from the selected job. Because _jobGridRow is null until the last
    /// line, the change events raised here return before writing to the job or saving.
    /// </summary>
    private void cJobsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      _jobGridRow = null;
      cErrorProvider.Clear();
      UpdateUi();
      // Zero or several selected rows disable editing. The grid does not allow multiple selection,
      // so in practice this is the empty case.
      if (cJobsGrid.SelectedElementCount != 1)
      {
        EnableControls(false);
        checkBox_WithDate.Enabled = false;
        return;
      }

      EnableControls(true);

      JobGridRow gridRow = (JobGridRow)cJobsGrid.SelectedElements[0];
      JobParamEx jobParam = gridRow.JobParam;

      // The store index is the first store whose address occurs in the job's IpAddress, or -1 when
      // none does.
      int gridSelectionIndex = -1;
      for (int i = 0; i < _settingsPresenter.Items.Count; ++i)
      {
        SettingsItem settings = _settingsPresenter.Items[i];
        if (jobParam.IpAddress.Contains( settings.StoreAddress ) )
        {
          gridSelectionIndex = i;
          break;
        }
      }
      // Setting a different index raises cStoreName_SelectedIndexChanged by itself. Otherwise that
      // handler is called directly so the parameter list is still refilled for the store.
      if (cStoreName.SelectedIndex != gridSelectionIndex
        && gridSelectionIndex < cStoreName.Items.Count)
        cStoreName.SelectedIndex = gridSelectionIndex;
      else
        cStoreName_SelectedIndexChanged(this, EventArgs.Empty);

      cTimeStart.Value = jobParam.BeginDate;
      cTimeEnd.Value = jobParam.EndDate;
      cTimeTime.Text = jobParam.BeginDate.ToString("t");

      // Intervall
      string intervall = jobParam.Interval;
      if (jobParam.IsDaily())
      {
        cDaily.Checked = cDailyPanel.Visible = true;
        cMonthly.Checked = cMonthlyPanel.Visible = false;

        // The daily interval is a seven-character string from Monday to Sunday. For example,
        // "1111100" checks Monday to Friday. This is the same layout cDailyDay_CheckedChanged
        // builds.
        cDailyMonday.Checked = (intervall[0] == '1');
        cDailyTuesday.Checked = (intervall[1] == '1');
        cDailyWednesday.Checked = (intervall[2] == '1');
        cDailyThursday.Checked = (intervall[3] == '1');
        cDailyFriday.Checked = (intervall[4] == '1');
        cDailySaturday.Checked = (intervall[5] == '1');
        cDailySunday.Checked = (intervall[6] == '1');
      }
      else
      {
        cDaily.Checked = cDailyPanel.Visible = false;
        cMonthly.Checked = cMonthlyPanel.Visible = true;

        int[] days = jobParam.GetMonthlyDays();
        for (int i = 0; i < 12; ++i)
        {
          TextBox textBox = null;
          switch (i + 1)
          {
            case 1: textBox = cMonthlyJanuary; break;
            case 2: textBox = cMonthlyFebruary; break;
            case 3: textBox = cMonthlyMarch; break;
            case 4: textBox = cMonthlyApril; break;
            case 5: textBox = cMonthlyMay; break;
            case 6: textBox = cMonthlyJune; break;
            case 7: textBox = cMonthlyJuly; break;
            case 8: textBox = cMonthlyAugust; break;
            case 9: textBox = cMonthlySeptember; break;
            case 10: textBox = cMonthlyOctober; break;
            case 11: textBox = cMonthlyNovember; break;
            case 12: textBox = cMonthlyDecember; break;
          }

          // A monthly value of 0 means no day is set for that month, and it is shown as an empty
          // box.
          if (days[i] == 0)
            textBox.Clear();
          else
            textBox.Text = days[i].ToString();
        }
      }

      // Job type
      cJobType.SelectedIndex = (int)jobParam.JobType;

      // Job parameter
      cJobParam.Text = jobParam.Parameter;

      // BusinessDay
      if (jobParam.JobType == JobType.ReportConsole)
      {
        this.checkBox_WithDate.Enabled = false;
        cBusinessDateDayBefore.Checked = jobParam.BusinessDateDayBefore;
        cPrint.Checked = jobParam.Print;
        this.checkBox_SendToAccountArchive.Checked = gridRow.JobParam.AccountArchive;
        cBusinessDateDayBefore.Enabled = true;
        cPrint.Enabled = true;
        this.checkBox_SendToAccountArchive.Enabled = true;

        // Only report chains listed with the "Z" prefix by FillParamWithSeries may go to the
        // account archive. For any other chain the box is unchecked and disabled.
        if (!jobParam.Parameter.StartsWith("Z - "))
          this.checkBox_SendToAccountArchive.Enabled = this.checkBox_SendToAccountArchive.Checked = false;
        else
          this.checkBox_SendToAccountArchive.Enabled = true;
      }
      else if (jobParam.JobType == JobType.Backup)
      {
        this.checkBox_WithDate.Enabled = true;
        // Backup jobs never print or use the day before, so the model is forced to match the
        // disabled boxes.
        jobParam.BusinessDateDayBefore = false;
        jobParam.Print = false;
        cBusinessDateDayBefore.Enabled = cBusinessDateDayBefore.Checked = false;
        cPrint.Enabled = cPrint.Checked = false;
        this.checkBox_SendToAccountArchive.Enabled = this.checkBox_SendToAccountArchive.Checked = false;

        // A backup parameter is either withDateStr or empty, and the checkbox mirrors it. Any
        // other value leaves the checkbox unchanged.
        if (jobParam.Parameter == this.withDateStr)
          this.checkBox_WithDate.Checked = true;
        else if (jobParam.Parameter == String.Empty)
          this.checkBox_WithDate.Checked = false;
      }
      else
      {
        this.checkBox_WithDate.Enabled = false;
        jobParam.BusinessDateDayBefore = false;
        jobParam.Print = false;
        cBusinessDateDayBefore.Enabled = cBusinessDateDayBefore.Checked = false;
        cPrint.Enabled = cPrint.Checked = false;
        this.checkBox_SendToAccountArchive.Enabled = this.checkBox_SendToAccountArchive.Checked = false;
      }

      _jobGridRow = gridRow;
    }

    /// <summary>
    /// Enables Delete only for a single selected row. Move Up is disabled on the first row and Move
    /// Down on the last. The move handlers rely on this and do no bounds check of their own.
    /// </summary>
    private void UpdateUi()
    {
      bool moveUpEnabled = false;
      bool moveDownEnabled = false;
      bool deleteEnabled = false;
      if (cJobsGrid.SelectedElementCount == 1)
      {
        deleteEnabled = true;
        JobGridRow gridRow = cJobsGrid.SelectedElements[0] as JobGridRow;
        if (gridRow.Index > 0)
          moveUpEnabled = true;
        if (gridRow.Index != cJobsGrid.Rows.Count - 1)
          moveDownEnabled = true;
      }

      cDelete.Enabled = deleteEnabled;
      cMoveUp.Enabled = moveUpEnabled;
      cMoveDown.Enabled = moveDownEnabled;

      // The warning controls show global settings, not values of the selected job, so they are
      // reloaded on every call.
      this.cWarnIfTimeEnd.Checked = World.Settings.WarnIfJobTimeEnd;
      cWarnDaysValue.Enabled = cWarnIfTimeEnd.Checked;

      cWarnDaysValue.IntValue = World.Settings.WarnDaysBefore;

      this.cWarnEveryDay.Checked = World.Settings.WarnDaily;
    }

    private void EnableControls(bool enabled)
    {
      cStoreName.Enabled = enabled;
      cJobType.Enabled = enabled;
      cJobParam.Enabled = enabled;
      cSettings.Enabled = enabled;

      cTimeStart.Enabled = enabled;
      cTimeEnd.Enabled = enabled;
      cTimeTime.Enabled = enabled;

      cDaily.Enabled = enabled;
      cMonthly.Enabled = enabled;
      cDailyMonday.Enabled = enabled;
      cDailyTuesday.Enabled = enabled;
      cDailyWednesday.Enabled = enabled;
      cDailyThursday.Enabled = enabled;
      cDailyFriday.Enabled = enabled;
      cDailySaturday.Enabled = enabled;
      cDailySunday.Enabled = enabled;

      cMonthlyJanuary.Enabled = enabled;
      cMonthlyFebruary.Enabled = enabled;
      cMonthlyMarch.Enabled = enabled;
      cMonthlyApril.Enabled = enabled;
      cMonthlyMay.Enabled = enabled;
      cMonthlyJune.Enabled = enabled;
      cMonthlyJuly.Enabled = enabled;
      cMonthlyAugust.Enabled = enabled;
      cMonthlySeptember.Enabled = enabled;
      cMonthlyOctober.Enabled = enabled;
      cMonthlyNovember.Enabled = enabled;
      cMonthlyDecember.Enabled = enabled;
    }

    /// <summary>
    /// Assigns the chosen store to the current job and saves. When the current parameter is not the
    /// combo's selected item, the first parameter is picked instead. An exception inside the block
    /// is shown as an error icon on the store combo rather than passed on.
    /// </summary>
    private void cStoreName_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateJobParam();
      // UpdateJobParam runs first even without a current row, so the parameter list always follows
      // the selected store.
      if (_jobGridRow == null)
        return;

      try
      {
        cErrorProvider.SetError(cStoreName, null);
        int index = cStoreName.SelectedIndex;
        if (index >= 0 && index < _settingsPresenter.Items.Count)
        {
          SettingsItem settings = _settingsPresenter.Items[index];

          UriBuilder ui = new UriBuilder( settings.StoreAddress );

          _jobGridRow.JobParam.StoreName = settings.StoreName;
          _jobGridRow.JobParam.IpAddress = settings.StoreAddress;

          if ( (cJobParam.Items.Count > 0) &&
            (!_jobGridRow.JobParam.Parameter.Equals( cJobParam.SelectedItem ) ))
            cJobParam.SelectedIndex = 0;

          SaveJobs();
        }
      }
      catch (Exception ex)
      {
        cErrorProvider.SetError(cStoreName, ex.Message);
      }
    }

    /// <summary>
    /// Sets the job type from the combo index, which equals the JobType value. It then clears the
    /// parameter and, for every type except Backup, takes the first entry of the refilled list. A
    /// Backup job starts with an empty parameter, which matches an unchecked date box.
    /// </summary>
    private void cJobType_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateJobParam();

      if (_jobGridRow == null)
        return;

      if (cJobParam.Items.Count > 0)
        cJobParam.SelectedIndex = 0;
      _jobGridRow.JobParam.JobType = (JobType)cJobType.SelectedIndex;
      _jobGridRow.JobParam.Parameter = string.Empty;
      switch (_jobGridRow.JobParam.JobType )
      {
        case JobType.ReportConsole:
          if (cJobParam.Items.Count > 0)
            _jobGridRow.JobParam.Parameter = (string)cJobParam.Items[0];
          cBusinessDateDayBefore.Enabled = true;
          cPrint.Enabled = true;

          if (!_jobGridRow.JobParam.Parameter.StartsWith("Z - "))
            this.checkBox_SendToAccountArchive.Enabled = false;
          else
            this.checkBox_SendToAccountArchive.Enabled = true;

          this.checkBox_WithDate.Enabled = false;
          break;
        case JobType.Backup:
          cBusinessDateDayBefore.Enabled = false;
          cPrint.Enabled = false;
          this.checkBox_SendToAccountArchive.Enabled = false;
          this.checkBox_WithDate.Enabled = true;
          break;
        default:
          if (cJobParam.Items.Count > 0)
            _jobGridRow.JobParam.Parameter = (string)cJobParam.Items[0];
          cBusinessDateDayBefore.Enabled = false;
          cPrint.Enabled = false;
          this.checkBox_SendToAccountArchive.Enabled = false;
          this.checkBox_WithDate.Enabled = false;
          break;
      }

      SaveJobs();
    }

    private void UpdateJobParam()
    {
      // The text is read before the items are refilled so the previous parameter can be selected
      // again afterwards, provided it is still in the new list.
      string existingParam = cJobParam.Text;
      // The combo index is the JobType value. Backup shows the date checkbox instead of the
      // parameter combo. It returns before the text is restored because that combo then has no
      // items.
      switch ((JobType)cJobType.SelectedIndex )
      {
        case JobType.ReportConsole:
          cJobParamLabel.Text = "Abrufkette:";
          this.checkBox_WithDate.Visible = false;
          cJobParamLabel.Visible = true;
          cJobParam.Visible = true;
          FillParamWithSeries();
          break;
        case JobType.StoreImport:
          cJobParamLabel.Text = "Filialdatei:";
          this.checkBox_WithDate.Visible = false;
          cJobParamLabel.Visible = true;
          cJobParam.Visible = true;
          FillParamWithInoFiles();
          break;
        case JobType.StoreExport:
          cJobParamLabel.Text = "Filialdatei:";
          this.checkBox_WithDate.Visible = false;
          cJobParamLabel.Visible = true;
          cJobParam.Visible = true;
          FillParamWithInoFiles();
          break;
        case JobType.Backup:
          this.checkBox_WithDate.Visible = true;
          cJobParamLabel.Visible = false;
          cJobParam.Visible = false;
          cJobParam.Items.Clear();
          return;
      }

      cJobParam.Text = existingParam;
    }

    /// <summary>
    /// Copies the picked parameter into the job, unless the combo is hidden, as it is for Backup,
    /// whose parameter checkBox_WithDate manages. No selection stores an empty string.
    /// </summary>
    private void cJobParam_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null || !cJobParam.Visible)
        return;

      string existingJobParam =
        cJobParam.SelectedIndex == -1 ? string.Empty : cJobParam.Text;
      // When the value is unchanged, the method returns early, which avoids rewriting the file
      // when the combo is refilled with the same selection.
      if (_jobGridRow.JobParam.Parameter == existingJobParam)
        return;

      _jobGridRow.JobParam.Parameter = existingJobParam;

      if (!existingJobParam.StartsWith("Z -"))
      {
        this.checkBox_SendToAccountArchive.Enabled = this.checkBox_SendToAccountArchive.Checked = false;
      }
      else
      {
        this.checkBox_SendToAccountArchive.Enabled = true;
      }
      SaveJobs();
    }

    private void cSettings_Click(object sender, EventArgs e)
    {
      World.View.ModulSelector.SelectPane(ObneDexModuls.Settings);
      World.View.ModulSelector.ActivateSelectedModul(new object[] { });
    }

    /// <summary>
    /// Lists report chain files found directly in the settings folder. A file such as "daily.rsz",
    /// whose extension ends in "z", becomes "Z - daily". Any other match becomes "X - name". When
    /// the folder is missing, the list is left as it was.
    /// </summary>
    private void FillParamWithSeries()
    {
      string path = World.Settings.ReportSettingsPath;
      if (!Directory.Exists(path))
        return;

      string[] fileNames = Directory.GetFiles(path, "*.rs?", SearchOption.TopDirectoryOnly);

      cJobParam.Items.Clear();
      foreach (string fileName in fileNames)
      {
        string prefix = "X";
        string name = Path.GetFileNameWithoutExtension(fileName);
        if (Path.GetExtension(fileName).EndsWith("z"))
          prefix = "Z";

        string text = string.Format("{0} - {1}", prefix, name);
        cJobParam.Items.Add(text);
      }
    }

    /// <summary>
    /// Builds the import/export choices from the unknown paths in _fileNames followed by the
    /// selected store's InoNames full paths. When no store is selected, only the unknown paths are
    /// listed.
    /// </summary>
    private void FillParamWithInoFiles()
    {
      cJobParam.Items.Clear();
      cJobParam.Items.AddRange( _fileNames.ToArray() );

      int selectedStoreIndex = this.cStoreName.SelectedIndex;
      if (selectedStoreIndex >= 0 && selectedStoreIndex < _settingsPresenter.Items.Count)
      {
        SettingsItem settings = _settingsPresenter.Items[selectedStoreIndex];
        for (int i = 0; i < settings.InoNames.Count; i++)
          cJobParam.Items.Add(settings.InoNames[i].FullPath);
      }
    }

    private void cDaily_CheckedChanged(object sender, EventArgs e)
    {
      UpdateIntervallPanel();
    }

    private void cMonthly_CheckedChanged(object sender, EventArgs e)
    {
      UpdateIntervallPanel();
    }

    /// <summary>
    /// Switching between daily and monthly resets the interval: every weekday is checked, or day 1
    /// of every month is set. The handler is then called directly because controls that already had
    /// these values raise no change event, and the new interval must still be stored.
    /// </summary>
    private void UpdateIntervallPanel()
    {
      if (_jobGridRow == null)
        return;

      cDailyPanel.Visible = cDaily.Checked;
      cMonthlyPanel.Visible = cMonthly.Checked;

      if (cDaily.Checked)
      {
        cDailyMonday.Checked = true;
        cDailyTuesday.Checked = true;
        cDailyWednesday.Checked = true;
        cDailyThursday.Checked = true;
        cDailyFriday.Checked = true;
        cDailySaturday.Checked = true;
        cDailySunday.Checked = true;
        cDailyDay_CheckedChanged(cDailyMonday, EventArgs.Empty);
      }
      else
      {
        cMonthlyJanuary.Text = "1";
        cMonthlyFebruary.Text = "1";
        cMonthlyMarch.Text = "1";
        cMonthlyApril.Text = "1";
        cMonthlyMay.Text = "1";
        cMonthlyJune.Text = "1";
        cMonthlyJuly.Text = "1";
        cMonthlyAugust.Text = "1";
        cMonthlySeptember.Text = "1";
        cMonthlyOctober.Text = "1";
        cMonthlyNovember.Text = "1";
        cMonthlyDecember.Text = "1";
        cMonthlyDay_TextChanged(cMonthlyJanuary, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Only the date part of the picker is used. The hour and minute come from cTimeTime, so
    /// editing the date keeps the time of day. Re-picking the same day changes nothing.
    /// </summary>
    private void cTimeStart_ValueChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null)
        return;

      DateTime beginDate = _jobGridRow.JobParam.BeginDate;
      DateTime instant = cTimeStart.Value;
      if (instant.Year == beginDate.Year && instant.Month == beginDate.Month
        && instant.Day == beginDate.Day)
        return;

      int hh = 0;
      int mm = 0;

      // Text "07:30" gives hh = 7 and mm = 30. A part that is missing or not a number leaves 0.
      string[] timeParts = cTimeTime.Text.Split(new char[] { ':' });
      if (timeParts.Length > 0)
        int.TryParse(timeParts[0], out hh);
      if (timeParts.Length > 1)
        int.TryParse(timeParts[1], out mm);
      try
      {
        // Out-of-range values such as "25:00" make the DateTime constructor throw. The exception
        // is only traced, and the job keeps its old begin date.
        _jobGridRow.JobParam.BeginDate = new DateTime(
          instant.Year, instant.Month, instant.Day, hh, mm, 0);
        SaveJobs();
      }
      catch (Exception ex)
      {
        Log.Trace( ex  );
      }
    }

    private void cTimeEnd_ValueChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null)
        return;

      if (cTimeEnd.Value == _jobGridRow.JobParam.EndDate)
        return;

      _jobGridRow.JobParam.EndDate = cTimeEnd.Value;
      SaveJobs();
    }

    private void cTimeTime_TextChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null)
        return;

      // Compared in the same "t" format that the selection handler writes into the box, so
      // refilling the box from the job does not count as an edit.
      string d1 = _jobGridRow.JobParam.BeginDate.ToString("t");
      if (d1 == cTimeTime.Text)
        return;

      DateTime beginDate = _jobGridRow.JobParam.BeginDate;
      int hh = 0;
      int mm = 0;

      string[] timeParts = cTimeTime.Text.Split(new char[] { ':' });
      if (timeParts.Length > 0)
        int.TryParse(timeParts[0], out hh);
      if (timeParts.Length > 1)
        int.TryParse(timeParts[1], out mm);
      try
      {
        _jobGridRow.JobParam.BeginDate = new DateTime(
          beginDate.Year, beginDate.Month, beginDate.Day, hh, mm, 0);
        SaveJobs();
      }
      catch (Exception ex)
      {
        Log.Trace( ex );
      }
    }

    private void cDailyDay_CheckedChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null)
        return;

      // The seven flags are built in Monday to Sunday order to match the indexing in
      // cJobsGrid_SelectionChanged.
      StringBuilder intervall = new StringBuilder();
      intervall.Append(cDailyMonday.Checked ? '1' : '0');
      intervall.Append(cDailyTuesday.Checked ? '1' : '0');
      intervall.Append(cDailyWednesday.Checked ? '1' : '0');
      intervall.Append(cDailyThursday.Checked ? '1' : '0');
      intervall.Append(cDailyFriday.Checked ? '1' : '0');
      intervall.Append(cDailySaturday.Checked ? '1' : '0');
      intervall.Append(cDailySunday.Checked ? '1' : '0');
      string s = intervall.ToString();
      if (_jobGridRow.JobParam.Interval == s)
        return;

      _jobGridRow.JobParam.Interval = s;
      SaveJobs();
    }

    /// <summary>
    /// Rebuilds the monthly interval as twelve comma-joined day numbers, January first, where an
    /// empty box gives 0. Each day is checked against the start date's year. For example, "30" for
    /// February, or text such as "x", makes the DateTime constructor throw. That box then gets an
    /// error icon, and nothing is stored until every box is valid.
    /// </summary>
    private void cMonthlyDay_TextChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null)
        return;

      bool textError = false;
      JoinedText intervalValue = new JoinedText(",");
      for (int i = 1; i <= 12; ++i)
      {
        int day = 0;
        TextBox textBox = null;
        switch (i)
        {
          case 1: textBox = cMonthlyJanuary; break;
          case 2: textBox = cMonthlyFebruary; break;
          case 3: textBox = cMonthlyMarch; break;
          case 4: textBox = cMonthlyApril; break;
          case 5: textBox = cMonthlyMay; break;
          case 6: textBox = cMonthlyJune; break;
          case 7: textBox = cMonthlyJuly; break;
          case 8: textBox = cMonthlyAugust; break;
          case 9: textBox = cMonthlySeptember; break;
          case 10: textBox = cMonthlyOctober; break;
          case 11: textBox = cMonthlyNovember; break;
          case 12: textBox = cMonthlyDecember; break;
        }

        int.TryParse(textBox.Text, out day);
        DateTime date = cTimeStart.Value;
        try
        {
          // An empty box is not checked and counts as 0. Non-empty text that is not a number also
          // parses to 0, but day 0 then fails the check.
          if (textBox.Text.Length != 0)
            new DateTime(date.Year, i, day);

          cErrorProvider.SetError(textBox, null);
          intervalValue.Append(day.ToString());
        }
        catch (Exception ex)
        {
          cErrorProvider.SetError(textBox, ex.Message);
          textError = true;
        }
      }

      if (textError)
        return;

      string s = intervalValue.ToString();
      if (_jobGridRow.JobParam.Interval == s)
        return;

      _jobGridRow.JobParam.Interval = s;
      SaveJobs();
    }

    private void cBusinessDateDayBefore_CheckedChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null)
        return;

      if (_jobGridRow.JobParam.BusinessDateDayBefore == cBusinessDateDayBefore.Checked)
        return;

      _jobGridRow.JobParam.BusinessDateDayBefore = cBusinessDateDayBefore.Checked;
      SaveJobs();
    }

    private void cPrint_CheckedChanged(object sender, EventArgs e)
    {
      if (Scheduler.Activ && !PasswordManager.ReportsGranted())
      {
        Log.Warning( Resources.strNoModulPermission);
        return;
      }

      if (_jobGridRow == null)
        return;

      if (_jobGridRow.JobParam.Print == cPrint.Checked)
        return;

      _jobGridRow.JobParam.Print = cPrint.Checked;
      SaveJobs();
    }

    /// <summary>
    /// Swaps the job data of the selected row and the row above instead of moving the row objects,
    /// then moves the selection up with it. Moving the selection raises SelectionChanged, which
    /// reloads the controls. The file is saved in the new order.
    /// </summary>
    private void cMoveUp_Click(object sender, EventArgs e)
    {
      if (Scheduler.Activ && !PasswordManager.ReportsGranted())
      {
        Log.Warning( Resources.strNoModulPermission);
        return;
      }

      JobGridRow gridRow = cJobsGrid.SelectedElements[0] as JobGridRow;
      JobGridRow gridRowNew = cJobsGrid.Rows[gridRow.Index - 1] as JobGridRow;

      JobParamEx jobParam = gridRow.JobParam;
      gridRow.JobParam = gridRowNew.JobParam;
      gridRowNew.JobParam = jobParam;

      gridRow.Selected = false;
      gridRowNew.Selected = true;
      cJobsGrid.FocusedElement = gridRowNew;
      cJobsGrid.Focus();

      SaveJobs();
    }

    /// <summary>
    /// Mirror of cMoveUp_Click using the row below. This is valid only because UpdateUi disables
    /// the button on the last row.
    /// </summary>
    private void cMoveDown_Click(object sender, EventArgs e)
    {
      if (Scheduler.Activ && !PasswordManager.ReportsGranted())
      {
        Log.Warning( Resources.strNoModulPermission);
        return;
      }

      JobGridRow gridRow = cJobsGrid.SelectedElements[0] as JobGridRow;
      JobGridRow gridRowNew = cJobsGrid.Rows[gridRow.Index + 1] as JobGridRow;

      JobParamEx jobParam = gridRow.JobParam;
      gridRow.JobParam = gridRowNew.JobParam;
      gridRowNew.JobParam = jobParam;

      gridRow.Selected = false;
      gridRowNew.Selected = true;
      cJobsGrid.FocusedElement = gridRowNew;
      cJobsGrid.Focus();

      SaveJobs();
    }

    /// <summary>
    /// After removal the same index is selected again, which is the row that followed. For example,
    /// deleting row 2 of 3 leaves two rows and selects index 1. Deleting the only row gives index
    /// -1, and nothing is selected.
    /// </summary>
    private void cDelete_Click(object sender, EventArgs e)
    {
      if (Scheduler.Activ && !PasswordManager.ReportsGranted())
      {
        Log.Warning( Resources.strNoModulPermission);
        return;
      }

      int index = _jobGridRow.Index;
      cJobsGrid.Rows.Remove(_jobGridRow);
      if (index == cJobsGrid.Rows.Count)
        index--;
      if (index != -1)
        cJobsGrid.SelectElement(cJobsGrid.Rows[index]);
      cJobsGrid.Focus();

      SaveJobs();
    }

    private void checkBox_SendToAccountArchive_CheckedChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null)
        return;

      if (_jobGridRow.JobParam.AccountArchive == this.checkBox_SendToAccountArchive.Checked)
        return;

      _jobGridRow.JobParam.AccountArchive = this.checkBox_SendToAccountArchive.Checked;
      SaveJobs();
    }

    private void checkBox_WithDate_CheckedChanged(object sender, EventArgs e)
    {
      if (_jobGridRow == null)
        return;

      // Returns when the parameter already matches the box, which happens when the selection
      // handler sets the box from the job.
      if ((_jobGridRow.JobParam.Parameter == withDateStr && this.checkBox_WithDate.Checked) ||
        (_jobGridRow.JobParam.Parameter == String.Empty && !this.checkBox_WithDate.Checked))
        return;

      if (this.checkBox_WithDate.Checked)
        _jobGridRow.JobParam.Parameter = withDateStr;
      else
        _jobGridRow.JobParam.Parameter = String.Empty;

      SaveJobs();
    }
    /// <summary>
    /// These warning options are global settings, not part of any job, so they are written straight
    /// to World.Settings and never go through SaveJobs.
    /// </summary>
    private void cWarnIfTimeEnd_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.WarnIfJobTimeEnd = cWarnIfTimeEnd.Checked;
      cWarnDaysValue.Enabled = cWarnIfTimeEnd.Checked;
      cWarnEveryDay.Enabled = cWarnIfTimeEnd.Checked;
    }

    /// <summary>
    /// An empty box is skipped while typing. cWarnDaysValue_Leave turns it into 0 once focus
    /// leaves.
    /// </summary>
    private void cWarnDaysValue_TextChanged(object sender, EventArgs e)
    {
      if (String.IsNullOrEmpty(cWarnDaysValue.Text))
        return;

      World.Settings.WarnDaysBefore = cWarnDaysValue.IntValue;
    }
    private void cWarnDaysValue_Leave(object sender, EventArgs e)
    {
      if (String.IsNullOrEmpty(cWarnDaysValue.Text))
        World.Settings.WarnDaysBefore = cWarnDaysValue.IntValue = 0;
    }

    private void cWarnEveryDay_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.WarnDaily = cWarnEveryDay.Checked;
    }
  }
}
