/*
 * Main MDI window that hosts the navigator bar on the left, the task panels on the right and every
 * menu and toolbar item. The constructor registers the form as World.View and builds the controls.
 * It also subscribes to log status events so that messages appear in the status strip. OnLoad sets
 * the final visibility of menus and toolbars, initializes the modules, restores the saved layout,
 * selects the Reports pane and then acts on the command line arguments. The recently used list
 * lives in four settings slots, RecentlyUsedInoFile1 to 4: new files are pushed to the front,
 * removals compact the list, and a cleanup at load drops entries that no store knows. OnClosing
 * saves the layout again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using Cis;
using Cis.Cistalk;
using Cis.Configuration;
using Cis.Cmd;
using Cis.Windows.Forms;
using GalleMex;
using TD.SandBar;
using ObneDex.Common;
using ObneDex.Reports;
using ObneDex.Properties;
using ObneDex.Cmd;

namespace ObneDex
{
  /// <summary>
  /// The Main Form of the ObneDex Application.
  /// </summary>
  public class MainForm : Form
  {
    #region Fields

    /// <summary>
    /// Must be assigned before the form loads, because OnLoad passes it to
    /// ExecuteFromCommandLineArgs, and that method throws ArgumentNullException on null before its
    /// try block, so the exception leaves OnLoad.
    /// </summary>
    public ReadOnlyCollection<string> CommandLineArgs;

    /// <summary>
    /// Field initializers run before the constructor body, so World.Settings must already exist
    /// when MainForm is created. Its Items are the stores searched by IsFileBelongsToAnyStore and
    /// CleanupRecentlyUsedFiles.
    /// </summary>
    private SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;

    private MenuButtonItem mHelpActivationCode;
    private MenuButtonItem mHelpProductOrderForm;
    private MenuButtonItem mHelpProductActivate;
    private MenuButtonItem mXferKapro;
    private MenuButtonItem mFilePrintPreview;
    private MenuButtonItem mFileImport;
    private MenuButtonItem mFileExport;
    public ButtonItem tFilePrintPreview;
    public ButtonItem tFileImport;
    public ButtonItem tFileExport;
    private MenuButtonItem mEditTimeLimitPassword;
    private MenuButtonItem mHelpSupport;
    public MenuButtonItem mHelpSupportDump;
    private MenuButtonItem mFileSystemPassword;
    private MenuButtonItem eFileReportPassword;
    public MenuBarItem mExtras;
    public MenuButtonItem mExtrasValidate;
    private MenuButtonItem mExtrasReset;
    private MenuButtonItem mFileNewIno;
    private ButtonItem tFileNewIno;
    private MenuButtonItem mHelpContents;
    private MenuButtonItem mHelpIndex;
    private ButtonItem tXferKapro;
    private ButtonItem tXferReceiveIno;
    public ButtonItem tXferSendIno;
    private MenuButtonItem mViewBackward;
    private MenuButtonItem mViewForward;
    public ButtonItem tViewBackward;
    public ButtonItem tViewForward;
    private MenuButtonItem mExtrasOptions;

    #endregion Fields

    #region Methods

    public MainForm()
    {
      // Set before InitializeComponent, so World.View already points at this form while the
      // controls are built.
      World.View = this;
      InitializeComponent();

      // InitializeComponent adds TaskBar straight to the form's Controls. Adding it to
      // cSandBarRight reparents it, since a WinForms control has only one parent, and the Contains
      // check keeps the call harmless if it is already there.
      WorkaroundSandBarDesignerBug(cSandBarRight, TaskBar);

      NavigatorBar = new NavigatorBar();
      cSandBarLeft.Controls.Add(NavigatorBar);

      // OnLoad depends on this reference for InitializeModules and SelectPane, so it must be taken
      // from the navigator bar before the form loads.
      ModulSelector = NavigatorBar.ModulSelector;

      Cis.Log.YieldStatusInfo += Log_StatusInfo;

      // Appends only the build number, for example a build of 512 gives ProductTitle + ".512".
      this.Text = Globals.ProductTitle + "." + AssemblyAttributes.Version.Build;

      cStatusLogin.UpdateSchedulerInfo(null);
    } // constructor MainForm

    protected override void OnLoad(EventArgs e)
    {
      // Only a setting of exactly 1 turns help edit mode on; any other value turns it off.
      Cis.Cistalk.CistalkSystem.HelpManager.EditMode = (World.Settings.HelpEditMode == 1);

      mEditTimeLimitPassword.Visible = false;
      // Most of the items below copy mFileNewIno.Visible, which was just set to true, so this one
      // value switches the whole group. Several of them are overridden again further down.
      mFileNewIno.Visible = true;
      tFileNewIno.Visible = mFileNewIno.Visible;
      mFileOpenIno.Visible = mFileNewIno.Visible;
      tFileOpenIno.Visible = mFileNewIno.Visible;
      mFileCloseIno.Visible = mFileNewIno.Visible;
      mFileSaveIno.Visible = mFileNewIno.Visible;
      tFileSaveIno.Visible = mFileNewIno.Visible;
      mFileSaveAsIno.Visible = mFileNewIno.Visible;
      mXferReceiveIno.Visible = mFileNewIno.Visible;
      tXferReceiveIno.Visible = mFileNewIno.Visible;
      mXferSendIno.Visible = mFileNewIno.Visible;
      tXferSendIno.Visible = mFileNewIno.Visible;
      mXferKapro.Visible = mFileNewIno.Visible;
      tXferKapro.Visible = mFileNewIno.Visible;
      mFileSystemPassword.Visible = mFileNewIno.Visible;

      mFormatKeyCopyLayer.Visible = mFileNewIno.Visible;

      mFormat.Visible = mFileNewIno.Visible;
      cFormatKeyMatrixToolbar.Visible = mFileNewIno.Visible;

      mData.Visible = mFileNewIno.Visible;
      tDataSorting.Visible = mFileNewIno.Visible;
      cDataBar.Visible = mFileNewIno.Visible;

      mExtrasReset.Visible = mFileNewIno.Visible;
      mExtrasValidate.Visible = mFileNewIno.Visible;

      mHelpSupport.Visible = mFileNewIno.Visible;

      mHelpProductOrderForm.Visible = false;


      //reine Navigation
      mViewBackward.Visible = mFileNewIno.Visible;
      tViewBackward.Visible = mFileNewIno.Visible;
      mViewForward.Visible = mFileNewIno.Visible;
      tViewForward.Visible = mFileNewIno.Visible;

      eFileReportPassword.Visible = true;

      // Runs before the File menu is used, so entries that belong to no store are gone before the
      // first display.
      CleanupRecentlyUsedFiles();

      // Only the Ino and Maintenance groups of the getting started panel are shown. It is hosted
      // in the start task panel.
      ObneDex.Common.GettingStarted gettingStarted = new ObneDex.Common.GettingStarted();
      gettingStarted.cGeneralGroup.Visible = false;
      gettingStarted.cInoGroup.Visible = true;
      gettingStarted.cReportsGroup.Visible = false;
      gettingStarted.cMaintenanceGroup.Visible = true;
      cTaskStart.Controls.Add(gettingStarted);

      TaskBar.TrySelectPanel(cTaskStart);

      // Registration covers the gettingStarted controls too. That is why the panel is added to
      // cTaskStart before this call and hidden only afterwards.
      Cis.Cmd.CommandUis.RegisterControls(this, gettingStarted);

      // Modules must exist before ViewRestoreLayout runs, because the restored layout can refer to
      // them.
      ModulSelector.InitializeModules();

      Cis.Cmd.Commands.Execute<ObneDex.Cmd.ViewRestoreLayout>();

      // Clears any text selection the zoom combo box holds after the layout restore.
      this.tFormatKeyZoom.ComboBox.Select(0, 0);
      gettingStarted.Visible = false;

      this.cSandBarTop.Visible = true;

      // This later block decides the final state. The file, data, view and format toolbars, and
      // every top menu except Help, end up hidden, even though the block above made several of
      // them visible.
      this.cFileToolBar.Visible = false;
      this.cDataBar.Visible = false;
      this.cViewBar.Visible = false;
      this.cFormatKeyMatrixToolbar.Visible = false;

      this.cMenuBar.Visible = true;

      this.mEdit.Visible = false;
      this.mExtras.Visible = false;
      this.mFile.Visible = false;
      this.mFormat.Visible = false;
      this.mTask.Visible = false;
      this.mView.Visible = false;
      this.mWindows.Visible = false;

      this.mEdit.Visible = false;
      this.mData.Visible = false;
      this.mHelpSearch.Visible = false;
      this.mHelpContents.Visible = false;
      this.mHelpIndex.Visible = false;
      this.mHelpInfo.Visible = true;
      this.mHelpLanguage.Visible = true;
      this.mHelpProductOrderForm.Visible = false;
      this.mHelpSupport.Visible = false;
      this.mHelpSupportDump.Visible = false;

      this.TaskBar.Visible = false;

      // The Reports pane is the starting pane whether or not the scheduler starts.
      this.ModulSelector.SelectPane(ObneDexModuls.Reports);
      this.mTask.Visible = false;

      this.mHelpActivationCode.Visible = false;
      this.mHelpProductActivate.Visible = false;

      CommandUis.Update();

      // With SchedulerAutoStart set, the report jobs command is run by full name with the argument
      // "Start".
      if (World.Settings.SchedulerAutoStart)
      {
        this.ModulSelector.SelectPane(ObneDexModuls.Reports);
        Cis.Cmd.Commands.ExecuteFullName("ObneDex.Reports.Cmd.ReportsRunJobs", "Start");
      }

      // Command line files are handled last, once modules, layout and pane are ready, and before
      // base.OnLoad raises the Load event.
      ExecuteFromCommandLineArgs(CommandLineArgs);
      base.OnLoad(e);
    } // MainForm_Load

    /// <summary>
    /// Compares with string.Equals, which is ordinal and case-sensitive, against every FullPath in
    /// every store. For example "C:\a.ino" does not match a stored "c:\a.ino". Callers should pass
    /// a full path, and a null or empty name gives false.
    /// </summary>
    public bool IsFileBelongsToAnyStore(string fileName)
    {
      if (!string.IsNullOrEmpty(fileName))
      {
        foreach (SettingsItem plant in _settingsPresenter.Items)
        {
          foreach (SettingsInoNameItem inoName in plant.InoNames)
          {
            if (fileName.Equals(inoName.FullPath))
              return true;
          }
        }
      }
      return false;
    }

    public void ExecuteFromCommandLineArgs(ReadOnlyCollection<string> commandLineArgs)
    {
      // Thrown outside the try block, so a null argument reaches the caller instead of being
      // traced.
      if (commandLineArgs == null) throw new ArgumentNullException("commandLineArgs");

      if (commandLineArgs.Count < 1)
        return;
      try
      {
        string lastFile = null;
        // Every argument is traced, but only ones naming an existing file count, and the last one
        // wins. For example with arguments "-x", "a.ino" and "b.ino", where both files exist, only
        // b.ino is opened.
        for (int i = 0; i < commandLineArgs.Count; i++)
        {
          string arg = commandLineArgs[i];
          Log.Trace("CommandLine", i, arg);
          if (File.Exists(arg))
            lastFile = arg;
        }
        if (!string.IsNullOrEmpty(lastFile))
        {
          // Repaints the main window before a dialog or configurator appears, so the window is not
          // left half drawn during the open.
          World.View.Update();
          GuiHelper.KeepScreenClean();

          // Normalized to a full path so that the ordinal comparison with the stored FullPath
          // values can match.
          lastFile = Path.GetFullPath(lastFile);

          if (IsFileBelongsToAnyStore(lastFile))
          {
            // A known file is opened through a FileOpenIno configurator whose dialog file name is
            // preset.
            FileOpenIno openIno = new FileOpenIno();
            openIno.OpenFileDialog.FileName = lastFile;
            World.View.ModulSelector.ActivateConfigurator(openIno);
          }
          else
          {
            // For an unknown file the user confirms first and then picks a store in
            // AddressInputDialog. Cancelling that dialog ends the method and opens nothing.
            if (Log.MsgBoxYesNo(Resources.strFileDoesNotBelongsToAnyStore) == DialogResult.Yes)
            {
              AddressInputDialog dialog = new AddressInputDialog();
              dialog.Icon = this.Icon;
              dialog.Text = Resources.strStoreSelectTitle;

              if (dialog.ShowDialog() != DialogResult.OK)
                return;

              // The file is registered with the first store whose IsActual is true, and only that
              // one, and then opened. If no store is actual, nothing is added and nothing is
              // opened.
              foreach (SettingsItem plant in _settingsPresenter.Items)
              {
                if (plant.IsActual)
                {
                  plant.InoNames.Add(new SettingsInoNameItem(plant, lastFile));

                  FileOpenIno openIno = new FileOpenIno();
                  openIno.OpenFileDialog.FileName = lastFile;
                  World.View.ModulSelector.ActivateConfigurator(openIno);
                  return;
                }
              }
            }
          }
        }
      }
      catch (System.Exception ex)
      {
        // Any failure, such as GetFullPath rejecting the path or the open itself throwing, is only
        // traced, so startup continues without a message.
        Cis.Log.Trace(ex.Message);
      }
    } // ExecuteFromCommandLineArgs


    protected override void OnClosing(CancelEventArgs e)
    {
      // The layout is saved before base.OnClosing raises Closing, so it is written even when a
      // handler cancels the close.
      Cis.Cmd.Commands.Execute<ObneDex.Cmd.ViewSaveLayout>();
      base.OnClosing(e);
    }

    void Log_StatusInfo(object sender, LogEventArgs e)
    {
      // All messages of the event are shown on one line, for example "Loading" and "a.ino" become
      // "Loading a.ino".
      cStatusInfo.Text = string.Join(" ", e.Messages);
      this.cStatusInfo.Invalidate();
      GuiHelper.KeepScreenClean();
    }

    public ToolStripProgressBar StatusProgress
    {
      get { return this.cStatusProgress; }
    }

    /// <summary>
    /// Adds containerBar to toolBarContainer only when it is not already a child, so repeated calls
    /// are harmless.
    /// </summary>
    public void WorkaroundSandBarDesignerBug(ToolBarContainer toolBarContainer, ContainerBar containerBar)
    {
      if (!toolBarContainer.Controls.Contains(containerBar))
        toolBarContainer.Controls.Add(containerBar);
    }

    public void cTaskBar_VisibleChanged(object sender, EventArgs e)
    {
      // Keeps the Tasks menu check mark in step with the real visibility of the task bar. It is
      // wired to VisibleChanged in InitializeComponent.
      mViewTasks.Checked = this.TaskBar.Visible;
    }

    /// <summary>
    /// Returns the state of the first other child window that is not minimized, so a new window can
    /// match its siblings. It falls back to Maximized when there is no such child, for example when
    /// forMe is the only child or all the others are minimized.
    /// </summary>
    public System.Windows.Forms.FormWindowState GetMdiWindowState(Form forMe)
    {
      foreach (Form x in MdiChildren)
      {
        if (x != forMe && x.WindowState != FormWindowState.Minimized)
          return x.WindowState;
      }
      return FormWindowState.Maximized;
    }

    internal void UpdateUserTaskSelectorSwitch(ContainerBarClientPanel userPanel)
    {
      // At most one item ends up checked. A panel that is none of these five leaves all of them
      // unchecked.
      mViewTaskStart.Checked = (userPanel == cTaskStart);
      mViewTaskTweaker.Checked = (userPanel == cTaskTweaker);
      mViewTaskErrors.Checked = (userPanel == cTaskErrors);
      mViewTaskFields.Checked = (userPanel == cTaskFields);
      mViewTaskStores.Checked = (userPanel == cTaskStores);
    }

    public void TrySelectTaskPanel(TaskPanel eTaskPanel)
    {
      // Start, and any enum value not listed below, falls back to the start panel.
      ObneDexTaskPanel uTaskPanel = cTaskStart;
      switch (eTaskPanel)
      {
        case TaskPanel.Stores:
          uTaskPanel = cTaskStores;
          break;
        case TaskPanel.Tweaker:
          uTaskPanel = cTaskTweaker;
          break;
        case TaskPanel.Fields:
          uTaskPanel = cTaskFields;
          break;
        case TaskPanel.Errors:
          uTaskPanel = cTaskErrors;
          break;
      }
      TaskBar.TrySelectPanel(uTaskPanel);
    } // TrySelectTaskPanel

    public void EnsureActive(Control control)
    {
      Form childWindow = null;
      // The loop does not stop at a match, so if more than one child holds the control, the last
      // one wins.
      foreach (Form x in MdiChildren)
      {
        if (control == x || x.Contains(control))
          childWindow = x;
      }
      if (childWindow == null)
      {
        // A control that belongs to no child window is logged as an error and nothing is
        // activated.
        Log.Error(control);
        return;
      }
      // An already active child is left alone, which skips the refresh below.
      if (childWindow == this.ActiveMdiChild)
        return;

      // After activation the command items are refreshed before repainting, so the toolbars follow
      // the newly active child.
      childWindow.Activate();
      CommandUis.Update();
      childWindow.Update();
      this.Update();
      GuiHelper.KeepScreenClean();
    }

    public void SelectTweaker(Control tweaker)
    {
      // Shows only the given tweaker among the panel's children. If tweaker is not one of them,
      // every child is hidden.
      foreach (Control cControl in cTaskTweaker.Controls)
        cControl.Visible = ReferenceEquals(cControl, tweaker);
      TrySelectTaskPanel(TaskPanel.Tweaker);
    } // SelectTweaker

    #region RecentlyUsedFiles

    private void UpdateRecentlyUsedFilesUI()
    {
      // Empty slots format as a bare number, for example "2 ", because string.Format prints null
      // as an empty string.
      mFileOpenRecentlyUsed1.Text = string.Format("1 {0}", World.Settings.RecentlyUsedInoFile1);
      mFileOpenRecentlyUsed2.Text = string.Format("2 {0}", World.Settings.RecentlyUsedInoFile2);
      mFileOpenRecentlyUsed3.Text = string.Format("3 {0}", World.Settings.RecentlyUsedInoFile3);
      mFileOpenRecentlyUsed4.Text = string.Format("4 {0}", World.Settings.RecentlyUsedInoFile4);
    }

    public void UpdateRecentlyUsedFiles()
    {
      // Only LastInoFile being equal to slot 1 stops the shift. A file already in a lower slot is
      // duplicated, for example slots A, B, C, D with last file C become C, A, B, C.
      if (string.IsNullOrEmpty(World.Settings.LastInoFile))
        return;

      if (World.Settings.LastInoFile.Equals(World.Settings.RecentlyUsedInoFile1))
        return;

      // Slots shift down one place. The old slot 4 is dropped.
      World.Settings.RecentlyUsedInoFile4 = World.Settings.RecentlyUsedInoFile3;
      World.Settings.RecentlyUsedInoFile3 = World.Settings.RecentlyUsedInoFile2;
      World.Settings.RecentlyUsedInoFile2 = World.Settings.RecentlyUsedInoFile1;
      World.Settings.RecentlyUsedInoFile1 = World.Settings.LastInoFile;

      UpdateRecentlyUsedFilesUI();
    } // UpdateRecentlyUsedFiles

    public void RemoveRecentlyUsedFile(string fileName)
    {
      // Rebuilds the list in order, leaving out empty entries, duplicates and fileName. At most
      // four names get in, so the four-element cache below cannot overflow.
      List<string> unique = new List<string>();

      string str = World.Settings.RecentlyUsedInoFile1;
      if (!string.IsNullOrEmpty(str) && !unique.Contains(str) && !str.Equals(fileName))
        unique.Add(str);

      str = World.Settings.RecentlyUsedInoFile2;
      if (!string.IsNullOrEmpty(str) && !unique.Contains(str) && !str.Equals(fileName))
        unique.Add(str);

      str = World.Settings.RecentlyUsedInoFile3;
      if (!string.IsNullOrEmpty(str) && !unique.Contains(str) && !str.Equals(fileName))
        unique.Add(str);

      str = World.Settings.RecentlyUsedInoFile4;
      if (!string.IsNullOrEmpty(str) && !unique.Contains(str) && !str.Equals(fileName))
        unique.Add(str);

      int i = 0;
      string[] cache = new string[4];
      foreach (string key in unique)
      {
        cache[i++] = key;
      }

      // Unused slots stay null. For example slots A, "", B, A with B removed become A, null, null,
      // null.
      World.Settings.RecentlyUsedInoFile1 = cache[0];
      World.Settings.RecentlyUsedInoFile2 = cache[1];
      World.Settings.RecentlyUsedInoFile3 = cache[2];
      World.Settings.RecentlyUsedInoFile4 = cache[3];

      UpdateRecentlyUsedFilesUI();
    } // RemoveRecentlyUsedFiles

    public void CleanupRecentlyUsedFiles()
    {
      // Collects the non-empty slots, then crosses off each one whose path matches an ino name of
      // some store.
      List<string> list = new List<string>();

      string str = World.Settings.RecentlyUsedInoFile1;
      if (!string.IsNullOrEmpty(str))
        list.Add(str);

      str = World.Settings.RecentlyUsedInoFile2;
      if (!string.IsNullOrEmpty(str))
        list.Add(str);

      str = World.Settings.RecentlyUsedInoFile3;
      if (!string.IsNullOrEmpty(str))
        list.Add(str);

      str = World.Settings.RecentlyUsedInoFile4;
      if (!string.IsNullOrEmpty(str))
        list.Add(str);

      if (list.Count > 0)
      {
        int i;
        foreach (SettingsItem plant in _settingsPresenter.Items)
        {
          foreach (SettingsInoNameItem inoName in plant.InoNames)
          {
            for (i = 0; i < list.Count; i++)
            {
              // The first list entry that matches this ino name is removed, and the search moves
              // on to the next ino name.
              if (list[i].Equals(inoName.FullPath))
              {
                list.RemoveAt(i);
                break;
              }
              else if (list.Count == 0)
              {
                break;
              }
            }
            if (list.Count == 0)
            {
              break;
            }
          }
        }
        // The entries that are left belong to no store. Each removal also compacts the slots, for
        // example slots A, B, "", "" with only A in a store become A, null, null, null. When every
        // slot is empty the method returns without touching the menu texts.
        if (list.Count > 0)
        {
          for (i = 0; i < list.Count; i++)
          {
            World.View.RemoveRecentlyUsedFile(list[i]);
          }
        }
        else
        {
          World.View.UpdateRecentlyUsedFilesUI();
        }
      }
    } // CleanupRecentlyUsedFiles

    #endregion RecentlyUsedFiles
    #region Designer

    /// <summary>
    /// Disposing the container also disposes the image list and the bar manager, which were created
    /// with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Creates every control and wires the toolbar buttons to their menu items through BuddyMenu.
    /// It fills in the texts and layout through ApplyResources. TaskBar is added to the form here,
    /// and the constructor later moves it into cSandBarRight. Call it only once, from the
    /// constructor.
    /// </summary>
    public void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.cImages32 = new System.Windows.Forms.ImageList(this.components);
      this.mHelpSearch = new TD.SandBar.MenuButtonItem();
      this.cStatusStrip = new System.Windows.Forms.StatusStrip();
      this.cStatusInfo = new ObneDex.StatusInfo();
      this.cStatusLogin = new ObneDex.StatusLogin();
      this.cStatusProgress = new System.Windows.Forms.ToolStripProgressBar();
      this.cSandBarLeft = new TD.SandBar.ToolBarContainer();
      this.cSandBarManager = new ObneDex.ObneDexBarManager(this.components);
      this.cSandBarRight = new TD.SandBar.ToolBarContainer();
      this.TaskBar = new ObneDex.ObneDexTaskContainerBar();
      this.cTaskFields = new ObneDex.FieldsTaskPanel();
      this.cTaskStart = new ObneDex.StartTaskPanel();
      this.cTaskStores = new ObneDex.StoresTaskPanel();
      this.cTaskErrors = new ObneDex.ErrorsTaskPanel();
      this.cTaskTweaker = new ObneDex.TweakerTaskPanel();
      this.mTask = new TD.SandBar.ContainerBarTitleBarMenu();
      this.mTaskStart_ = new TD.SandBar.ContainerBarTitleBarMenuItem();
      this.mTaskStores_ = new TD.SandBar.ContainerBarTitleBarMenuItem();
      this.mTaskTweaker_ = new TD.SandBar.ContainerBarTitleBarMenuItem();
      this.mTaskFields_ = new TD.SandBar.ContainerBarTitleBarMenuItem();
      this.mTaskErrors_ = new TD.SandBar.ContainerBarTitleBarMenuItem();
      this.cSandBarBottom = new TD.SandBar.ToolBarContainer();
      this.cSandBarTop = new TD.SandBar.ToolBarContainer();
      this.cFileToolBar = new TD.SandBar.ToolBar();
      this.tFileNewIno = new TD.SandBar.ButtonItem();
      this.tFileOpenIno = new TD.SandBar.ButtonItem();
      this.mFileOpenIno = new TD.SandBar.MenuButtonItem();
      this.tFileSaveIno = new TD.SandBar.ButtonItem();
      this.mFileSaveIno = new TD.SandBar.MenuButtonItem();
      this.tEditCut = new TD.SandBar.ButtonItem();
      this.tEditCopy = new TD.SandBar.ButtonItem();
      this.tEditPaste = new TD.SandBar.ButtonItem();
      this.tFilePrint = new TD.SandBar.ButtonItem();
      this.mFilePrint = new TD.SandBar.MenuButtonItem();
      this.tFilePrintPreview = new TD.SandBar.ButtonItem();
      this.mFilePrintPreview = new TD.SandBar.MenuButtonItem();
      this.tFileImport = new TD.SandBar.ButtonItem();
      this.mFileImport = new TD.SandBar.MenuButtonItem();
      this.tFileExport = new TD.SandBar.ButtonItem();
      this.mFileExport = new TD.SandBar.MenuButtonItem();
      this.tXferReceiveIno = new TD.SandBar.ButtonItem();
      this.mXferReceiveIno = new TD.SandBar.MenuButtonItem();
      this.tXferSendIno = new TD.SandBar.ButtonItem();
      this.mXferSendIno = new TD.SandBar.MenuButtonItem();
      this.tXferKapro = new TD.SandBar.ButtonItem();
      this.mXferKapro = new TD.SandBar.MenuButtonItem();
      this.cDataBar = new TD.SandBar.ToolBar();
      this.tDataSorting = new TD.SandBar.ButtonItem();
      this.mDataSorting = new TD.SandBar.MenuButtonItem();
      this.cViewBar = new TD.SandBar.ToolBar();
      this.tViewNavigator = new TD.SandBar.ButtonItem();
      this.mViewNavigator = new TD.SandBar.MenuButtonItem();
      this.tViewGrid = new TD.SandBar.ButtonItem();
      this.mViewGrid = new TD.SandBar.MenuButtonItem();
      this.tViewTasks = new TD.SandBar.ButtonItem();
      this.mViewTasks = new TD.SandBar.MenuButtonItem();
      this.tViewTaskStart = new TD.SandBar.ButtonItem();
      this.mViewTaskStart = new TD.SandBar.MenuButtonItem();
      this.tViewTaskStores = new TD.SandBar.ButtonItem();
      this.mViewTaskStores = new TD.SandBar.MenuButtonItem();
      this.tViewTaskTweaker = new TD.SandBar.ButtonItem();
      this.mViewTaskTweaker = new TD.SandBar.MenuButtonItem();
      this.tViewTaskFields = new TD.SandBar.ButtonItem();
      this.mViewTaskFields = new TD.SandBar.MenuButtonItem();
      this.tViewTaskErrors = new TD.SandBar.ButtonItem();
      this.mViewTaskErrors = new TD.SandBar.MenuButtonItem();
      this.tViewBackward = new TD.SandBar.ButtonItem();
      this.mViewBackward = new TD.SandBar.MenuButtonItem();
      this.tViewForward = new TD.SandBar.ButtonItem();
      this.mViewForward = new TD.SandBar.MenuButtonItem();
      this.cFormatKeyMatrixToolbar = new TD.SandBar.ToolBar();
      this.tFormatTextNormal = new TD.SandBar.ButtonItem();
      this.mFormatTextNormal = new TD.SandBar.MenuButtonItem();
      this.tFormatTextWide = new TD.SandBar.ButtonItem();
      this.mFormatTextWide = new TD.SandBar.MenuButtonItem();
      this.tFormatKeyFont = new TD.SandBar.ButtonItem();
      this.mFormatKeyFont = new TD.SandBar.MenuButtonItem();
      this.tFormatKeyForeColor = new TD.SandBar.ButtonItem();
      this.mFormatKeyForeColor = new TD.SandBar.MenuButtonItem();
      this.tFormatKeyBackColor = new TD.SandBar.ButtonItem();
      this.mFormatKeyBackColor = new TD.SandBar.MenuButtonItem();
      this.tFormatKeyImage = new TD.SandBar.ButtonItem();
      this.mFormatKeyImage = new TD.SandBar.MenuButtonItem();
      this.tFormatKeyLocked = new TD.SandBar.ButtonItem();
      this.mFormatKeyLocked = new TD.SandBar.MenuButtonItem();
      this.tFormatKeySingle = new TD.SandBar.ButtonItem();
      this.mFormatKeySingle = new TD.SandBar.MenuButtonItem();
      this.tFormatKeyDouble = new TD.SandBar.ButtonItem();
      this.mFormatKeyDouble = new TD.SandBar.MenuButtonItem();
      this.tFormatKeyQuadruple = new TD.SandBar.ButtonItem();
      this.mFormatKeyQuadruple = new TD.SandBar.MenuButtonItem();
      this.tFormatKeyZoom = new TD.SandBar.ComboBoxItem();
      this.cMenuBar = new TD.SandBar.MenuBar();
      this.mFile = new TD.SandBar.MenuBarItem();
      this.mFileNewIno = new TD.SandBar.MenuButtonItem();
      this.mFileCloseIno = new TD.SandBar.MenuButtonItem();
      this.mFileSaveAsIno = new TD.SandBar.MenuButtonItem();
      this.mFileSystemPassword = new TD.SandBar.MenuButtonItem();
      this.eFileReportPassword = new TD.SandBar.MenuButtonItem();
      this.mEditTimeLimitPassword = new TD.SandBar.MenuButtonItem();
      this.mFileOpenWindowsExplorer = new TD.SandBar.MenuButtonItem();
      this.mFileOpenRecentlyUsed1 = new TD.SandBar.MenuButtonItem();
      this.mFileOpenRecentlyUsed2 = new TD.SandBar.MenuButtonItem();
      this.mFileOpenRecentlyUsed3 = new TD.SandBar.MenuButtonItem();
      this.mFileOpenRecentlyUsed4 = new TD.SandBar.MenuButtonItem();
      this.mFileExit = new TD.SandBar.MenuButtonItem();
      this.mEdit = new TD.SandBar.MenuBarItem();
      this.mEditUndo = new TD.SandBar.MenuButtonItem();
      this.mEditRedo = new TD.SandBar.MenuButtonItem();
      this.mEditCut = new TD.SandBar.MenuButtonItem();
      this.mEditCopy = new TD.SandBar.MenuButtonItem();
      this.mEditPaste = new TD.SandBar.MenuButtonItem();
      this.mEditSelectAll = new TD.SandBar.MenuButtonItem();
      this.mFormatText = new TD.SandBar.MenuButtonItem();
      this.mFormatKeyCopyLayer = new TD.SandBar.MenuButtonItem();
      this.mFormatKeyCopyLayerToRange = new TD.SandBar.MenuButtonItem();
      this.mFormatKeyCopyLayerToAll = new TD.SandBar.MenuButtonItem();
      this.mFormatKeyCopyLayerToUnits = new TD.SandBar.MenuButtonItem();
      this.mView = new TD.SandBar.MenuBarItem();
      this.mViewZoom = new TD.SandBar.MenuButtonItem();
      this.mFormat = new TD.SandBar.MenuBarItem();
      this.mData = new TD.SandBar.MenuBarItem();
      this.mExtras = new TD.SandBar.MenuBarItem();
      this.mExtrasValidate = new TD.SandBar.MenuButtonItem();
      this.mExtrasReset = new TD.SandBar.MenuButtonItem();
      this.mExtrasOptions = new TD.SandBar.MenuButtonItem();
      this.mWindows = new TD.SandBar.MenuBarItem();
      this.mWindowsTileHorizontal = new TD.SandBar.MenuButtonItem();
      this.mWindowsTileVertical = new TD.SandBar.MenuButtonItem();
      this.mWindowsCascade = new TD.SandBar.MenuButtonItem();
      this.mWindowsArrangeIcons = new TD.SandBar.MenuButtonItem();
      this.mHelp = new TD.SandBar.MenuBarItem();
      this.mHelpContents = new TD.SandBar.MenuButtonItem();
      this.mHelpIndex = new TD.SandBar.MenuButtonItem();
      this.mHelpProductActivate = new TD.SandBar.MenuButtonItem();
      this.mHelpActivationCode = new TD.SandBar.MenuButtonItem();
      this.mHelpProductOrderForm = new TD.SandBar.MenuButtonItem();
      this.mHelpLanguage = new TD.SandBar.MenuButtonItem();
      this.mHelpSupport = new TD.SandBar.MenuButtonItem();
      this.mHelpSupportDump = new TD.SandBar.MenuButtonItem();
      this.mHelpInfo = new TD.SandBar.MenuButtonItem();
      this.cStatusStrip.SuspendLayout();
      this.TaskBar.SuspendLayout();
      this.cSandBarTop.SuspendLayout();
      this.SuspendLayout();
      // 
      // mHelpSearch
      // 
      this.mHelpSearch.Image = global::ObneDex.Properties.Resources.HelpSearch;
      resources.ApplyResources(this.mHelpSearch, "mHelpSearch");
      // 
      // cImages32
      // 
      this.cImages32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("cImages32.ImageStream")));
      this.cImages32.TransparentColor = System.Drawing.Color.Transparent;
      this.cImages32.Images.SetKeyName(0, "home.bmp");
      // 
      // cStatusStrip
      // 
      resources.ApplyResources(this.cStatusStrip, "cStatusStrip");
      this.cStatusStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
      this.cStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cStatusInfo,
            this.cStatusLogin,
            this.cStatusProgress});
      this.cStatusStrip.Name = "cStatusStrip";
      this.cStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
      // 
      // cStatusInfo
      // 
      this.cStatusInfo.BackColor = System.Drawing.Color.Transparent;
      this.cStatusInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.cStatusInfo.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
      this.cStatusInfo.Margin = new System.Windows.Forms.Padding(0, 0, 4, 1);
      this.cStatusInfo.Name = "cStatusInfo";
      this.cStatusInfo.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      resources.ApplyResources(this.cStatusInfo, "cStatusInfo");
      this.cStatusInfo.Spring = true;
      // 
      // cStatusLogin
      // 
      this.cStatusLogin.BackColor = System.Drawing.Color.Transparent;
      this.cStatusLogin.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
      this.cStatusLogin.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
      this.cStatusLogin.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cStatusLogin.Margin = new System.Windows.Forms.Padding(0, 0, 4, 1);
      this.cStatusLogin.Name = "cStatusLogin";
      resources.ApplyResources(this.cStatusLogin, "cStatusLogin");
      // 
      // cStatusProgress
      // 
      this.cStatusProgress.Name = "cStatusProgress";
      this.cStatusProgress.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
      resources.ApplyResources(this.cStatusProgress, "cStatusProgress");
      // 
      // cSandBarLeft
      // 
      resources.ApplyResources(this.cSandBarLeft, "cSandBarLeft");
      this.cSandBarLeft.Guid = new System.Guid("56343354-0aea-484e-a4ff-4bce0421ba9d");
      this.cSandBarLeft.Manager = this.cSandBarManager;
      this.cSandBarLeft.Name = "cSandBarLeft";
      // 
      // cSandBarManager
      // 
      this.cSandBarManager.OwnerForm = this;
      // 
      // cSandBarRight
      // 
      resources.ApplyResources(this.cSandBarRight, "cSandBarRight");
      this.cSandBarRight.Guid = new System.Guid("ca14d854-78ad-4bc9-a6b6-71e8000528dc");
      this.cSandBarRight.Manager = this.cSandBarManager;
      this.cSandBarRight.Name = "cSandBarRight";
      // 
      // TaskBar
      // 
      this.TaskBar.AllowHorizontalDock = false;
      this.TaskBar.Controls.Add(this.cTaskFields);
      this.TaskBar.Controls.Add(this.cTaskStart);
      this.TaskBar.Controls.Add(this.cTaskStores);
      this.TaskBar.Controls.Add(this.cTaskErrors);
      this.TaskBar.Controls.Add(this.cTaskTweaker);
      this.TaskBar.DockLine = 1;
      this.TaskBar.DrawActionsButton = false;
      this.TaskBar.Flow = TD.SandBar.ToolBarLayout.Horizontal;
      this.TaskBar.Guid = new System.Guid("76a38b0e-60f9-49e8-b01d-f0bd67834854");
      resources.ApplyResources(this.TaskBar, "TaskBar");
      this.TaskBar.Name = "TaskBar";
      this.TaskBar.SelectedClientPanel = this.cTaskFields;
      this.TaskBar.TitleBarMenu = this.mTask;
      this.TaskBar.VisibleChanged += new System.EventHandler(this.cTaskBar_VisibleChanged);
      // 
      // cTaskFields
      // 
      resources.ApplyResources(this.cTaskFields, "cTaskFields");
      this.cTaskFields.Name = "cTaskFields";
      // 
      // cTaskStart
      // 
      resources.ApplyResources(this.cTaskStart, "cTaskStart");
      this.cTaskStart.Name = "cTaskStart";
      // 
      // cTaskStores
      // 
      resources.ApplyResources(this.cTaskStores, "cTaskStores");
      this.cTaskStores.Name = "cTaskStores";
      // 
      // cTaskErrors
      // 
      resources.ApplyResources(this.cTaskErrors, "cTaskErrors");
      this.cTaskErrors.Name = "cTaskErrors";
      // 
      // cTaskTweaker
      // 
      resources.ApplyResources(this.cTaskTweaker, "cTaskTweaker");
      this.cTaskTweaker.Name = "cTaskTweaker";
      // 
      // mTask
      // 
      this.mTask.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mTaskStart_,
            this.mTaskStores_,
            this.mTaskTweaker_,
            this.mTaskFields_,
            this.mTaskErrors_});
      // 
      // mTaskStart_
      // 
      this.mTaskStart_.ClientPanel = this.cTaskStart;
      this.mTaskStart_.Image = ObneDex.Properties.Resources.HomeHS;
      resources.ApplyResources(this.mTaskStart_, "mTaskStart_");
      // 
      // mTaskStores_
      // 
      this.mTaskStores_.ClientPanel = this.cTaskStores;
      this.mTaskStores_.Image = global::ObneDex.Properties.Resources.houses_16;
      resources.ApplyResources(this.mTaskStores_, "mTaskStores_");
      this.mTaskStores_.Visible = false;
      // 
      // mTaskTweaker_
      // 
      this.mTaskTweaker_.ClientPanel = this.cTaskTweaker;
      this.mTaskTweaker_.Image = ObneDex.Properties.Resources.preferences_16;
      resources.ApplyResources(this.mTaskTweaker_, "mTaskTweaker_");
      // 
      // mTaskFields_
      // 
      this.mTaskFields_.ClientPanel = this.cTaskFields;
      this.mTaskFields_.Image = ObneDex.Properties.Resources.preferences_16;
      resources.ApplyResources(this.mTaskFields_, "mTaskFields_");
      this.mTaskFields_.Visible = false;
      // 
      // mTaskErrors_
      // 
      this.mTaskErrors_.ClientPanel = this.cTaskErrors;
      this.mTaskErrors_.Image = ObneDex.Properties.Resources.data_error_16;
      resources.ApplyResources(this.mTaskErrors_, "mTaskErrors_");
      // 
      // cSandBarBottom
      // 
      resources.ApplyResources(this.cSandBarBottom, "cSandBarBottom");
      this.cSandBarBottom.Guid = new System.Guid("d73053d8-ac2c-4f1f-a7e7-ec4f427617b4");
      this.cSandBarBottom.Manager = this.cSandBarManager;
      this.cSandBarBottom.Name = "cSandBarBottom";
      // 
      // cSandBarTop
      // 
      this.cSandBarTop.Controls.Add(this.cFileToolBar);
      this.cSandBarTop.Controls.Add(this.cDataBar);
      this.cSandBarTop.Controls.Add(this.cViewBar);
      this.cSandBarTop.Controls.Add(this.cFormatKeyMatrixToolbar);
      this.cSandBarTop.Controls.Add(this.cMenuBar);
      resources.ApplyResources(this.cSandBarTop, "cSandBarTop");
      this.cSandBarTop.Guid = new System.Guid("b0da4ede-c838-4f83-a706-367ad8b0b690");
      this.cSandBarTop.Manager = this.cSandBarManager;
      this.cSandBarTop.Name = "cSandBarTop";
      // 
      // cFileToolBar
      // 
      this.cFileToolBar.DockLine = 1;
      this.cFileToolBar.DrawActionsButton = false;
      this.cFileToolBar.Guid = new System.Guid("c8591fe6-436a-4e66-ab0a-5a35b64e461e");
      this.cFileToolBar.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.tFileNewIno,
            this.tFileOpenIno,
            this.tFileSaveIno,
            this.tEditCut,
            this.tEditCopy,
            this.tEditPaste,
            this.tFilePrint,
            this.tFilePrintPreview,
            this.tFileImport,
            this.tFileExport,
            this.tXferReceiveIno,
            this.tXferSendIno,
            this.tXferKapro});
      resources.ApplyResources(this.cFileToolBar, "cFileToolBar");
      this.cFileToolBar.Name = "cFileToolBar";
      // 
      // tFileNewIno
      // 
      this.tFileNewIno.Image = global::ObneDex.Properties.Resources.btnFileNew;
      resources.ApplyResources(this.tFileNewIno, "tFileNewIno");
      // 
      // tFileOpenIno
      // 
      this.tFileOpenIno.BuddyMenu = this.mFileOpenIno;
      this.tFileOpenIno.Image = global::ObneDex.Properties.Resources.btnFileOpen;
      resources.ApplyResources(this.tFileOpenIno, "tFileOpenIno");
      // 
      // mFileOpenIno
      // 
      this.mFileOpenIno.Image = global::ObneDex.Properties.Resources.btnFileOpen;
      resources.ApplyResources(this.mFileOpenIno, "mFileOpenIno");
      // 
      // tFileSaveIno
      // 
      this.tFileSaveIno.BuddyMenu = this.mFileSaveIno;
      this.tFileSaveIno.Image = global::ObneDex.Properties.Resources.btnFileSave;
      resources.ApplyResources(this.tFileSaveIno, "tFileSaveIno");
      // 
      // mFileSaveIno
      // 
      this.mFileSaveIno.BeginGroup = true;
      this.mFileSaveIno.Image = global::ObneDex.Properties.Resources.btnFileSave;
      this.mFileSaveIno.MergeAction = TD.SandBar.ItemMergeAction.Append;
      this.mFileSaveIno.MergeIndex = 1;
      resources.ApplyResources(this.mFileSaveIno, "mFileSaveIno");
      // 
      // tEditCut
      // 
      this.tEditCut.BeginGroup = true;
      this.tEditCut.Image = ObneDex.Properties.Resources.EditCut;
      this.tEditCut.Tag = "Cut";
      resources.ApplyResources(this.tEditCut, "tEditCut");
      // 
      // tEditCopy
      // 
      this.tEditCopy.Image = ObneDex.Properties.Resources.EditCopy;
      this.tEditCopy.Tag = "Copy";
      resources.ApplyResources(this.tEditCopy, "tEditCopy");
      // 
      // tEditPaste
      // 
      this.tEditPaste.Image = ObneDex.Properties.Resources.EditPaste;
      this.tEditPaste.Tag = "Paste";
      resources.ApplyResources(this.tEditPaste, "tEditPaste");
      // 
      // tFilePrint
      // 
      this.tFilePrint.BeginGroup = true;
      this.tFilePrint.BuddyMenu = this.mFilePrint;
      this.tFilePrint.Image = global::ObneDex.Properties.Resources.btnFilePrint;
      resources.ApplyResources(this.tFilePrint, "tFilePrint");
      // 
      // mFilePrint
      // 
      this.mFilePrint.Image = global::ObneDex.Properties.Resources.btnFilePrint;
      resources.ApplyResources(this.mFilePrint, "mFilePrint");
      // 
      // tFilePrintPreview
      // 
      this.tFilePrintPreview.BuddyMenu = this.mFilePrintPreview;
      this.tFilePrintPreview.Image = global::ObneDex.Properties.Resources.btnFilePrintPreview;
      resources.ApplyResources(this.tFilePrintPreview, "tFilePrintPreview");
      // 
      // mFilePrintPreview
      // 
      this.mFilePrintPreview.BeginGroup = true;
      this.mFilePrintPreview.Image = global::ObneDex.Properties.Resources.btnFilePrintPreview;
      resources.ApplyResources(this.mFilePrintPreview, "mFilePrintPreview");
      // 
      // tFileImport
      // 
      this.tFileImport.BeginGroup = true;
      this.tFileImport.BuddyMenu = this.mFileImport;
      this.tFileImport.Image = global::ObneDex.Properties.Resources.btnFileImport;
      this.mFileImport.BeginGroup = true;
      this.mFileImport.Image = global::ObneDex.Properties.Resources.btnFileImport;
      resources.ApplyResources(this.mFileImport, "mFileImport");
      // 
      // tFileExport
      // 
      this.tFileExport.BuddyMenu = this.mFileExport;
      this.tFileExport.Image = global::ObneDex.Properties.Resources.btnFileExport;
      this.mFileExport.Image = global::ObneDex.Properties.Resources.btnFileExport;
      resources.ApplyResources(this.mFileExport, "mFileExport");
      // 
      // tXferReceiveIno
      // 
      this.tXferReceiveIno.BeginGroup = true;
      this.tXferReceiveIno.BuddyMenu = this.mXferReceiveIno;
      this.tXferReceiveIno.Icon = ((System.Drawing.Icon)(resources.GetObject("tXferReceiveIno.Icon")));
      resources.ApplyResources(this.tXferReceiveIno, "tXferReceiveIno");
      // 
      // mXferReceiveIno
      // 
      this.mXferReceiveIno.BeginGroup = true;
      this.mXferReceiveIno.Icon = ((System.Drawing.Icon)(resources.GetObject("mXferReceiveIno.Icon")));
      this.mXferReceiveIno.MergeAction = TD.SandBar.ItemMergeAction.Append;
      this.mXferReceiveIno.MergeIndex = 1;
      resources.ApplyResources(this.mXferReceiveIno, "mXferReceiveIno");
      // 
      // tXferSendIno
      // 
      this.tXferSendIno.BuddyMenu = this.mXferSendIno;
      this.tXferSendIno.Icon = ((System.Drawing.Icon)(resources.GetObject("tXferSendIno.Icon")));
      resources.ApplyResources(this.tXferSendIno, "tXferSendIno");
      // 
      // mXferSendIno
      // 
      this.mXferSendIno.Icon = ((System.Drawing.Icon)(resources.GetObject("mXferSendIno.Icon")));
      this.mXferSendIno.MergeAction = TD.SandBar.ItemMergeAction.Append;
      this.mXferSendIno.MergeIndex = 1;
      resources.ApplyResources(this.mXferSendIno, "mXferSendIno");
      // 
      // tXferKapro
      // 
      this.tXferKapro.BuddyMenu = this.mXferKapro;
      this.tXferKapro.Icon = ((System.Drawing.Icon)(resources.GetObject("tXferKapro.Icon")));
      resources.ApplyResources(this.tXferKapro, "tXferKapro");
      // 
      // mXferKapro
      // 
      this.mXferKapro.Icon = ((System.Drawing.Icon)(resources.GetObject("mXferKapro.Icon")));
      resources.ApplyResources(this.mXferKapro, "mXferKapro");
      // 
      // cDataBar
      // 
      this.cDataBar.AddRemoveButtonsVisible = false;
      this.cDataBar.DockLine = 1;
      this.cDataBar.DockOffset = 1;
      this.cDataBar.DrawActionsButton = false;
      this.cDataBar.Guid = new System.Guid("3e929def-4d43-4374-820b-db994eaf2949");
      this.cDataBar.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.tDataSorting});
      resources.ApplyResources(this.cDataBar, "cDataBar");
      this.cDataBar.Name = "cDataBar";
      // 
      // tDataSorting
      // 
      this.tDataSorting.BuddyMenu = this.mDataSorting;
      this.tDataSorting.Image = global::ObneDex.Properties.Resources.sort_az_descending;
      resources.ApplyResources(this.tDataSorting, "tDataSorting");
      // 
      // mDataSorting
      // 
      this.mDataSorting.BeginGroup = true;
      this.mDataSorting.Image = global::ObneDex.Properties.Resources.sort_az_descending;
      resources.ApplyResources(this.mDataSorting, "mDataSorting");
      // 
      // cViewBar
      // 
      this.cViewBar.AddRemoveButtonsVisible = false;
      this.cViewBar.DockLine = 1;
      this.cViewBar.DockOffset = 2;
      this.cViewBar.DrawActionsButton = false;
      this.cViewBar.Guid = new System.Guid("508a2bdb-9f30-4d89-8cf0-fdea61aca1e2");
      this.cViewBar.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.tViewNavigator,
            this.tViewGrid,
            this.tViewTasks,
            this.tViewTaskStart,
            this.tViewTaskStores,
            this.tViewTaskTweaker,
            this.tViewTaskFields,
            this.tViewTaskErrors,
            this.tViewBackward,
            this.tViewForward});
      resources.ApplyResources(this.cViewBar, "cViewBar");
      this.cViewBar.Name = "cViewBar";
      // 
      // tViewNavigator
      // 
      this.tViewNavigator.BuddyMenu = this.mViewNavigator;
      this.tViewNavigator.Image = global::ObneDex.Properties.Resources.window_sidebar_16;
      resources.ApplyResources(this.tViewNavigator, "tViewNavigator");
      // 
      // mViewNavigator
      // 
      this.mViewNavigator.BeginGroup = true;
      this.mViewNavigator.Image = global::ObneDex.Properties.Resources.window_sidebar_16;
      this.mViewNavigator.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mViewNavigator, "mViewNavigator");
      // 
      // tViewGrid
      // 
      this.tViewGrid.BuddyMenu = this.mViewGrid;
      this.tViewGrid.Image = global::ObneDex.Properties.Resources.table_sql_16;
      resources.ApplyResources(this.tViewGrid, "tViewGrid");
      // 
      // mViewGrid
      // 
      this.mViewGrid.AutoToggle = TD.SandBar.AutoToggleType.CheckOnClick;
      this.mViewGrid.Image = global::ObneDex.Properties.Resources.table_sql_16;
      this.mViewGrid.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mViewGrid, "mViewGrid");
      // 
      // tViewTasks
      // 
      this.tViewTasks.BuddyMenu = this.mViewTasks;
      this.tViewTasks.Image = global::ObneDex.Properties.Resources.application_enterprise_16;
      resources.ApplyResources(this.tViewTasks, "tViewTasks");
      // 
      // mViewTasks
      // 
      this.mViewTasks.Image = global::ObneDex.Properties.Resources.application_enterprise_16;
      resources.ApplyResources(this.mViewTasks, "mViewTasks");
      // 
      // tViewTaskStart
      // 
      this.tViewTaskStart.BeginGroup = true;
      this.tViewTaskStart.BuddyMenu = this.mViewTaskStart;
      this.tViewTaskStart.Image = global::ObneDex.Properties.Resources.HomeHS;
      resources.ApplyResources(this.tViewTaskStart, "tViewTaskStart");
      // 
      // mViewTaskStart
      // 
      this.mViewTaskStart.BeginGroup = true;
      this.mViewTaskStart.Image = global::ObneDex.Properties.Resources.HomeHS;
      resources.ApplyResources(this.mViewTaskStart, "mViewTaskStart");
      // 
      // tViewTaskStores
      // 
      this.tViewTaskStores.BuddyMenu = this.mViewTaskStores;
      this.tViewTaskStores.Image = global::ObneDex.Properties.Resources.houses_16;
      resources.ApplyResources(this.tViewTaskStores, "tViewTaskStores");
      this.tViewTaskStores.Visible = false;
      // 
      // mViewTaskStores
      // 
      this.mViewTaskStores.Image = global::ObneDex.Properties.Resources.houses_16;
      resources.ApplyResources(this.mViewTaskStores, "mViewTaskStores");
      this.mViewTaskStores.Visible = false;
      // 
      // tViewTaskTweaker
      // 
      this.tViewTaskTweaker.BuddyMenu = this.mViewTaskTweaker;
      this.tViewTaskTweaker.Image = ObneDex.Properties.Resources.preferences_16;
      resources.ApplyResources(this.tViewTaskTweaker, "tViewTaskTweaker");
      // 
      // mViewTaskTweaker
      // 
      this.mViewTaskTweaker.Image = ObneDex.Properties.Resources.preferences_16;
      resources.ApplyResources(this.mViewTaskTweaker, "mViewTaskTweaker");
      // 
      // tViewTaskFields
      // 
      this.tViewTaskFields.BuddyMenu = this.mViewTaskFields;
      this.tViewTaskFields.Image = ObneDex.Properties.Resources.element_copy_16;
      resources.ApplyResources(this.tViewTaskFields, "tViewTaskFields");
      this.tViewTaskFields.Visible = false;
      // 
      // mViewTaskFields
      // 
      this.mViewTaskFields.Image = ObneDex.Properties.Resources.element_copy_16;
      resources.ApplyResources(this.mViewTaskFields, "mViewTaskFields");
      this.mViewTaskFields.Visible = false;
      // 
      // tViewTaskErrors
      // 
      this.tViewTaskErrors.BuddyMenu = this.mViewTaskErrors;
      this.tViewTaskErrors.Image = ObneDex.Properties.Resources.data_error_16;
      resources.ApplyResources(this.tViewTaskErrors, "tViewTaskErrors");
      // 
      // mViewTaskErrors
      // 
      this.mViewTaskErrors.Image = ObneDex.Properties.Resources.data_error_16;
      resources.ApplyResources(this.mViewTaskErrors, "mViewTaskErrors");
      // 
      // tViewBackward
      // 
      this.tViewBackward.BeginGroup = true;
      this.tViewBackward.BuddyMenu = this.mViewBackward;
      this.tViewBackward.Image = global::ObneDex.Properties.Resources.GoRtlHS;
      resources.ApplyResources(this.tViewBackward, "tViewBackward");
      // 
      // mViewBackward
      // 
      this.mViewBackward.BeginGroup = true;
      this.mViewBackward.Image = global::ObneDex.Properties.Resources.GoRtlHS;
      resources.ApplyResources(this.mViewBackward, "mViewBackward");
      // 
      // tViewForward
      // 
      this.tViewForward.BuddyMenu = this.mViewForward;
      this.tViewForward.Image = global::ObneDex.Properties.Resources.GoLtrHS;
      resources.ApplyResources(this.tViewForward, "tViewForward");
      // 
      // mViewForward
      // 
      this.mViewForward.Image = global::ObneDex.Properties.Resources.GoLtrHS;
      resources.ApplyResources(this.mViewForward, "mViewForward");
      // 
      // cFormatKeyMatrixToolbar
      // 
      this.cFormatKeyMatrixToolbar.DockLine = 1;
      this.cFormatKeyMatrixToolbar.DockOffset = 3;
      this.cFormatKeyMatrixToolbar.DrawActionsButton = false;
      this.cFormatKeyMatrixToolbar.Guid = new System.Guid("425a19d8-eb0d-4a46-a16a-c5d2730c0020");
      this.cFormatKeyMatrixToolbar.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.tFormatTextNormal,
            this.tFormatTextWide,
            this.tFormatKeyFont,
            this.tFormatKeyForeColor,
            this.tFormatKeyBackColor,
            this.tFormatKeyImage,
            this.tFormatKeyLocked,
            this.tFormatKeySingle,
            this.tFormatKeyDouble,
            this.tFormatKeyQuadruple,
            this.tFormatKeyZoom});
      resources.ApplyResources(this.cFormatKeyMatrixToolbar, "cFormatKeyMatrixToolbar");
      this.cFormatKeyMatrixToolbar.Name = "cFormatKeyMatrixToolbar";
      // 
      // tFormatTextNormal
      // 
      this.tFormatTextNormal.BuddyMenu = this.mFormatTextNormal;
      this.tFormatTextNormal.Image = ObneDex.Properties.Resources.text_normal_16;
      this.mFormatTextNormal.Image = ObneDex.Properties.Resources.text_normal_16;
      this.mFormatTextNormal.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mFormatTextNormal, "mFormatTextNormal");
      // 
      // tFormatTextWide
      // 
      this.tFormatTextWide.BuddyMenu = this.mFormatTextWide;
      this.tFormatTextWide.Image = ObneDex.Properties.Resources.text_bold_16;
      this.mFormatTextWide.Image = ObneDex.Properties.Resources.text_bold_16;
      this.mFormatTextWide.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mFormatTextWide, "mFormatTextWide");
      // 
      // tFormatKeyFont
      // 
      this.tFormatKeyFont.BeginGroup = true;
      this.tFormatKeyFont.BuddyMenu = this.mFormatKeyFont;
      this.tFormatKeyFont.Image = ObneDex.Properties.Resources.font_16;
      resources.ApplyResources(this.tFormatKeyFont, "tFormatKeyFont");
      // 
      // mFormatKeyFont
      // 
      this.mFormatKeyFont.Image = ObneDex.Properties.Resources.font_16;
      resources.ApplyResources(this.mFormatKeyFont, "mFormatKeyFont");
      // 
      // tFormatKeyForeColor
      // 
      this.tFormatKeyForeColor.BuddyMenu = this.mFormatKeyForeColor;
      this.tFormatKeyForeColor.Image = ObneDex.Properties.Resources.forecolor_16;
      resources.ApplyResources(this.tFormatKeyForeColor, "tFormatKeyForeColor");
      // 
      // mFormatKeyForeColor
      // 
      this.mFormatKeyForeColor.Image = ObneDex.Properties.Resources.forecolor_16;
      resources.ApplyResources(this.mFormatKeyForeColor, "mFormatKeyForeColor");
      // 
      // tFormatKeyBackColor
      // 
      this.tFormatKeyBackColor.BuddyMenu = this.mFormatKeyBackColor;
      this.tFormatKeyBackColor.Image = ObneDex.Properties.Resources.backcolor_16;
      resources.ApplyResources(this.tFormatKeyBackColor, "tFormatKeyBackColor");
      // 
      // mFormatKeyBackColor
      // 
      this.mFormatKeyBackColor.Image = ObneDex.Properties.Resources.backcolor_16;
      resources.ApplyResources(this.mFormatKeyBackColor, "mFormatKeyBackColor");
      // 
      // tFormatKeyImage
      // 
      this.tFormatKeyImage.BuddyMenu = this.mFormatKeyImage;
      this.tFormatKeyImage.Image = ObneDex.Properties.Resources.photo_scenery_16;
      resources.ApplyResources(this.tFormatKeyImage, "tFormatKeyImage");
      // 
      // mFormatKeyImage
      // 
      this.mFormatKeyImage.Image = ObneDex.Properties.Resources.photo_scenery_16;
      resources.ApplyResources(this.mFormatKeyImage, "mFormatKeyImage");
      // 
      // tFormatKeyLocked
      // 
      this.tFormatKeyLocked.BeginGroup = true;
      this.tFormatKeyLocked.BuddyMenu = this.mFormatKeyLocked;
      this.tFormatKeyLocked.Image = ObneDex.Properties.Resources.keyboard_key_16;
      resources.ApplyResources(this.tFormatKeyLocked, "tFormatKeyLocked");
      // 
      // mFormatKeyLocked
      // 
      this.mFormatKeyLocked.BeginGroup = true;
      this.mFormatKeyLocked.Image = ObneDex.Properties.Resources.keyboard_key_16;
      resources.ApplyResources(this.mFormatKeyLocked, "mFormatKeyLocked");
      // 
      // tFormatKeySingle
      // 
      this.tFormatKeySingle.BuddyMenu = this.mFormatKeySingle;
      this.tFormatKeySingle.Image = ObneDex.Properties.Resources.keyboard_key_16;
      resources.ApplyResources(this.tFormatKeySingle, "tFormatKeySingle");
      // 
      // mFormatKeySingle
      // 
      this.mFormatKeySingle.Image = ObneDex.Properties.Resources.keyboard_key_16;
      resources.ApplyResources(this.mFormatKeySingle, "mFormatKeySingle");
      // 
      // tFormatKeyDouble
      // 
      this.tFormatKeyDouble.BuddyMenu = this.mFormatKeyDouble;
      this.tFormatKeyDouble.Image = ObneDex.Properties.Resources.keyboard_key_16;
      resources.ApplyResources(this.tFormatKeyDouble, "tFormatKeyDouble");
      // 
      // mFormatKeyDouble
      // 
      this.mFormatKeyDouble.Image = ObneDex.Properties.Resources.keyboard_key_16;
      resources.ApplyResources(this.mFormatKeyDouble, "mFormatKeyDouble");
      // 
      // tFormatKeyQuadruple
      // 
      this.tFormatKeyQuadruple.BuddyMenu = this.mFormatKeyQuadruple;
      this.tFormatKeyQuadruple.Image = ObneDex.Properties.Resources.keyboard_key_16;
      resources.ApplyResources(this.tFormatKeyQuadruple, "tFormatKeyQuadruple");
      // 
      // mFormatKeyQuadruple
      // 
      this.mFormatKeyQuadruple.Image = ObneDex.Properties.Resources.keyboard_key_16;
      resources.ApplyResources(this.mFormatKeyQuadruple, "mFormatKeyQuadruple");
      // 
      // tFormatKeyZoom
      // 
      this.tFormatKeyZoom.BeginGroup = true;
      this.tFormatKeyZoom.ControlHeight = 21;
      this.tFormatKeyZoom.ControlText = tFormatKeyZoom.DefaultText;
      resources.ApplyResources(this.tFormatKeyZoom, "tFormatKeyZoom");
      this.tFormatKeyZoom.Items.AddRange(new object[] {
            "500%",
            "200%",
            "150%",
            "100%",
            "75%",
            "50%",
            "25%",
            "10%",
            global::ObneDex.Properties.Resources.rv47_ZoomToPageWidth});
      this.tFormatKeyZoom.MinimumControlWidth = 90;
      this.tFormatKeyZoom.MinimumSize = 100;
      // 
      // cMenuBar
      // 
      this.cMenuBar.AddRemoveButtonsVisible = false;
      this.cMenuBar.Guid = new System.Guid("e6767c4d-a5e6-46de-9d70-d27e2577d14d");
      this.cMenuBar.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mFile,
            this.mEdit,
            this.mView,
            this.mFormat,
            this.mData,
            this.mExtras,
            this.mWindows,
            this.mHelp});
      resources.ApplyResources(this.cMenuBar, "cMenuBar");
      this.cMenuBar.Name = "cMenuBar";
      this.cMenuBar.OwnerForm = this;
      this.cMenuBar.SetSandBarMenu(this.cMenuBar, this.mHelp);
      this.cMenuBar.ShowMdiSystemMenu = false;
      this.cMenuBar.ShowShortcutsInToolTips = true;
      // 
      // mFile
      // 
      this.mFile.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mFileNewIno,
            this.mFileOpenIno,
            this.mFileCloseIno,
            this.mFileSaveIno,
            this.mFileSaveAsIno,
            this.mXferReceiveIno,
            this.mXferSendIno,
            this.mXferKapro,
            this.mFileSystemPassword,
            this.eFileReportPassword,
            this.mEditTimeLimitPassword,
            this.mFileImport,
            this.mFileExport,
            this.mFilePrintPreview,
            this.mFilePrint,
            this.mFileOpenWindowsExplorer,
            this.mFileOpenRecentlyUsed1,
            this.mFileOpenRecentlyUsed2,
            this.mFileOpenRecentlyUsed3,
            this.mFileOpenRecentlyUsed4,
            this.mFileExit});
      resources.ApplyResources(this.mFile, "mFile");
      // 
      // mFileNewIno
      // 
      this.mFileNewIno.Image = global::ObneDex.Properties.Resources.btnFileNew;
      resources.ApplyResources(this.mFileNewIno, "mFileNewIno");
      // 
      // mFileCloseIno
      // 
      this.mFileCloseIno.MergeAction = TD.SandBar.ItemMergeAction.Append;
      this.mFileCloseIno.MergeIndex = 1;
      resources.ApplyResources(this.mFileCloseIno, "mFileCloseIno");
      // 
      // mFileSaveAsIno
      // 
      this.mFileSaveAsIno.Image = global::ObneDex.Properties.Resources.SaveAs16;
      this.mFileSaveAsIno.MergeAction = TD.SandBar.ItemMergeAction.Append;
      this.mFileSaveAsIno.MergeIndex = 1;
      resources.ApplyResources(this.mFileSaveAsIno, "mFileSaveAsIno");
      // 
      // mFileSystemPassword
      // 
      this.mFileSystemPassword.BeginGroup = true;
      resources.ApplyResources(this.mFileSystemPassword, "mFileSystemPassword");
      // 
      // eFileReportPassword
      // 
      resources.ApplyResources(this.eFileReportPassword, "eFileReportPassword");
      // 
      // mEditTimeLimitPassword
      // 
      resources.ApplyResources(this.mEditTimeLimitPassword, "mEditTimeLimitPassword");
      this.mEditTimeLimitPassword.Visible = false;
      // 
      // mFileOpenWindowsExplorer
      // 
      this.mFileOpenWindowsExplorer.BeginGroup = true;
      resources.ApplyResources(this.mFileOpenWindowsExplorer, "mFileOpenWindowsExplorer");
      // 
      // mFileOpenRecentlyUsed1
      // 
      this.mFileOpenRecentlyUsed1.BeginGroup = true;
      resources.ApplyResources(this.mFileOpenRecentlyUsed1, "mFileOpenRecentlyUsed1");
      // 
      // mFileOpenRecentlyUsed2
      // 
      resources.ApplyResources(this.mFileOpenRecentlyUsed2, "mFileOpenRecentlyUsed2");
      // 
      // mFileOpenRecentlyUsed3
      // 
      resources.ApplyResources(this.mFileOpenRecentlyUsed3, "mFileOpenRecentlyUsed3");
      // 
      // mFileOpenRecentlyUsed4
      // 
      resources.ApplyResources(this.mFileOpenRecentlyUsed4, "mFileOpenRecentlyUsed4");
      // 
      // mFileExit
      // 
      this.mFileExit.BeginGroup = true;
      resources.ApplyResources(this.mFileExit, "mFileExit");
      // 
      // mEdit
      // 
      this.mEdit.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mEditUndo,
            this.mEditRedo,
            this.mEditCut,
            this.mEditCopy,
            this.mEditPaste,
            this.mEditSelectAll,
            this.mFormatText,
            this.mFormatKeyCopyLayer});
      resources.ApplyResources(this.mEdit, "mEdit");
      // 
      // mEditUndo
      // 
      this.mEditUndo.Image = global::ObneDex.Properties.Resources.btnEditUndo;
      this.mEditUndo.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mEditUndo, "mEditUndo");
      // 
      // mEditRedo
      // 
      this.mEditRedo.Image = global::ObneDex.Properties.Resources.btnEditRedo;
      this.mEditRedo.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mEditRedo, "mEditRedo");
      this.mEditRedo.Visible = false;
      // 
      // mEditCut
      // 
      this.mEditCut.BeginGroup = true;
      this.mEditCut.Image = global::ObneDex.Properties.Resources.btnEditCut;
      this.mEditCut.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mEditCut, "mEditCut");
      // 
      // mEditCopy
      // 
      this.mEditCopy.Image = global::ObneDex.Properties.Resources.btnEditCopy;
      this.mEditCopy.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mEditCopy, "mEditCopy");
      // 
      // mEditPaste
      // 
      this.mEditPaste.Image = global::ObneDex.Properties.Resources.btnEditPaste;
      this.mEditPaste.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mEditPaste, "mEditPaste");
      // 
      // mEditSelectAll
      // 
      this.mEditSelectAll.BeginGroup = true;
      this.mEditSelectAll.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mEditSelectAll, "mEditSelectAll");
      // 
      // mFormatText
      // 
      this.mFormatText.BeginGroup = true;
      this.mFormatText.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mFormatTextNormal,
            this.mFormatTextWide});
      resources.ApplyResources(this.mFormatText, "mFormatText");
      // 
      // mFormatKeyCopyLayer
      // 
      this.mFormatKeyCopyLayer.BeginGroup = true;
      this.mFormatKeyCopyLayer.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mFormatKeyCopyLayerToRange,
            this.mFormatKeyCopyLayerToAll,
            this.mFormatKeyCopyLayerToUnits});
      resources.ApplyResources(this.mFormatKeyCopyLayer, "mFormatKeyCopyLayer");
      // 
      // mFormatKeyCopyLayerToRange
      // 
      this.mFormatKeyCopyLayerToRange.BeginGroup = true;
      this.mFormatKeyCopyLayerToRange.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mFormatKeyCopyLayerToRange, "mFormatKeyCopyLayerToRange");
      // 
      // mFormatKeyCopyLayerToAll
      // 
      this.mFormatKeyCopyLayerToAll.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mFormatKeyCopyLayerToAll, "mFormatKeyCopyLayerToAll");
      // 
      // mFormatKeyCopyLayerToUnits
      // 
      this.mFormatKeyCopyLayerToUnits.MergeAction = TD.SandBar.ItemMergeAction.Remove;
      resources.ApplyResources(this.mFormatKeyCopyLayerToUnits, "mFormatKeyCopyLayerToUnits");
      this.mFormatKeyCopyLayerToUnits.Visible = false;
      // 
      // mView
      // 
      this.mView.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mViewNavigator,
            this.mViewGrid,
            this.mViewTasks,
            this.mViewTaskStart,
            this.mViewTaskStores,
            this.mViewTaskTweaker,
            this.mViewTaskFields,
            this.mViewTaskErrors,
            this.mViewZoom,
            this.mViewBackward,
            this.mViewForward});
      resources.ApplyResources(this.mView, "mView");
      // 
      // mViewZoom
      // 
      this.mViewZoom.BeginGroup = true;
      resources.ApplyResources(this.mViewZoom, "mViewZoom");
      this.mViewZoom.Visible = false;
      // 
      // mFormat
      // 
      this.mFormat.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mFormatKeyFont,
            this.mFormatKeyForeColor,
            this.mFormatKeyBackColor,
            this.mFormatKeyImage,
            this.mFormatKeyLocked,
            this.mFormatKeySingle,
            this.mFormatKeyDouble,
            this.mFormatKeyQuadruple});
      resources.ApplyResources(this.mFormat, "mFormat");
      // 
      // mData
      // 
      this.mData.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mDataSorting});
      resources.ApplyResources(this.mData, "mData");
      // 
      // mExtras
      // 
      this.mExtras.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mExtrasValidate,
            this.mExtrasReset,
            this.mExtrasOptions});
      resources.ApplyResources(this.mExtras, "mExtras");
      // 
      // mExtrasValidate
      // 
      resources.ApplyResources(this.mExtrasValidate, "mExtrasValidate");
      // 
      // mExtrasReset
      // 
      this.mExtrasReset.BeginGroup = true;
      resources.ApplyResources(this.mExtrasReset, "mExtrasReset");
      // 
      // mExtrasOptions
      // 
      this.mExtrasOptions.BeginGroup = true;
      resources.ApplyResources(this.mExtrasOptions, "mExtrasOptions");
      // 
      // mWindows
      // 
      this.mWindows.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mWindowsTileHorizontal,
            this.mWindowsTileVertical,
            this.mWindowsCascade,
            this.mWindowsArrangeIcons});
      this.mWindows.MdiWindowList = true;
      resources.ApplyResources(this.mWindows, "mWindows");
      // 
      // mWindowsTileHorizontal
      // 
      this.mWindowsTileHorizontal.BeginGroup = true;
      this.mWindowsTileHorizontal.Image = ObneDex.Properties.Resources.window_split_ver_16;
      resources.ApplyResources(this.mWindowsTileHorizontal, "mWindowsTileHorizontal");
      // 
      // mWindowsTileVertical
      // 
      this.mWindowsTileVertical.Image = ObneDex.Properties.Resources.window_split_hor_16;
      resources.ApplyResources(this.mWindowsTileVertical, "mWindowsTileVertical");
      // 
      // mWindowsCascade
      // 
      this.mWindowsCascade.Image = ObneDex.Properties.Resources.windows_16;
      resources.ApplyResources(this.mWindowsCascade, "mWindowsCascade");
      // 
      // mWindowsArrangeIcons
      // 
      resources.ApplyResources(this.mWindowsArrangeIcons, "mWindowsArrangeIcons");
      // 
      // mHelp
      // 
      this.mHelp.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mHelpSearch,
            this.mHelpContents,
            this.mHelpIndex,
            this.mHelpProductActivate,
            this.mHelpActivationCode,
            this.mHelpProductOrderForm,
            this.mHelpLanguage,
            this.mHelpSupport,
            this.mHelpInfo});
      resources.ApplyResources(this.mHelp, "mHelp");
      // 
      // mHelpContents
      // 
      this.mHelpContents.Image = ObneDex.Properties.Resources.HelpContents;
      resources.ApplyResources(this.mHelpContents, "mHelpContents");
      // 
      // mHelpIndex
      // 
      this.mHelpIndex.Image = ObneDex.Properties.Resources.HelpIndex;
      resources.ApplyResources(this.mHelpIndex, "mHelpIndex");
      // 
      // mHelpProductActivate
      // 
      resources.ApplyResources(this.mHelpProductActivate, "mHelpProductActivate");
      // 
      // mHelpActivationCode
      // 
      this.mHelpActivationCode.BeginGroup = true;
      resources.ApplyResources(this.mHelpActivationCode, "mHelpActivationCode");
      // 
      // mHelpProductOrderForm
      // 
      this.mHelpProductOrderForm.BeginGroup = true;
      resources.ApplyResources(this.mHelpProductOrderForm, "mHelpProductOrderForm");
      // 
      // mHelpLanguage
      // 
      resources.ApplyResources(this.mHelpLanguage, "mHelpLanguage");
      // 
      // mHelpSupport
      // 
      this.mHelpSupport.Items.AddRange(new TD.SandBar.ToolbarItemBase[] {
            this.mHelpSupportDump});
      resources.ApplyResources(this.mHelpSupport, "mHelpSupport");
      // 
      // mHelpSupportDump
      // 
      resources.ApplyResources(this.mHelpSupportDump, "mHelpSupportDump");
      // 
      // mHelpInfo
      // 
      this.mHelpInfo.BeginGroup = true;
      resources.ApplyResources(this.mHelpInfo, "mHelpInfo");
      // 
      // $this
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.Controls.Add(this.cSandBarLeft);
      this.Controls.Add(this.cSandBarRight);
      this.Controls.Add(this.TaskBar);
      this.Controls.Add(this.cSandBarBottom);
      this.Controls.Add(this.cSandBarTop);
      this.Controls.Add(this.cStatusStrip);
      this.IsMdiContainer = true;
      this.Name = "MainForm";
      this.cStatusStrip.ResumeLayout(false);
      this.cStatusStrip.PerformLayout();
      this.TaskBar.ResumeLayout(false);
      this.cSandBarTop.ResumeLayout(false);
      this.ResumeLayout(false);

    }


    #endregion Designer

    #endregion Methods

    #region Properties

    #endregion Properties

    #region Components

    /// <summary>
    /// Created in the constructor and docked in cSandBarLeft. It supplies ModulSelector.
    /// </summary>
    public NavigatorBar NavigatorBar;
    public ModulSelector ModulSelector;

    #region Images

    public ImageList cImages32;

    #endregion

    #region Controls

    #region Taskbar

    #region _Taskbar_

    /// <summary>
    /// Holds the five task panels and is moved into the right container by the constructor. It is
    /// hidden in OnLoad.
    /// </summary>
    public ObneDexTaskContainerBar TaskBar;

    #region Tasks

    /// <summary>
    /// TrySelectTaskPanel and UpdateUserTaskSelectorSwitch choose among these panels by reference.
    /// </summary>
    public StartTaskPanel cTaskStart;
    public TweakerTaskPanel cTaskTweaker;
    public ErrorsTaskPanel cTaskErrors;
    public FieldsTaskPanel cTaskFields;
    public StoresTaskPanel cTaskStores;

    #endregion



    #endregion _Taskbar_

    #endregion

    #region SandBar


    public ObneDexBarManager cSandBarManager;
    public StatusInfo cStatusInfo;
    public StatusLogin cStatusLogin;
    /// <summary>
    /// Exposed to other code through the StatusProgress property.
    /// </summary>
    public ToolStripProgressBar cStatusProgress;
    public StatusStrip cStatusStrip;
    public TD.SandBar.ToolBar cFileToolBar;
    public TD.SandBar.ToolBar cFormatKeyMatrixToolbar;
    public TD.SandBar.ToolBar cViewBar;
    public TD.SandBar.ToolBar cDataBar;
    public ToolBarContainer cSandBarLeft;
    public ToolBarContainer cSandBarBottom;
    public ToolBarContainer cSandBarRight;
    public ToolBarContainer cSandBarTop;
    public TD.SandBar.ButtonItem tFileOpenIno;
    public TD.SandBar.ButtonItem tFilePrint;
    public TD.SandBar.ButtonItem tFileSaveIno;
    public TD.SandBar.ButtonItem tFormatTextNormal;
    public TD.SandBar.ButtonItem tFormatTextWide;
    public TD.SandBar.ButtonItem tFormatKeyBackColor;
    public TD.SandBar.ButtonItem tFormatKeyDouble;
    public TD.SandBar.ButtonItem tFormatKeyFont;
    public TD.SandBar.ButtonItem tFormatKeyForeColor;
    public TD.SandBar.ButtonItem tFormatKeyImage;
    public TD.SandBar.ButtonItem tFormatKeyLocked;
    public TD.SandBar.ButtonItem tFormatKeyQuadruple;
    public TD.SandBar.ButtonItem tFormatKeySingle;
    public TD.SandBar.ButtonItem tDataSorting;
    public TD.SandBar.ButtonItem tViewGrid;
    public TD.SandBar.ButtonItem tViewNavigator;
    public TD.SandBar.ButtonItem tViewTaskErrors;
    public TD.SandBar.ButtonItem tViewTaskFields;
    public TD.SandBar.ButtonItem tViewTaskStart;
    public TD.SandBar.ButtonItem tViewTaskStores;
    public TD.SandBar.ButtonItem tViewTaskTweaker;
    public TD.SandBar.ButtonItem tViewTasks;
    /// <summary>
    /// Its first eight items are fixed percentages from 500% down to 10%. OnLoad clears its text
    /// selection.
    /// </summary>
    public ComboBoxItem tFormatKeyZoom;
    public ContainerBarTitleBarMenu mTask;
    public ContainerBarTitleBarMenuItem mTaskErrors_;
    public ContainerBarTitleBarMenuItem mTaskFields_;
    public ContainerBarTitleBarMenuItem mTaskStart_;
    public ContainerBarTitleBarMenuItem mTaskStores_;
    public ContainerBarTitleBarMenuItem mTaskTweaker_;
    public MenuBar cMenuBar;
    public MenuButtonItem mDataSorting;
    public MenuButtonItem mEditCopy;
    public MenuButtonItem mEditCut;
    public MenuButtonItem mEditPaste;
    public MenuButtonItem mEditRedo;
    public MenuButtonItem mEditSelectAll;
    public MenuButtonItem mEditUndo;
    public MenuButtonItem mFileCloseIno;
    public MenuButtonItem mFileExit;
    public MenuButtonItem mFileOpenIno;
    public MenuButtonItem mFilePrint;
    public MenuButtonItem mFileSaveAsIno;
    public MenuButtonItem mFileSaveIno;
    public MenuButtonItem mFormatKeyBackColor;
    public MenuButtonItem mFormatKeyCopyLayer;
    public MenuButtonItem mFormatKeyCopyLayerToAll;
    public MenuButtonItem mFormatKeyCopyLayerToRange;
    public MenuButtonItem mFormatKeyCopyLayerToUnits;
    public MenuButtonItem mFormatKeyDouble;
    public MenuButtonItem mFormatKeyFont;
    public MenuButtonItem mFormatKeyForeColor;
    public MenuButtonItem mFormatKeyImage;
    public MenuButtonItem mFormatKeyLocked;
    public MenuButtonItem mFormatKeyQuadruple;
    public MenuButtonItem mFormatKeySingle;
    public MenuButtonItem mFormatText;
    public MenuButtonItem mFormatTextNormal;
    public MenuButtonItem mFormatTextWide;
    public MenuButtonItem mHelpSearch;
    public MenuButtonItem mHelpInfo;
    public MenuButtonItem mHelpLanguage;
    public MenuButtonItem mViewGrid;
    public MenuButtonItem mViewNavigator;
    public MenuButtonItem mViewTaskErrors;
    public MenuButtonItem mViewTaskFields;
    public MenuButtonItem mViewTaskStart;
    public MenuButtonItem mViewTaskStores;
    public MenuButtonItem mViewTaskTweaker;
    public MenuButtonItem mViewTasks;
    public MenuButtonItem mViewZoom;
    public MenuButtonItem mWindowsArrangeIcons;
    public MenuButtonItem mWindowsCascade;
    public MenuButtonItem mWindowsTileHorizontal;
    public MenuButtonItem mWindowsTileVertical;
    public MenuButtonItem mXferReceiveIno;
    public MenuButtonItem mXferSendIno;
    public MenuButtonItem mFileOpenWindowsExplorer;
    /// <summary>
    /// These four texts are rewritten as the number plus a space plus the path whenever the
    /// recently used slots change.
    /// </summary>
    public MenuButtonItem mFileOpenRecentlyUsed1;
    public MenuButtonItem mFileOpenRecentlyUsed2;
    public MenuButtonItem mFileOpenRecentlyUsed3;
    public MenuButtonItem mFileOpenRecentlyUsed4;
    public ButtonItem tEditCut;
    public ButtonItem tEditCopy;
    public ButtonItem tEditPaste;
    public MenuBarItem mData;
    public MenuBarItem mEdit;
    public MenuBarItem mFile;
    public MenuBarItem mFormat;
    public MenuBarItem mHelp;
    public MenuBarItem mView;
    public MenuBarItem mWindows;

    #region Views

    #endregion

    #endregion SandBar

    #region StatusBar

    #endregion StatusBar

    #endregion Controls

    #region Menu




    #endregion
    #region Toolbar
    #endregion


    #endregion Components
  } // class MainForm
} // namespace ObneDex
