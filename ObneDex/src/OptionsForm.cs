/*
 * Shows the application's settings in a tabbed modal dialog and writes the edited values back to
 * World.Settings. The constructor copies World.Settings into the controls. Editing a path box,
 * choosing a folder or pressing a reset button runs Options_Validate. Options_Validate checks the
 * five report, summary and journal paths, marks errors, enables the folder-open buttons and turns
 * the OK button on or off. okButton_Click copies the editable values back and then asks the
 * settings to ensure their folders. The _isAnyModuleActive snapshot locks the temporary-folder and
 * report-settings controls while MDI child windows are open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace ObneDex
{
  /// <summary>
  /// Fixed-size dialog with no taskbar entry; AcceptButton and CancelButton are okButton and
  /// cancelButton, whose DialogResult values close the dialog after their Click handlers run.
  /// </summary>
  public class OptionsForm : Form
  {
    #region Private Fields  
    /// <summary>
    /// A field initializer, so it is evaluated once when the form object is created. Opening or
    /// closing MDI child windows while the dialog is shown does not change it.
    /// </summary>
    bool _isAnyModuleActive = (World.View.MdiChildren.Length > 0);
    #endregion
    #region Constructor / Destructor / Dispose
    public OptionsForm()
    {
      // This must run before any control is touched: it creates the controls and attaches the
      // TextChanged handlers that several of the assignments below then fire, so Options_Validate
      // runs repeatedly while the fields are being filled.
      InitializeComponent();

      // The tab is removed. workstationAddressTextBox still exists, but it is validated only while
      // its tab is shown, so a stored address that does not parse cannot disable OK.
      optionsTabControl.TabPages.Remove(webInterfaceTabPage);

      // general
      this.settingsPathTextBox.Text = World.Settings.SettingsPath;
      // The settings and log boxes are read-only and have no TextChanged handler; okButton_Click
      // never writes these two values back.
      this.logPathTextBox.Text = World.Settings.LogPath;
      // Checkboxes fire no validation, so their order relative to the path boxes does not matter.
      this.dasiBeforeSoapCheckBox.Checked = World.Settings.DataBackupBeforeSoftwareUpdate;
      // configuration
      this.dataPathTextBox.Text = World.Settings.DataPath;
      // The data, temporary data and temporary backup paths are only displayed. okButton_Click
      // does not store them; they serve the open and clear buttons.
      this.tempDataPathTextBox.Text = World.Settings.TempDataPath;
      this.tempBackupPathTextBox.Text = World.Settings.TempBackupPath;
      this.dasiBeforeDaupCheckBox.Checked = World.Settings.DataBackupBeforeSendIno;
      this.dasiBeforeKaproCheckBox.Checked = World.Settings.DataBackupBeforeSyncAll;
      // The box shows the negation of DataUpdateProtect: a stored true appears unchecked, and
      // okButton_Click inverts it again when saving.
      this.daupDisableProtectCheckBox.Checked = !World.Settings.DataUpdateProtect;
      // reports
      this.reportSettingsPathTextBox.Text = World.Settings.ReportSettingsPath;
      // This box and the one above fire TextChanged. Their validation compares against summary and
      // journal boxes that still hold their pre-constructor text, and the later assignments re-run
      // it with more fields set.
      this.reportsPathTextBox.Text = World.Settings.ReportsPath;
      this.tempReportsPathTextBox.Text = World.Settings.TempReportsPath;
      this.reportsExportPathTextBox.Text = World.Settings.ReportsExportPath;
      this.dasiBackupInSchedulerCheckBox.Checked = World.Settings.DataBackupByReceiveIno;
      // summary
      this.summaryPathTextBox.Text = World.Settings.SummaryPath;
      // UsbArchivTextBox has no TextChanged handler, and Options_Validate neither checks it nor
      // enables its open button.
      this.UsbArchivTextBox.Text = World.Settings.FiscalUsbBackupPath;
      // journal monitor
      this.jourMonitorPathTextBox.Text = World.Settings.JourMonitorPath;
      // Read-only and without a handler, so this assignment triggers no validation of its own.
      this.tempJourMonitorPathTextBox.Text = World.Settings.TempJourMonitorPath;
      // web interface
      this.workstationAddressTextBox.Text = World.Settings.WorkstationAddress;
    }
    #endregion
    #region Resource Manager

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>

    protected override void Dispose(bool disposing)
    {
      // components is the container that errorProvider was created in, so disposing it also
      // disposes the error provider. It stays null only if InitializeComponent did not run.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // The base Form disposal releases the child controls added in InitializeComponent.
      base.Dispose(disposing);
    }

    #endregion
    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.optionsTabControl = new System.Windows.Forms.TabControl();
      this.generalTabPage = new System.Windows.Forms.TabPage();
      this.generalGroupBox = new System.Windows.Forms.GroupBox();
      this.dasiBeforeSoapCheckBox = new System.Windows.Forms.CheckBox();
      this.generalPathGroupBox = new System.Windows.Forms.GroupBox();
      this.OpenPathButton_Log = new System.Windows.Forms.Button();
      this.OpenPathButton_Settings = new System.Windows.Forms.Button();
      this.settingsPathTextBox = new System.Windows.Forms.TextBox();
      this.settingsPathLabel = new System.Windows.Forms.Label();
      this.logPathTextBox = new System.Windows.Forms.TextBox();
      this.logPathLabel = new System.Windows.Forms.Label();
      this.configuratorTabPage = new System.Windows.Forms.TabPage();
      this.configuratorDasiGroupBox = new System.Windows.Forms.GroupBox();
      this.dasiBeforeKaproCheckBox = new System.Windows.Forms.CheckBox();
      this.dasiBeforeDaupCheckBox = new System.Windows.Forms.CheckBox();
      this.configuratorDaupGroupBox = new System.Windows.Forms.GroupBox();
      this.daupDisableProtectCheckBox = new System.Windows.Forms.CheckBox();
      this.configuratorPathGroupBox = new System.Windows.Forms.GroupBox();
      this.OpenPathButton_TempBackup = new System.Windows.Forms.Button();
      this.OpenPathButton_TempIno = new System.Windows.Forms.Button();
      this.OpenPathButton_Ino = new System.Windows.Forms.Button();
      this.tempBackupPathClearButton = new System.Windows.Forms.Button();
      this.tempDataPathClearButton = new System.Windows.Forms.Button();
      this.tempBackupPathTextBox = new System.Windows.Forms.TextBox();
      this.tempBackupPathLabel = new System.Windows.Forms.Label();
      this.dataPathTextBox = new System.Windows.Forms.TextBox();
      this.dataPathLabel = new System.Windows.Forms.Label();
      this.tempDataPathTextBox = new System.Windows.Forms.TextBox();
      this.tempDataPathLabel = new System.Windows.Forms.Label();
      this.reportsTabPage = new System.Windows.Forms.TabPage();
      this.reportsDasiGroupBox = new System.Windows.Forms.GroupBox();
      this.dasiBackupInSchedulerCheckBox = new System.Windows.Forms.CheckBox();
      this.reportsResetButton = new System.Windows.Forms.Button();
      this.reportsPathGroupBox = new System.Windows.Forms.GroupBox();
      this.OpenPathButton_ReportExport = new System.Windows.Forms.Button();
      this.OpenPathButton_ReportSettings = new System.Windows.Forms.Button();
      this.OpenPathButton_ReportData = new System.Windows.Forms.Button();
      this.OpenPathButton_TempReport = new System.Windows.Forms.Button();
      this.tempReportsPathClearButton = new System.Windows.Forms.Button();
      this.tempReportsPathTextBox = new System.Windows.Forms.TextBox();
      this.tempReportsPathLabel = new System.Windows.Forms.Label();
      this.reportSettingsPathTextBox = new System.Windows.Forms.TextBox();
      this.reportSettingsPathButton = new System.Windows.Forms.Button();
      this.reportSettingsPathLabel = new System.Windows.Forms.Label();
      this.reportsPathTextBox = new System.Windows.Forms.TextBox();
      this.reportsExportPathButton = new System.Windows.Forms.Button();
      this.reportsExportPathTextBox = new System.Windows.Forms.TextBox();
      this.reportsPathButton = new System.Windows.Forms.Button();
      this.reportsPathLabel = new System.Windows.Forms.Label();
      this.reportsExportPathLabel = new System.Windows.Forms.Label();
      this.summaryTabPage = new System.Windows.Forms.TabPage();
      this.summaryResetButton = new System.Windows.Forms.Button();
      this.summaryPathGroupBox = new System.Windows.Forms.GroupBox();
      this.OpenPathButton_UsbArchiv = new System.Windows.Forms.Button();
      this.UsbArchivTextBox = new System.Windows.Forms.TextBox();
      this.usbArchivPathButton = new System.Windows.Forms.Button();
      this.usbArchiveLabel = new System.Windows.Forms.Label();
      this.OpenPathButton_Summary = new System.Windows.Forms.Button();
      this.summaryPathTextBox = new System.Windows.Forms.TextBox();
      this.summaryPathButton = new System.Windows.Forms.Button();
      this.summaryPathLabel = new System.Windows.Forms.Label();
      this.jourMonitorTabPage = new System.Windows.Forms.TabPage();
      this.jourMonitorResetButton = new System.Windows.Forms.Button();
      this.jourMonitorPathGroupBox = new System.Windows.Forms.GroupBox();
      this.OpenPathButton_TempJournalMon = new System.Windows.Forms.Button();
      this.OpenPathButton_JornalMonData = new System.Windows.Forms.Button();
      this.tempJourMonitorPathClearButton = new System.Windows.Forms.Button();
      this.jourMonitorPathTextBox = new System.Windows.Forms.TextBox();
      this.jourMonitorPathButton = new System.Windows.Forms.Button();
      this.jourMonitorPathLabel = new System.Windows.Forms.Label();
      this.tempJourMonitorPathTextBox = new System.Windows.Forms.TextBox();
      this.tempJourMonitorPathLabel = new System.Windows.Forms.Label();
      this.webInterfaceTabPage = new System.Windows.Forms.TabPage();
      this.webInterfaceResetButton = new System.Windows.Forms.Button();
      this.workstationAddressTextBox = new System.Windows.Forms.TextBox();
      this.workstationAddressLabel = new System.Windows.Forms.Label();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.errorLabel = new System.Windows.Forms.Label();
      this.optionsTabControl.SuspendLayout();
      this.generalTabPage.SuspendLayout();
      this.generalGroupBox.SuspendLayout();
      this.generalPathGroupBox.SuspendLayout();
      this.configuratorTabPage.SuspendLayout();
      this.configuratorDasiGroupBox.SuspendLayout();
      this.configuratorDaupGroupBox.SuspendLayout();
      this.configuratorPathGroupBox.SuspendLayout();
      this.reportsTabPage.SuspendLayout();
      this.reportsDasiGroupBox.SuspendLayout();
      this.reportsPathGroupBox.SuspendLayout();
      this.summaryTabPage.SuspendLayout();
      this.summaryPathGroupBox.SuspendLayout();
      this.jourMonitorTabPage.SuspendLayout();
      this.jourMonitorPathGroupBox.SuspendLayout();
      this.webInterfaceTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // okButton
      // 
      resources.ApplyResources(this.okButton, "okButton");
      this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.okButton.Name = "okButton";
      this.okButton.UseVisualStyleBackColor = true;
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // cancelButton
      // 
      resources.ApplyResources(this.cancelButton, "cancelButton");
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // optionsTabControl
      // 
      resources.ApplyResources(this.optionsTabControl, "optionsTabControl");
      this.optionsTabControl.Controls.Add(this.generalTabPage);
      this.optionsTabControl.Controls.Add(this.configuratorTabPage);
      this.optionsTabControl.Controls.Add(this.reportsTabPage);
      this.optionsTabControl.Controls.Add(this.summaryTabPage);
      this.optionsTabControl.Controls.Add(this.jourMonitorTabPage);
      this.optionsTabControl.Controls.Add(this.webInterfaceTabPage);
      this.optionsTabControl.Name = "optionsTabControl";
      this.optionsTabControl.SelectedIndex = 0;
      // 
      // generalTabPage
      // 
      this.generalTabPage.Controls.Add(this.generalGroupBox);
      this.generalTabPage.Controls.Add(this.generalPathGroupBox);
      resources.ApplyResources(this.generalTabPage, "generalTabPage");
      this.generalTabPage.Name = "generalTabPage";
      this.generalTabPage.UseVisualStyleBackColor = true;
      // 
      // generalGroupBox
      // 
      resources.ApplyResources(this.generalGroupBox, "generalGroupBox");
      this.generalGroupBox.Controls.Add(this.dasiBeforeSoapCheckBox);
      this.generalGroupBox.Name = "generalGroupBox";
      this.generalGroupBox.TabStop = false;
      // 
      // dasiBeforeSoapCheckBox
      // 
      resources.ApplyResources(this.dasiBeforeSoapCheckBox, "dasiBeforeSoapCheckBox");
      this.dasiBeforeSoapCheckBox.Name = "dasiBeforeSoapCheckBox";
      this.dasiBeforeSoapCheckBox.UseVisualStyleBackColor = true;
      // 
      // generalPathGroupBox
      // 
      resources.ApplyResources(this.generalPathGroupBox, "generalPathGroupBox");
      this.generalPathGroupBox.Controls.Add(this.OpenPathButton_Log);
      this.generalPathGroupBox.Controls.Add(this.OpenPathButton_Settings);
      this.generalPathGroupBox.Controls.Add(this.settingsPathTextBox);
      this.generalPathGroupBox.Controls.Add(this.settingsPathLabel);
      this.generalPathGroupBox.Controls.Add(this.logPathTextBox);
      this.generalPathGroupBox.Controls.Add(this.logPathLabel);
      this.generalPathGroupBox.Name = "generalPathGroupBox";
      this.generalPathGroupBox.TabStop = false;
      // 
      // OpenPathButton_Log
      // 
      this.OpenPathButton_Log.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_Log, "OpenPathButton_Log");
      this.OpenPathButton_Log.Name = "OpenPathButton_Log";
      this.OpenPathButton_Log.UseVisualStyleBackColor = true;
      this.OpenPathButton_Log.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // OpenPathButton_Settings
      // 
      this.OpenPathButton_Settings.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_Settings, "OpenPathButton_Settings");
      this.OpenPathButton_Settings.Name = "OpenPathButton_Settings";
      this.OpenPathButton_Settings.UseVisualStyleBackColor = true;
      this.OpenPathButton_Settings.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // settingsPathTextBox
      // 
      resources.ApplyResources(this.settingsPathTextBox, "settingsPathTextBox");
      this.settingsPathTextBox.Name = "settingsPathTextBox";
      this.settingsPathTextBox.ReadOnly = true;
      // 
      // settingsPathLabel
      // 
      resources.ApplyResources(this.settingsPathLabel, "settingsPathLabel");
      this.settingsPathLabel.Name = "settingsPathLabel";
      // 
      // logPathTextBox
      // 
      resources.ApplyResources(this.logPathTextBox, "logPathTextBox");
      this.logPathTextBox.Name = "logPathTextBox";
      this.logPathTextBox.ReadOnly = true;
      // 
      // logPathLabel
      // 
      resources.ApplyResources(this.logPathLabel, "logPathLabel");
      this.logPathLabel.Name = "logPathLabel";
      // 
      // configuratorTabPage
      // 
      this.configuratorTabPage.Controls.Add(this.configuratorDasiGroupBox);
      this.configuratorTabPage.Controls.Add(this.configuratorDaupGroupBox);
      this.configuratorTabPage.Controls.Add(this.configuratorPathGroupBox);
      resources.ApplyResources(this.configuratorTabPage, "configuratorTabPage");
      this.configuratorTabPage.Name = "configuratorTabPage";
      this.configuratorTabPage.UseVisualStyleBackColor = true;
      // 
      // configuratorDasiGroupBox
      // 
      this.configuratorDasiGroupBox.Controls.Add(this.dasiBeforeKaproCheckBox);
      this.configuratorDasiGroupBox.Controls.Add(this.dasiBeforeDaupCheckBox);
      resources.ApplyResources(this.configuratorDasiGroupBox, "configuratorDasiGroupBox");
      this.configuratorDasiGroupBox.Name = "configuratorDasiGroupBox";
      this.configuratorDasiGroupBox.TabStop = false;
      // 
      // dasiBeforeKaproCheckBox
      // 
      resources.ApplyResources(this.dasiBeforeKaproCheckBox, "dasiBeforeKaproCheckBox");
      this.dasiBeforeKaproCheckBox.Name = "dasiBeforeKaproCheckBox";
      this.dasiBeforeKaproCheckBox.UseVisualStyleBackColor = true;
      // 
      // dasiBeforeDaupCheckBox
      // 
      resources.ApplyResources(this.dasiBeforeDaupCheckBox, "dasiBeforeDaupCheckBox");
      this.dasiBeforeDaupCheckBox.Name = "dasiBeforeDaupCheckBox";
      this.dasiBeforeDaupCheckBox.UseVisualStyleBackColor = true;
      // 
      // configuratorDaupGroupBox
      // 
      resources.ApplyResources(this.configuratorDaupGroupBox, "configuratorDaupGroupBox");
      this.configuratorDaupGroupBox.Controls.Add(this.daupDisableProtectCheckBox);
      this.configuratorDaupGroupBox.Name = "configuratorDaupGroupBox";
      this.configuratorDaupGroupBox.TabStop = false;
      // 
      // daupDisableProtectCheckBox
      // 
      resources.ApplyResources(this.daupDisableProtectCheckBox, "daupDisableProtectCheckBox");
      this.daupDisableProtectCheckBox.Name = "daupDisableProtectCheckBox";
      this.daupDisableProtectCheckBox.UseVisualStyleBackColor = true;
      // 
      // configuratorPathGroupBox
      // 
      resources.ApplyResources(this.configuratorPathGroupBox, "configuratorPathGroupBox");
      this.configuratorPathGroupBox.Controls.Add(this.OpenPathButton_TempBackup);
      this.configuratorPathGroupBox.Controls.Add(this.OpenPathButton_TempIno);
      this.configuratorPathGroupBox.Controls.Add(this.OpenPathButton_Ino);
      this.configuratorPathGroupBox.Controls.Add(this.tempBackupPathClearButton);
      this.configuratorPathGroupBox.Controls.Add(this.tempDataPathClearButton);
      this.configuratorPathGroupBox.Controls.Add(this.tempBackupPathTextBox);
      this.configuratorPathGroupBox.Controls.Add(this.tempBackupPathLabel);
      this.configuratorPathGroupBox.Controls.Add(this.dataPathTextBox);
      this.configuratorPathGroupBox.Controls.Add(this.dataPathLabel);
      this.configuratorPathGroupBox.Controls.Add(this.tempDataPathTextBox);
      this.configuratorPathGroupBox.Controls.Add(this.tempDataPathLabel);
      this.configuratorPathGroupBox.Name = "configuratorPathGroupBox";
      this.configuratorPathGroupBox.TabStop = false;
      // 
      // OpenPathButton_TempBackup
      // 
      this.OpenPathButton_TempBackup.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_TempBackup, "OpenPathButton_TempBackup");
      this.OpenPathButton_TempBackup.Name = "OpenPathButton_TempBackup";
      this.OpenPathButton_TempBackup.UseVisualStyleBackColor = true;
      this.OpenPathButton_TempBackup.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // OpenPathButton_TempIno
      // 
      this.OpenPathButton_TempIno.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_TempIno, "OpenPathButton_TempIno");
      this.OpenPathButton_TempIno.Name = "OpenPathButton_TempIno";
      this.OpenPathButton_TempIno.UseVisualStyleBackColor = true;
      this.OpenPathButton_TempIno.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // OpenPathButton_Ino
      // 
      this.OpenPathButton_Ino.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_Ino, "OpenPathButton_Ino");
      this.OpenPathButton_Ino.Name = "OpenPathButton_Ino";
      this.OpenPathButton_Ino.UseVisualStyleBackColor = true;
      this.OpenPathButton_Ino.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // tempBackupPathClearButton
      // 
      resources.ApplyResources(this.tempBackupPathClearButton, "tempBackupPathClearButton");
      this.tempBackupPathClearButton.Name = "tempBackupPathClearButton";
      this.tempBackupPathClearButton.UseVisualStyleBackColor = true;
      this.tempBackupPathClearButton.Click += new System.EventHandler(this.tempBackupPathClearButton_Click);
      // 
      // tempDataPathClearButton
      // 
      resources.ApplyResources(this.tempDataPathClearButton, "tempDataPathClearButton");
      this.tempDataPathClearButton.Name = "tempDataPathClearButton";
      this.tempDataPathClearButton.UseVisualStyleBackColor = true;
      this.tempDataPathClearButton.Click += new System.EventHandler(this.tempDataPathClearButton_Click);
      // 
      // tempBackupPathTextBox
      // 
      resources.ApplyResources(this.tempBackupPathTextBox, "tempBackupPathTextBox");
      this.tempBackupPathTextBox.Name = "tempBackupPathTextBox";
      this.tempBackupPathTextBox.ReadOnly = true;
      // 
      // tempBackupPathLabel
      // 
      resources.ApplyResources(this.tempBackupPathLabel, "tempBackupPathLabel");
      this.tempBackupPathLabel.Name = "tempBackupPathLabel";
      // 
      // dataPathTextBox
      // 
      resources.ApplyResources(this.dataPathTextBox, "dataPathTextBox");
      this.dataPathTextBox.Name = "dataPathTextBox";
      this.dataPathTextBox.ReadOnly = true;
      // 
      // dataPathLabel
      // 
      resources.ApplyResources(this.dataPathLabel, "dataPathLabel");
      this.dataPathLabel.Name = "dataPathLabel";
      // 
      // tempDataPathTextBox
      // 
      resources.ApplyResources(this.tempDataPathTextBox, "tempDataPathTextBox");
      this.tempDataPathTextBox.Name = "tempDataPathTextBox";
      this.tempDataPathTextBox.ReadOnly = true;
      // 
      // tempDataPathLabel
      // 
      resources.ApplyResources(this.tempDataPathLabel, "tempDataPathLabel");
      this.tempDataPathLabel.Name = "tempDataPathLabel";
      // 
      // reportsTabPage
      // 
      this.reportsTabPage.Controls.Add(this.reportsDasiGroupBox);
      this.reportsTabPage.Controls.Add(this.reportsResetButton);
      this.reportsTabPage.Controls.Add(this.reportsPathGroupBox);
      resources.ApplyResources(this.reportsTabPage, "reportsTabPage");
      this.reportsTabPage.Name = "reportsTabPage";
      this.reportsTabPage.UseVisualStyleBackColor = true;
      // 
      // reportsDasiGroupBox
      // 
      resources.ApplyResources(this.reportsDasiGroupBox, "reportsDasiGroupBox");
      this.reportsDasiGroupBox.Controls.Add(this.dasiBackupInSchedulerCheckBox);
      this.reportsDasiGroupBox.Name = "reportsDasiGroupBox";
      this.reportsDasiGroupBox.TabStop = false;
      // 
      // dasiBackupInSchedulerCheckBox
      // 
      resources.ApplyResources(this.dasiBackupInSchedulerCheckBox, "dasiBackupInSchedulerCheckBox");
      this.dasiBackupInSchedulerCheckBox.Name = "dasiBackupInSchedulerCheckBox";
      this.dasiBackupInSchedulerCheckBox.UseVisualStyleBackColor = true;
      // 
      // reportsResetButton
      // 
      resources.ApplyResources(this.reportsResetButton, "reportsResetButton");
      this.reportsResetButton.Name = "reportsResetButton";
      this.reportsResetButton.UseVisualStyleBackColor = true;
      this.reportsResetButton.Click += new System.EventHandler(this.reportsResetButton_Click);
      // 
      // reportsPathGroupBox
      // 
      resources.ApplyResources(this.reportsPathGroupBox, "reportsPathGroupBox");
      this.reportsPathGroupBox.Controls.Add(this.OpenPathButton_ReportExport);
      this.reportsPathGroupBox.Controls.Add(this.OpenPathButton_ReportSettings);
      this.reportsPathGroupBox.Controls.Add(this.OpenPathButton_ReportData);
      this.reportsPathGroupBox.Controls.Add(this.OpenPathButton_TempReport);
      this.reportsPathGroupBox.Controls.Add(this.tempReportsPathClearButton);
      this.reportsPathGroupBox.Controls.Add(this.tempReportsPathTextBox);
      this.reportsPathGroupBox.Controls.Add(this.tempReportsPathLabel);
      this.reportsPathGroupBox.Controls.Add(this.reportSettingsPathTextBox);
      this.reportsPathGroupBox.Controls.Add(this.reportSettingsPathButton);
      this.reportsPathGroupBox.Controls.Add(this.reportSettingsPathLabel);
      this.reportsPathGroupBox.Controls.Add(this.reportsPathTextBox);
      this.reportsPathGroupBox.Controls.Add(this.reportsExportPathButton);
      this.reportsPathGroupBox.Controls.Add(this.reportsExportPathTextBox);
      this.reportsPathGroupBox.Controls.Add(this.reportsPathButton);
      this.reportsPathGroupBox.Controls.Add(this.reportsPathLabel);
      this.reportsPathGroupBox.Controls.Add(this.reportsExportPathLabel);
      this.reportsPathGroupBox.Name = "reportsPathGroupBox";
      this.reportsPathGroupBox.TabStop = false;
      // 
      // OpenPathButton_ReportExport
      // 
      this.OpenPathButton_ReportExport.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_ReportExport, "OpenPathButton_ReportExport");
      this.OpenPathButton_ReportExport.Name = "OpenPathButton_ReportExport";
      this.OpenPathButton_ReportExport.UseVisualStyleBackColor = true;
      this.OpenPathButton_ReportExport.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // OpenPathButton_ReportSettings
      // 
      this.OpenPathButton_ReportSettings.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_ReportSettings, "OpenPathButton_ReportSettings");
      this.OpenPathButton_ReportSettings.Name = "OpenPathButton_ReportSettings";
      this.OpenPathButton_ReportSettings.UseVisualStyleBackColor = true;
      this.OpenPathButton_ReportSettings.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // OpenPathButton_ReportData
      // 
      this.OpenPathButton_ReportData.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_ReportData, "OpenPathButton_ReportData");
      this.OpenPathButton_ReportData.Name = "OpenPathButton_ReportData";
      this.OpenPathButton_ReportData.UseVisualStyleBackColor = true;
      this.OpenPathButton_ReportData.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // OpenPathButton_TempReport
      // 
      this.OpenPathButton_TempReport.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_TempReport, "OpenPathButton_TempReport");
      this.OpenPathButton_TempReport.Name = "OpenPathButton_TempReport";
      this.OpenPathButton_TempReport.UseVisualStyleBackColor = true;
      this.OpenPathButton_TempReport.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // tempReportsPathClearButton
      // 
      resources.ApplyResources(this.tempReportsPathClearButton, "tempReportsPathClearButton");
      this.tempReportsPathClearButton.Name = "tempReportsPathClearButton";
      this.tempReportsPathClearButton.UseVisualStyleBackColor = true;
      this.tempReportsPathClearButton.Click += new System.EventHandler(this.tempReportsPathClearButton_Click);
      // 
      // tempReportsPathTextBox
      // 
      resources.ApplyResources(this.tempReportsPathTextBox, "tempReportsPathTextBox");
      this.tempReportsPathTextBox.Name = "tempReportsPathTextBox";
      this.tempReportsPathTextBox.ReadOnly = true;
      // 
      // tempReportsPathLabel
      // 
      resources.ApplyResources(this.tempReportsPathLabel, "tempReportsPathLabel");
      this.tempReportsPathLabel.Name = "tempReportsPathLabel";
      // 
      // reportSettingsPathTextBox
      // 
      resources.ApplyResources(this.reportSettingsPathTextBox, "reportSettingsPathTextBox");
      this.reportSettingsPathTextBox.Name = "reportSettingsPathTextBox";
      this.reportSettingsPathTextBox.TextChanged += new System.EventHandler(this.reportSettingsPathTextBox_TextChanged);
      // 
      // reportSettingsPathButton
      // 
      resources.ApplyResources(this.reportSettingsPathButton, "reportSettingsPathButton");
      this.reportSettingsPathButton.Name = "reportSettingsPathButton";
      this.reportSettingsPathButton.UseVisualStyleBackColor = true;
      this.reportSettingsPathButton.Click += new System.EventHandler(this.reportSettingsPathButton_Click);
      // 
      // reportSettingsPathLabel
      // 
      resources.ApplyResources(this.reportSettingsPathLabel, "reportSettingsPathLabel");
      this.reportSettingsPathLabel.Name = "reportSettingsPathLabel";
      // 
      // reportsPathTextBox
      // 
      resources.ApplyResources(this.reportsPathTextBox, "reportsPathTextBox");
      this.reportsPathTextBox.Name = "reportsPathTextBox";
      this.reportsPathTextBox.TextChanged += new System.EventHandler(this.reportsPathTextBox_TextChanged);
      // 
      // reportsExportPathButton
      // 
      resources.ApplyResources(this.reportsExportPathButton, "reportsExportPathButton");
      this.reportsExportPathButton.Name = "reportsExportPathButton";
      this.reportsExportPathButton.UseVisualStyleBackColor = true;
      this.reportsExportPathButton.Click += new System.EventHandler(this.reportsExportPathButton_Click);
      // 
      // reportsExportPathTextBox
      // 
      resources.ApplyResources(this.reportsExportPathTextBox, "reportsExportPathTextBox");
      this.reportsExportPathTextBox.Name = "reportsExportPathTextBox";
      this.reportsExportPathTextBox.TextChanged += new System.EventHandler(this.reportsExportPathTextBox_TextChanged);
      // 
      // reportsPathButton
      // 
      resources.ApplyResources(this.reportsPathButton, "reportsPathButton");
      this.reportsPathButton.Name = "reportsPathButton";
      this.reportsPathButton.UseVisualStyleBackColor = true;
      this.reportsPathButton.Click += new System.EventHandler(this.reportsPathButton_Click);
      // 
      // reportsPathLabel
      // 
      resources.ApplyResources(this.reportsPathLabel, "reportsPathLabel");
      this.reportsPathLabel.Name = "reportsPathLabel";
      // 
      // reportsExportPathLabel
      // 
      resources.ApplyResources(this.reportsExportPathLabel, "reportsExportPathLabel");
      this.reportsExportPathLabel.Name = "reportsExportPathLabel";
      // 
      // summaryTabPage
      // 
      this.summaryTabPage.Controls.Add(this.summaryResetButton);
      this.summaryTabPage.Controls.Add(this.summaryPathGroupBox);
      resources.ApplyResources(this.summaryTabPage, "summaryTabPage");
      this.summaryTabPage.Name = "summaryTabPage";
      this.summaryTabPage.UseVisualStyleBackColor = true;
      // 
      // summaryResetButton
      // 
      resources.ApplyResources(this.summaryResetButton, "summaryResetButton");
      this.summaryResetButton.Name = "summaryResetButton";
      this.summaryResetButton.UseVisualStyleBackColor = true;
      this.summaryResetButton.Click += new System.EventHandler(this.summaryResetButton_Click);
      // 
      // summaryPathGroupBox
      // 
      resources.ApplyResources(this.summaryPathGroupBox, "summaryPathGroupBox");
      this.summaryPathGroupBox.Controls.Add(this.OpenPathButton_UsbArchiv);
      this.summaryPathGroupBox.Controls.Add(this.UsbArchivTextBox);
      this.summaryPathGroupBox.Controls.Add(this.usbArchivPathButton);
      this.summaryPathGroupBox.Controls.Add(this.usbArchiveLabel);
      this.summaryPathGroupBox.Controls.Add(this.OpenPathButton_Summary);
      this.summaryPathGroupBox.Controls.Add(this.summaryPathTextBox);
      this.summaryPathGroupBox.Controls.Add(this.summaryPathButton);
      this.summaryPathGroupBox.Controls.Add(this.summaryPathLabel);
      this.summaryPathGroupBox.Name = "summaryPathGroupBox";
      this.summaryPathGroupBox.TabStop = false;
      // 
      // OpenPathButton_UsbArchiv
      // 
      this.OpenPathButton_UsbArchiv.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_UsbArchiv, "OpenPathButton_UsbArchiv");
      this.OpenPathButton_UsbArchiv.Name = "OpenPathButton_UsbArchiv";
      this.OpenPathButton_UsbArchiv.UseVisualStyleBackColor = true;
      this.OpenPathButton_UsbArchiv.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // UsbArchivTextBox
      // 
      resources.ApplyResources(this.UsbArchivTextBox, "UsbArchivTextBox");
      this.UsbArchivTextBox.Name = "UsbArchivTextBox";
      // 
      // usbArchivPathButton
      // 
      resources.ApplyResources(this.usbArchivPathButton, "usbArchivPathButton");
      this.usbArchivPathButton.Name = "usbArchivPathButton";
      this.usbArchivPathButton.UseVisualStyleBackColor = true;
      this.usbArchivPathButton.Click += new System.EventHandler(this.usbArchivPathButton_Click);
      // 
      // usbArchiveLabel
      // 
      resources.ApplyResources(this.usbArchiveLabel, "usbArchiveLabel");
      this.usbArchiveLabel.Name = "usbArchiveLabel";
      // 
      // OpenPathButton_Summary
      // 
      this.OpenPathButton_Summary.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_Summary, "OpenPathButton_Summary");
      this.OpenPathButton_Summary.Name = "OpenPathButton_Summary";
      this.OpenPathButton_Summary.UseVisualStyleBackColor = true;
      this.OpenPathButton_Summary.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // summaryPathTextBox
      // 
      resources.ApplyResources(this.summaryPathTextBox, "summaryPathTextBox");
      this.summaryPathTextBox.Name = "summaryPathTextBox";
      this.summaryPathTextBox.TextChanged += new System.EventHandler(this.summaryPathTextBox_TextChanged);
      // 
      // summaryPathButton
      // 
      resources.ApplyResources(this.summaryPathButton, "summaryPathButton");
      this.summaryPathButton.Name = "summaryPathButton";
      this.summaryPathButton.UseVisualStyleBackColor = true;
      this.summaryPathButton.Click += new System.EventHandler(this.summaryPathButton_Click);
      // 
      // summaryPathLabel
      // 
      resources.ApplyResources(this.summaryPathLabel, "summaryPathLabel");
      this.summaryPathLabel.Name = "summaryPathLabel";
      // 
      // jourMonitorTabPage
      // 
      this.jourMonitorTabPage.Controls.Add(this.jourMonitorResetButton);
      this.jourMonitorTabPage.Controls.Add(this.jourMonitorPathGroupBox);
      resources.ApplyResources(this.jourMonitorTabPage, "jourMonitorTabPage");
      this.jourMonitorTabPage.Name = "jourMonitorTabPage";
      this.jourMonitorTabPage.UseVisualStyleBackColor = true;
      // 
      // jourMonitorResetButton
      // 
      resources.ApplyResources(this.jourMonitorResetButton, "jourMonitorResetButton");
      this.jourMonitorResetButton.Name = "jourMonitorResetButton";
      this.jourMonitorResetButton.UseVisualStyleBackColor = true;
      this.jourMonitorResetButton.Click += new System.EventHandler(this.jourMonitorResetButton_Click);
      // 
      // jourMonitorPathGroupBox
      // 
      resources.ApplyResources(this.jourMonitorPathGroupBox, "jourMonitorPathGroupBox");
      this.jourMonitorPathGroupBox.Controls.Add(this.OpenPathButton_TempJournalMon);
      this.jourMonitorPathGroupBox.Controls.Add(this.OpenPathButton_JornalMonData);
      this.jourMonitorPathGroupBox.Controls.Add(this.tempJourMonitorPathClearButton);
      this.jourMonitorPathGroupBox.Controls.Add(this.jourMonitorPathTextBox);
      this.jourMonitorPathGroupBox.Controls.Add(this.jourMonitorPathButton);
      this.jourMonitorPathGroupBox.Controls.Add(this.jourMonitorPathLabel);
      this.jourMonitorPathGroupBox.Controls.Add(this.tempJourMonitorPathTextBox);
      this.jourMonitorPathGroupBox.Controls.Add(this.tempJourMonitorPathLabel);
      this.jourMonitorPathGroupBox.Name = "jourMonitorPathGroupBox";
      this.jourMonitorPathGroupBox.TabStop = false;
      // 
      // OpenPathButton_TempJournalMon
      // 
      this.OpenPathButton_TempJournalMon.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_TempJournalMon, "OpenPathButton_TempJournalMon");
      this.OpenPathButton_TempJournalMon.Name = "OpenPathButton_TempJournalMon";
      this.OpenPathButton_TempJournalMon.UseVisualStyleBackColor = true;
      this.OpenPathButton_TempJournalMon.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // OpenPathButton_JornalMonData
      // 
      this.OpenPathButton_JornalMonData.Image = global::ObneDex.Properties.Resources.folder_view;
      resources.ApplyResources(this.OpenPathButton_JornalMonData, "OpenPathButton_JornalMonData");
      this.OpenPathButton_JornalMonData.Name = "OpenPathButton_JornalMonData";
      this.OpenPathButton_JornalMonData.UseVisualStyleBackColor = true;
      this.OpenPathButton_JornalMonData.Click += new System.EventHandler(this.OpenButton_Click);
      // 
      // tempJourMonitorPathClearButton
      // 
      resources.ApplyResources(this.tempJourMonitorPathClearButton, "tempJourMonitorPathClearButton");
      this.tempJourMonitorPathClearButton.Name = "tempJourMonitorPathClearButton";
      this.tempJourMonitorPathClearButton.UseVisualStyleBackColor = true;
      this.tempJourMonitorPathClearButton.Click += new System.EventHandler(this.tempJourMonitorPathClearButton_Click);
      // 
      // jourMonitorPathTextBox
      // 
      resources.ApplyResources(this.jourMonitorPathTextBox, "jourMonitorPathTextBox");
      this.jourMonitorPathTextBox.Name = "jourMonitorPathTextBox";
      this.jourMonitorPathTextBox.TextChanged += new System.EventHandler(this.jourMonitorPathTextBox_TextChanged);
      // 
      // jourMonitorPathButton
      // 
      resources.ApplyResources(this.jourMonitorPathButton, "jourMonitorPathButton");
      this.jourMonitorPathButton.Name = "jourMonitorPathButton";
      this.jourMonitorPathButton.UseVisualStyleBackColor = true;
      this.jourMonitorPathButton.Click += new System.EventHandler(this.jourMonitorPathButton_Click);
      // 
      // jourMonitorPathLabel
      // 
      resources.ApplyResources(this.jourMonitorPathLabel, "jourMonitorPathLabel");
      this.jourMonitorPathLabel.Name = "jourMonitorPathLabel";
      // 
      // tempJourMonitorPathTextBox
      // 
      resources.ApplyResources(this.tempJourMonitorPathTextBox, "tempJourMonitorPathTextBox");
      this.tempJourMonitorPathTextBox.Name = "tempJourMonitorPathTextBox";
      this.tempJourMonitorPathTextBox.ReadOnly = true;
      // 
      // tempJourMonitorPathLabel
      // 
      resources.ApplyResources(this.tempJourMonitorPathLabel, "tempJourMonitorPathLabel");
      this.tempJourMonitorPathLabel.Name = "tempJourMonitorPathLabel";
      // 
      // webInterfaceTabPage
      // 
      this.webInterfaceTabPage.Controls.Add(this.webInterfaceResetButton);
      this.webInterfaceTabPage.Controls.Add(this.workstationAddressTextBox);
      this.webInterfaceTabPage.Controls.Add(this.workstationAddressLabel);
      resources.ApplyResources(this.webInterfaceTabPage, "webInterfaceTabPage");
      this.webInterfaceTabPage.Name = "webInterfaceTabPage";
      this.webInterfaceTabPage.UseVisualStyleBackColor = true;
      // 
      // webInterfaceResetButton
      // 
      resources.ApplyResources(this.webInterfaceResetButton, "webInterfaceResetButton");
      this.webInterfaceResetButton.Name = "webInterfaceResetButton";
      this.webInterfaceResetButton.UseVisualStyleBackColor = true;
      this.webInterfaceResetButton.Click += new System.EventHandler(this.webInterfaceResetButton_Click);
      // 
      // workstationAddressTextBox
      // 
      resources.ApplyResources(this.workstationAddressTextBox, "workstationAddressTextBox");
      this.workstationAddressTextBox.Name = "workstationAddressTextBox";
      this.workstationAddressTextBox.TextChanged += new System.EventHandler(this.workstationAddressTextBox_TextChanged);
      // 
      // workstationAddressLabel
      // 
      resources.ApplyResources(this.workstationAddressLabel, "workstationAddressLabel");
      this.workstationAddressLabel.Name = "workstationAddressLabel";
      // 
      // errorProvider
      // 
      this.errorProvider.ContainerControl = this;
      resources.ApplyResources(this.errorProvider, "errorProvider");
      // 
      // errorLabel
      // 
      resources.ApplyResources(this.errorLabel, "errorLabel");
      this.errorLabel.Name = "errorLabel";
      // 
      // OptionsForm
      // 
      this.AcceptButton = this.okButton;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.Controls.Add(this.errorLabel);
      this.Controls.Add(this.optionsTabControl);
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.okButton);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "OptionsForm";
      this.ShowInTaskbar = false;
      this.optionsTabControl.ResumeLayout(false);
      this.generalTabPage.ResumeLayout(false);
      this.generalGroupBox.ResumeLayout(false);
      this.generalGroupBox.PerformLayout();
      this.generalPathGroupBox.ResumeLayout(false);
      this.generalPathGroupBox.PerformLayout();
      this.configuratorTabPage.ResumeLayout(false);
      this.configuratorDasiGroupBox.ResumeLayout(false);
      this.configuratorDasiGroupBox.PerformLayout();
      this.configuratorDaupGroupBox.ResumeLayout(false);
      this.configuratorDaupGroupBox.PerformLayout();
      this.configuratorPathGroupBox.ResumeLayout(false);
      this.configuratorPathGroupBox.PerformLayout();
      this.reportsTabPage.ResumeLayout(false);
      this.reportsDasiGroupBox.ResumeLayout(false);
      this.reportsDasiGroupBox.PerformLayout();
      this.reportsPathGroupBox.ResumeLayout(false);
      this.reportsPathGroupBox.PerformLayout();
      this.summaryTabPage.ResumeLayout(false);
      this.summaryPathGroupBox.ResumeLayout(false);
      this.summaryPathGroupBox.PerformLayout();
      this.jourMonitorTabPage.ResumeLayout(false);
      this.jourMonitorPathGroupBox.ResumeLayout(false);
      this.jourMonitorPathGroupBox.PerformLayout();
      this.webInterfaceTabPage.ResumeLayout(false);
      this.webInterfaceTabPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    #region Private Windows Form Designer Fields
    /// <summary>
    /// Created at the start of InitializeComponent; it owns errorProvider and is disposed in
    /// Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private Button okButton;
    private Button cancelButton;
    private TabControl optionsTabControl;
    private TabPage configuratorTabPage;
    private TabPage reportsTabPage;
    /// <summary>
    /// The one browse dialog shared by every path button. Each handler calls Reset first so that a
    /// previous description or selection does not carry over.
    /// </summary>
    private FolderBrowserDialog folderBrowserDialog;
    private TabPage summaryTabPage;
    private TabPage jourMonitorTabPage;
    private Button reportsExportPathButton;
    private Button reportsPathButton;
    private Label reportsExportPathLabel;
    private Label reportsPathLabel;
    private TextBox reportsExportPathTextBox;
    private TextBox reportsPathTextBox;
    private TabPage webInterfaceTabPage;
    private TabPage generalTabPage;
    private Label settingsPathLabel;
    private Label logPathLabel;
    private TextBox settingsPathTextBox;
    private TextBox logPathTextBox;
    private GroupBox generalPathGroupBox;
    /// <summary>
    /// Stays alive after its tab is removed in the constructor, so okButton_Click can still read
    /// it.
    /// </summary>
    private TextBox workstationAddressTextBox;
    private Label workstationAddressLabel;
    /// <summary>
    /// Holds the per-control error icons. Options_Validate clears them at the start of every run
    /// and sets them again for each failing field.
    /// </summary>
    private ErrorProvider errorProvider;
    private GroupBox reportsPathGroupBox;
    private Button reportsResetButton;
		private GroupBox configuratorPathGroupBox;
    private TextBox tempDataPathTextBox;
    private Label tempDataPathLabel;
    private Button webInterfaceResetButton;
    private TextBox reportSettingsPathTextBox;
    private Button reportSettingsPathButton;
    private Label reportSettingsPathLabel;
    private TextBox tempReportsPathTextBox;
    private Label tempReportsPathLabel;
    private TextBox tempBackupPathTextBox;
    private Label tempBackupPathLabel;
    private TextBox dataPathTextBox;
    private Label dataPathLabel;
    /// <summary>
    /// Shows a single summary message under the tabs. It also receives an error icon, whose tooltip
    /// is the message from the last failing check.
    /// </summary>
    private Label errorLabel;
    private GroupBox summaryPathGroupBox;
    private TextBox summaryPathTextBox;
    private Button summaryPathButton;
    private Label summaryPathLabel;
    private GroupBox jourMonitorPathGroupBox;
    private TextBox jourMonitorPathTextBox;
    private Button jourMonitorPathButton;
    private Label jourMonitorPathLabel;
    private TextBox tempJourMonitorPathTextBox;
    private Label tempJourMonitorPathLabel;
    private Button tempBackupPathClearButton;
    private Button tempDataPathClearButton;
    private Button tempReportsPathClearButton;
    private Button tempJourMonitorPathClearButton;
    private Button summaryResetButton;
    private Button jourMonitorResetButton;
    private GroupBox configuratorDaupGroupBox;
    /// <summary>
    /// Its checked state means the opposite of World.Settings.DataUpdateProtect.
    /// </summary>
    private CheckBox daupDisableProtectCheckBox;
    private GroupBox configuratorDasiGroupBox;
    private CheckBox dasiBeforeKaproCheckBox;
    private CheckBox dasiBeforeDaupCheckBox;
    private GroupBox generalGroupBox;
    private CheckBox dasiBeforeSoapCheckBox;
    private GroupBox reportsDasiGroupBox;
    private CheckBox dasiBackupInSchedulerCheckBox;
    private Button OpenPathButton_JornalMonData;
    private Button OpenPathButton_Log;
    private Button OpenPathButton_Settings;
    private Button OpenPathButton_TempBackup;
    private Button OpenPathButton_TempIno;
    private Button OpenPathButton_Ino;
    private Button OpenPathButton_ReportExport;
		private Button OpenPathButton_ReportSettings;
    private Button OpenPathButton_ReportData;
    private Button OpenPathButton_TempReport;
    private Button OpenPathButton_Summary;
    private Button OpenPathButton_TempJournalMon;
    private Button OpenPathButton_UsbArchiv;
    /// <summary>
    /// Saved as FiscalUsbBackupPath, but no validation rule applies to it.
    /// </summary>
    private TextBox UsbArchivTextBox;
    private Button usbArchivPathButton;
    private Label usbArchiveLabel; 
		#endregion

    #region private Functions
    /// <summary>
    /// Returns <c>true</c> if path contains the trailing folder separator char and exists.
    /// </summary>
    private bool IsValidPath(string path)
    {
      // Throws for null. An empty string reaches Directory.Exists, which returns false, so it
      // counts as invalid.
      if (path == null) throw new ArgumentNullException("path");

      // Both conditions must hold: the directory exists, and the trimmed text ends with the
      // separator. On Windows, an existing "D:\Reports\" passes but "D:\Reports" fails. The browse
      // handlers append the separator for this reason.
      return (Directory.Exists(path) && path.Trim().EndsWith(Path.DirectorySeparatorChar.ToString()));
    }
    /// <summary>
    /// Is <c>true</c>, wenn beide Pfade gleich sind, ansonsten <c>false</c>.
    /// </summary>
    private bool IsPathEquals(string path1, string path2)
    {
      // Null arguments throw instead of returning false; the text boxes passed in by
      // Options_Validate are read through Text.
      if (path1 == null) throw new ArgumentNullException("path1");
      if (path2 == null) throw new ArgumentNullException("path2");

      try
      {
        // GetFullPath resolves relative parts before an ordinal, case-sensitive comparison.
        // "D:\a\..\b\" equals "D:\b\", while "D:\B\" and "D:\b\" compare unequal, and so do "D:\b"
        // and "D:\b\".
        return (Path.GetFullPath(path1).Equals(Path.GetFullPath(path2)));
      }
      catch (Exception)
      {
        // Any path that GetFullPath rejects, such as an empty string or one with illegal
        // characters, is treated as not equal, so it is never reported as a duplicate.
        return false;
      }
    }
    /// <summary>
    /// Erzwingt die Eingabe von validen Werten in alle Eingabe-Felder der Optionen.
    /// </summary>
    private bool Options_Validate()
    {
      // The result starts valid, and each failing check below only sets it to false. The method
      // never sets it back to true.
      bool isValid = true;
      this.errorLabel.Text = string.Empty;
      // Errors from the previous run are removed first, because this method rebuilds the whole
      // error state each time it is called.
      errorProvider.Clear();
      #region Tab general
      // ----------------------------------------
      // Schreib- und lesbare Verzeichnisse
      // ----------------------------------------
      OpenPathButton_Ino.Enabled = IsValidPath(dataPathTextBox.Text);
      // Open buttons depend only on IsValidPath and never affect isValid. A folder that does not
      // exist, or text without the trailing separator, just greys the button out.
      OpenPathButton_JornalMonData.Enabled = IsValidPath(jourMonitorPathTextBox.Text);
      OpenPathButton_Log.Enabled = IsValidPath(logPathTextBox.Text);
      OpenPathButton_ReportData.Enabled = IsValidPath(reportsPathTextBox.Text);
      OpenPathButton_ReportExport.Enabled = IsValidPath(reportsExportPathTextBox.Text);
      OpenPathButton_ReportSettings.Enabled = IsValidPath(reportSettingsPathTextBox.Text);
      OpenPathButton_Settings.Enabled = IsValidPath(settingsPathTextBox.Text);
      OpenPathButton_Summary.Enabled = IsValidPath(summaryPathTextBox.Text);
      OpenPathButton_TempBackup.Enabled = IsValidPath(tempBackupPathTextBox.Text);
      OpenPathButton_TempIno.Enabled = IsValidPath(tempDataPathTextBox.Text);
      OpenPathButton_TempJournalMon.Enabled = IsValidPath(tempJourMonitorPathTextBox.Text);
      OpenPathButton_TempReport.Enabled = IsValidPath(tempReportsPathTextBox.Text);
      // Buttons mit Dateioperationen dürfen nicht aktiv sein, solange mehrere Untermodule noch aktiv sind
      tempDataPathLabel.Enabled = !_isAnyModuleActive;
      // While any MDI child existed at construction, the temporary data and backup controls,
      // including their clear buttons, stay disabled so their folders cannot be deleted.
      tempDataPathTextBox.Enabled = !_isAnyModuleActive;
      tempDataPathClearButton.Enabled = !_isAnyModuleActive;
      tempBackupPathLabel.Enabled = !_isAnyModuleActive;
      tempBackupPathTextBox.Enabled = !_isAnyModuleActive;
      tempBackupPathClearButton.Enabled = !_isAnyModuleActive;
      #endregion
      #region Tab configurator
      // Set unconditionally on every run, so this checkbox is always editable.
      daupDisableProtectCheckBox.Enabled = true;
      #endregion
      #region Tab reports
      // ----------------------------------------
      // Berichts-Einstellungen
      // ----------------------------------------
      if (IsValidPath(reportSettingsPathTextBox.Text) == false)
      {
        // An invalid path gets the InvalidPath message, and the duplicate check in the else-branch
        // is skipped. Each field therefore carries at most one of the two errors.
        errorProvider.SetError(reportSettingsPathTextBox, Properties.Resources.strOptionsInvalidPath);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsInvalidPath);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      else if (IsPathEquals(reportSettingsPathTextBox.Text, reportsPathTextBox.Text) ||
        IsPathEquals(reportSettingsPathTextBox.Text, reportsExportPathTextBox.Text) ||
        IsPathEquals(reportSettingsPathTextBox.Text, summaryPathTextBox.Text) ||
        IsPathEquals(reportSettingsPathTextBox.Text, jourMonitorPathTextBox.Text)
        )
      {
        // Each of the five paths is compared with the other four, so a clash flags both fields.
        // For example, reports and export both set to "D:\R\" mark both boxes as duplicated.
        errorProvider.SetError(reportSettingsPathTextBox, Properties.Resources.strOptionsPathDuplicated);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsPathDuplicated);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      // ----------------------------------------
      // Berichte-Historie
      // ----------------------------------------
      if (IsValidPath(reportsPathTextBox.Text) == false)
      {
        // The same pattern as the report-settings path. errorLabel's text is the same generic
        // message for every field, but its icon tooltip is overwritten by each later failure.
        errorProvider.SetError(reportsPathTextBox, Properties.Resources.strOptionsInvalidPath);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsInvalidPath);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      else if (
        IsPathEquals(reportsPathTextBox.Text, reportSettingsPathTextBox.Text) ||
        IsPathEquals(reportsPathTextBox.Text, reportsExportPathTextBox.Text) ||
        IsPathEquals(reportsPathTextBox.Text, summaryPathTextBox.Text) ||
        IsPathEquals(reportsPathTextBox.Text, jourMonitorPathTextBox.Text)
        )
      {
        // This is the mirror of the report-settings comparison, so the reports box is flagged
        // whenever either side of an equal pair is checked.
        errorProvider.SetError(reportsPathTextBox, Properties.Resources.strOptionsPathDuplicated);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsPathDuplicated);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      // ----------------------------------------
      // Berichte-Export
      // ----------------------------------------
      if (IsValidPath(reportsExportPathTextBox.Text) == false)
      {
        // The export path follows the same two-stage rule: it must be valid first, then distinct
        // from the other four.
        errorProvider.SetError(reportsExportPathTextBox, Properties.Resources.strOptionsInvalidPath);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsInvalidPath);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      else if (
        IsPathEquals(reportsExportPathTextBox.Text, reportSettingsPathTextBox.Text) ||
        IsPathEquals(reportsExportPathTextBox.Text, reportsPathTextBox.Text) ||
        IsPathEquals(reportsExportPathTextBox.Text, summaryPathTextBox.Text) ||
        IsPathEquals(reportsExportPathTextBox.Text, jourMonitorPathTextBox.Text)
        )
      {
        // The duplicate error is set only when the export path itself is valid.
        errorProvider.SetError(reportsExportPathTextBox, Properties.Resources.strOptionsPathDuplicated);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsPathDuplicated);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      // Buttons mit Dateioperationen dürfen nicht aktiv sein, solange mehrere Untermodule noch aktiv sind
      reportSettingsPathLabel.Enabled = !_isAnyModuleActive;
      // The report-settings path can be edited or browsed only when no module was active.
      // reportsResetButton_Click also skips this box in that case, while the other two report
      // paths stay editable.
      reportSettingsPathTextBox.Enabled = !_isAnyModuleActive;
      reportSettingsPathButton.Enabled = !_isAnyModuleActive;
      tempReportsPathLabel.Enabled = !_isAnyModuleActive;
      tempReportsPathTextBox.Enabled = !_isAnyModuleActive;
      tempReportsPathClearButton.Enabled = !_isAnyModuleActive;
      #endregion
      #region Tab summary
      // ----------------------------------------
      // Bon-Summenablage
      // ----------------------------------------
      if (IsValidPath(summaryPathTextBox.Text) == false)
      {
        // Only SummaryPath is validated on this tab; the USB archive path beside it is not.
        errorProvider.SetError(summaryPathTextBox, Properties.Resources.strOptionsInvalidPath);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsInvalidPath);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      else if (
        IsPathEquals(summaryPathTextBox.Text, reportSettingsPathTextBox.Text) ||
        IsPathEquals(summaryPathTextBox.Text, reportsPathTextBox.Text) ||
        IsPathEquals(summaryPathTextBox.Text, reportsExportPathTextBox.Text) ||
        IsPathEquals(summaryPathTextBox.Text, jourMonitorPathTextBox.Text)
        )
      {
        // A summary folder shared with any report or journal path blocks OK.
        errorProvider.SetError(summaryPathTextBox, Properties.Resources.strOptionsPathDuplicated);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsPathDuplicated);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      #endregion
      #region Tab Journal Monitor
      // ----------------------------------------
      // Journal-Überwachung
      // ----------------------------------------
      if (IsValidPath(jourMonitorPathTextBox.Text) == false)
      {
        // The journal path completes the set of five mutually distinct folders.
        errorProvider.SetError(jourMonitorPathTextBox, Properties.Resources.strOptionsInvalidPath);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsInvalidPath);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      else if (
        IsPathEquals(jourMonitorPathTextBox.Text, reportSettingsPathTextBox.Text) ||
        IsPathEquals(jourMonitorPathTextBox.Text, reportsPathTextBox.Text) ||
        IsPathEquals(jourMonitorPathTextBox.Text, reportsExportPathTextBox.Text) ||
        IsPathEquals(jourMonitorPathTextBox.Text, summaryPathTextBox.Text)
        )
      {
        // After this check, isValid holds the combined result of all five path rules.
        errorProvider.SetError(jourMonitorPathTextBox, Properties.Resources.strOptionsPathDuplicated);
        errorProvider.SetError(errorLabel, Properties.Resources.strOptionsPathDuplicated);
        errorLabel.Text = Properties.Resources.strOptionsInvalidInput;
        isValid = false;
      }
      // Buttons mit Dateioperationen dürfen nicht aktiv sein, solange mehrere Untermodule noch aktiv sind
      tempJourMonitorPathLabel.Enabled = !_isAnyModuleActive;
      // The temporary journal controls follow the same module lock as the other temporary folders.
      tempJourMonitorPathTextBox.Enabled = !_isAnyModuleActive;
      tempJourMonitorPathClearButton.Enabled = !_isAnyModuleActive;
      #endregion
      #region Tab Web Interface
      // ----------------------------------------
      // Web Arbeitsplatz
      // ----------------------------------------
      if (optionsTabControl.TabPages.Contains(webInterfaceTabPage))
      {
        try
        {
          // Used only as a parse test, and the builder is discarded. A string UriBuilder cannot
          // parse throws, and that makes the form invalid.
          UriBuilder uri = new UriBuilder(workstationAddressTextBox.Text);
        }
        catch (Exception ex)
        {
          // The exception text itself becomes the error tooltip. errorLabel is not updated for
          // this field.
          this.errorProvider.SetError(this.workstationAddressTextBox, ex.Message);
          isValid = false;
        }
      }
      // ----------------------------------------
      // OK-Button
      // ----------------------------------------
      #endregion
      this.okButton.Enabled = isValid;
      // Every caller in this class ignores the return value; the result takes effect through
      // okButton.Enabled.
      return isValid;
    } 
    #endregion
    #region Event Handlers
    /// <summary>
    /// Save or override value to settings.
    /// </summary>
    private void okButton_Click(object sender, System.EventArgs e)
    {
      #region Tab general
      // This runs before the dialog closes, because okButton's DialogResult is OK. Cancel closes
      // without saving anything.
      World.Settings.DataBackupBeforeSoftwareUpdate = dasiBeforeSoapCheckBox.Checked;
      #endregion
      #region Tab configurator
      World.Settings.DataBackupBeforeSendIno = dasiBeforeDaupCheckBox.Checked;
      World.Settings.DataBackupBeforeSyncAll = dasiBeforeKaproCheckBox.Checked;
      // This converts the inverted checkbox back, so checked means DataUpdateProtect is false.
      World.Settings.DataUpdateProtect = !daupDisableProtectCheckBox.Checked;
      #endregion
      #region Tab reports
      // This is saved even when the box was disabled by the module lock; in that case it still
      // holds the value loaded in the constructor.
      World.Settings.ReportSettingsPath = reportSettingsPathTextBox.Text;
      World.Settings.ReportsPath = reportsPathTextBox.Text;
      World.Settings.ReportsExportPath = reportsExportPathTextBox.Text;
      World.Settings.DataBackupByReceiveIno = dasiBackupInSchedulerCheckBox.Checked;
      #endregion
      #region Tab summary
      World.Settings.SummaryPath = summaryPathTextBox.Text;
      // Saved without validation, so whatever text the box holds becomes FiscalUsbBackupPath.
      World.Settings.FiscalUsbBackupPath = UsbArchivTextBox.Text;
      #endregion
      #region Tab journal monitor
      World.Settings.JourMonitorPath = jourMonitorPathTextBox.Text;
      #endregion
      #region Tab Web-Interface
      // The box sits on the removed tab, so this normally writes back the address loaded in the
      // constructor.
      World.Settings.WorkstationAddress = this.workstationAddressTextBox.Text;
      #endregion
      // Called after every property is assigned, so it works on the newly chosen paths.
      World.Settings.EnsureFoldersExistsForPathes();
    }
    /// <summary>
    /// Open windows explorer with path of settings file.
    /// </summary>
    private void settingsPathButton_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Opens the folder from the box's current text. Exceptions are logged rather than shown.
        Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.settingsPathTextBox.Text);
      }
      catch (Exception ex)
      {
        // Only the message is logged; the dialog stays open and unchanged.
        Cis.Log.Error(ex.Message);
      }
    }
    /// <summary>
    /// Open windows explorer with path of log files.
    /// </summary>
    private void logPathButton_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Same as the settings-path variant, but for the log folder.
        Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.logPathTextBox.Text);
      }
      catch (Exception ex)
      {
        Cis.Log.Error(ex.Message);
      }
    }
    /// <summary>
    /// open windows explorer with path of data.
    /// </summary>
    private void dataPathButton_Click(object sender, System.EventArgs e)
    {
      try
      {
        // Same as the variants above, but for the data folder.
        Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.dataPathTextBox.Text);
      }
      catch (Exception ex)
      {
        Cis.Log.Error(ex.Message);
      }
    }
    /// <summary>
    /// Fragt den Anwender, ob der Temporäre Verzeichnis für die INO-Daten geleert werden soll
    /// </summary>
    private void tempDataPathClearButton_Click(object sender, System.EventArgs e)
    {
      // The confirmation text comes from formatting a resource string with the folder path; any
      // answer other than Yes does nothing.
      if (Cis.Log.MsgBoxYesNo(string.Format(Properties.Resources.strOptionsDoYouWantToCleanup, this.tempDataPathTextBox.Text)) == DialogResult.Yes)
      {
        try
        {
          // A folder that does not exist is neither deleted nor created.
          if (Directory.Exists(this.tempDataPathTextBox.Text))
          {
            // A recursive delete removes the folder and all its contents. The next line then
            // recreates the folder with the same name, so the net effect is an emptied folder.
            Directory.Delete(this.tempDataPathTextBox.Text, true);
            Cis.IoNames.EnsureFolderExistsForPathname(this.tempDataPathTextBox.Text);
          }
        }
        catch (Exception ex)
        {
          // If the delete fails part-way, for example on a locked file, the recreate step is
          // skipped and only the message is logged.
          Cis.Log.Error(ex.Message);
        }
      }
    }
    /// <summary>
    /// Fragt den Anwender, ob der temporäre Verzeichnis für die Datensicherung geleert werden soll
    /// </summary>
    private void tempBackupPathClearButton_Click(object sender, System.EventArgs e)
    {
      // Same confirm, delete and recreate sequence, applied to the temporary backup folder.
      if (Cis.Log.MsgBoxYesNo(string.Format(Properties.Resources.strOptionsDoYouWantToCleanup, this.tempBackupPathTextBox.Text)) == DialogResult.Yes)
      {
        try
        {
          if (Directory.Exists(this.tempBackupPathTextBox.Text))
          {
            // The folder is removed with everything in it, then re-created by path.
            Directory.Delete(this.tempBackupPathTextBox.Text, true);
            Cis.IoNames.EnsureFolderExistsForPathname(this.tempBackupPathTextBox.Text);
          }
        }
        catch (Exception ex)
        {
          // Failures are logged only; the user sees no message box.
          Cis.Log.Error(ex.Message);
        }
      }
    }
    /// <summary>
    /// Setzt die Berichtspfade auf ihre Standardpfade zurück.
    /// </summary>
    private void reportsResetButton_Click(object sender, System.EventArgs e)
    {
      // Each default path is passed through Cis.IoNames.EnsureFolderExistsForPathname, and the
      // returned value becomes the text. The report-settings path is left alone while any module
      // was active. Each assignment fires TextChanged and so revalidates.
      if (!_isAnyModuleActive) this.reportSettingsPathTextBox.Text = Cis.IoNames.EnsureFolderExistsForPathname(ObneDexSettings.GetDefaultReportSettingsPath());
      this.reportsPathTextBox.Text = Cis.IoNames.EnsureFolderExistsForPathname(ObneDexSettings.GetDefaultReportsPath());
      this.reportsExportPathTextBox.Text = Cis.IoNames.EnsureFolderExistsForPathname(ObneDexSettings.GetDefaultReportsExportPath());
    }
    /// <summary>
    /// Überprüft bei Text-Änderung den eingegebenen Pfad.
    /// </summary>
    private void reportSettingsPathTextBox_TextChanged(object sender, System.EventArgs e)
    {
      // Runs on every keystroke, so a path typed character by character shows errors until it
      // names an existing folder with a trailing separator.
      Options_Validate();
    }
    /// <summary>
    /// Sucht nach einem Verzeichnis.
    /// </summary>
    private void reportSettingsPathButton_Click(object sender, System.EventArgs e)
    {
      // Reset clears state left by an earlier browse with the shared dialog before it is set up
      // for this field.
      this.folderBrowserDialog.Reset();
      this.folderBrowserDialog.Description = reportSettingsPathLabel.Text;
      // The dialog opens at the current text, so the user starts from the configured folder.
      this.folderBrowserDialog.SelectedPath = this.reportSettingsPathTextBox.Text;

      if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        string s = this.folderBrowserDialog.SelectedPath.Trim();
        // Appends the separator that IsValidPath requires. "D:\Reports" becomes "D:\Reports\", and
        // a root such as "D:\" is left as it is.
        this.reportSettingsPathTextBox.Text = (!s.EndsWith(Path.DirectorySeparatorChar.ToString()) ? s + Path.DirectorySeparatorChar : s);
        // Called explicitly because TextChanged does not fire when the chosen folder equals the
        // current text.
        this.Options_Validate();
      }
    }
    /// <summary>
    /// Überprüft bei Text-Änderung den eingegebenen Pfad.
    /// </summary>
    private void reportsPathTextBox_TextChanged(object sender, System.EventArgs e)
    {
      // Every edit of the reports path re-runs the whole validation, including the duplicate
      // checks against the other four paths.
      Options_Validate();
    }
    /// <summary>
    /// Sucht nach einem Verzeichnis.
    /// </summary>
    private void reportsPathButton_Click(object sender, System.EventArgs e)
    {
      // The shared dialog is reset, labelled with this field's label text, and opened at the
      // current reports path.
      this.folderBrowserDialog.Reset();
      this.folderBrowserDialog.Description = reportsPathLabel.Text;
      this.folderBrowserDialog.SelectedPath = this.reportsPathTextBox.Text;

      if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        string s = this.folderBrowserDialog.SelectedPath.Trim();
        // Trims the chosen folder and adds a trailing separator if it is missing, so IsValidPath
        // can succeed.
        this.reportsPathTextBox.Text = (!s.EndsWith(Path.DirectorySeparatorChar.ToString()) ? s + Path.DirectorySeparatorChar : s);
        this.Options_Validate();
      }
    }
    /// <summary>
    /// Promt for deleting all directories and files in temp reports data path.
    /// </summary>
    private void tempReportsPathClearButton_Click(object sender, System.EventArgs e)
    {
      // Clears the temporary reports folder with the same confirm, delete and recreate sequence;
      // it is disabled while the module lock applies.
      if (Cis.Log.MsgBoxYesNo(string.Format(Properties.Resources.strOptionsDoYouWantToCleanup, this.tempReportsPathTextBox.Text)) == DialogResult.Yes)
      {
        try
        {
          if (Directory.Exists(this.tempReportsPathTextBox.Text))
          {
            Directory.Delete(this.tempReportsPathTextBox.Text, true);
            // The folder is recreated only after a successful recursive delete.
            Cis.IoNames.EnsureFolderExistsForPathname(this.tempReportsPathTextBox.Text);
          }
        }
        catch (Exception ex)
        {
          // On failure only the exception message is logged.
          Cis.Log.Error(ex.Message);
        }
      }
    }
    /// <summary>
    /// Überprüft bei Text-Änderung den eingegebenen Pfad.
    /// </summary>
    private void reportsExportPathTextBox_TextChanged(object sender, System.EventArgs e)
    {
      // Revalidates on each change to the export path.
      Options_Validate();
    }
    /// <summary>
    /// Sucht nach einem Verzeichnis.
    /// </summary>
    private void reportsExportPathButton_Click(object sender, System.EventArgs e)
    {
      // The shared dialog is reset, labelled with this field's label text, and opened at the
      // current export path.
      this.folderBrowserDialog.Reset();
      this.folderBrowserDialog.Description = reportsExportPathLabel.Text;
      this.folderBrowserDialog.SelectedPath = this.reportsExportPathTextBox.Text;

      if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        string s = this.folderBrowserDialog.SelectedPath.Trim();
        // Trims the chosen folder and adds the separator as in the other browse handlers.
        this.reportsExportPathTextBox.Text = (!s.EndsWith(Path.DirectorySeparatorChar.ToString()) ? s + Path.DirectorySeparatorChar : s);
        // Revalidates even if the text did not change.
        this.Options_Validate();
      }
    }
    /// <summary>
    /// Setzt den standard Summenpfad auf zurück.
    /// </summary>
    private void summaryResetButton_Click(object sender, System.EventArgs e)
    {
      // The default is passed through the Filename variant, EnsureFolderExistsForFilename, unlike
      // the reports reset, and its result becomes the text. The assignment triggers validation.
      this.summaryPathTextBox.Text = Cis.IoNames.EnsureFolderExistsForFilename(ObneDexSettings.GetDefaultSummaryPath());
    }
    /// <summary>
    /// Überprüft bei Text-Änderung den eingegebenen Pfad.
    /// </summary>
    private void summaryPathTextBox_TextChanged(object sender, EventArgs e)
    {
      // Revalidates on each change, because the summary path takes part in the duplicate checks.
      Options_Validate();
    }
    /// <summary>
    /// Sucht nach einem Verzeichnis.
    /// </summary>
    private void summaryPathButton_Click(object sender, System.EventArgs e)
    {
      // The shared dialog is reset, labelled with the summary label text, and opened at the
      // current summary path.
      this.folderBrowserDialog.Reset();
      this.folderBrowserDialog.Description = summaryPathLabel.Text;
      this.folderBrowserDialog.SelectedPath = this.summaryPathTextBox.Text;

      if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        string s = this.folderBrowserDialog.SelectedPath.Trim();
        // Trims the chosen folder and adds a trailing separator if it is missing.
        this.summaryPathTextBox.Text = (!s.EndsWith(Path.DirectorySeparatorChar.ToString()) ? s + Path.DirectorySeparatorChar : s);
        this.Options_Validate();
      }
    }
    /// <summary>
    /// Setzt den standard JourMonitorPath-Pfad auf zurück.
    /// </summary>
    private void jourMonitorResetButton_Click(object sender, System.EventArgs e)
    {
      // Passes the default journal path through EnsureFolderExistsForFilename and shows the
      // result; TextChanged then revalidates.
      this.jourMonitorPathTextBox.Text = Cis.IoNames.EnsureFolderExistsForFilename(ObneDexSettings.GetDefaultJourMonitorPath());
    }
    /// <summary>
    /// Überprüft bei Text-Änderung den eingegebenen Pfad.
    /// </summary>
    private void jourMonitorPathTextBox_TextChanged(object sender, EventArgs e)
    {
      // Revalidates on each change to the journal path.
      Options_Validate();
    }
    /// <summary>
    /// Sucht nach einem Verzeichnis.
    /// </summary>
    private void jourMonitorPathButton_Click(object sender, System.EventArgs e)
    {
      // The shared dialog is reset, labelled with the journal label text, and opened at the
      // current journal path.
      this.folderBrowserDialog.Reset();
      this.folderBrowserDialog.Description = jourMonitorPathLabel.Text;
      this.folderBrowserDialog.SelectedPath = this.jourMonitorPathTextBox.Text;

      if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        string s = this.folderBrowserDialog.SelectedPath.Trim();
        // Trims the chosen folder and adds a trailing separator if it is missing.
        this.jourMonitorPathTextBox.Text = (!s.EndsWith(Path.DirectorySeparatorChar.ToString()) ? s + Path.DirectorySeparatorChar : s);
        this.Options_Validate();
      }
    }
    /// <summary>
    /// Fragt den Anwender, ob der temporäre Verzeichnis für die Journal-Überwachung geleert werden soll.
    /// </summary>
    private void tempJourMonitorPathClearButton_Click(object sender, System.EventArgs e)
    {
      // Empties the temporary journal folder after confirmation; this is unavailable while the
      // module lock applies.
      if (Cis.Log.MsgBoxYesNo(string.Format(Properties.Resources.strOptionsDoYouWantToCleanup, this.tempJourMonitorPathTextBox.Text)) == DialogResult.Yes)
      {
        try
        {
          if (Directory.Exists(this.tempJourMonitorPathTextBox.Text))
          {
            // Deletes the folder recursively, then recreates it on the next line.
            Directory.Delete(this.tempJourMonitorPathTextBox.Text, true);
            Cis.IoNames.EnsureFolderExistsForPathname(this.tempJourMonitorPathTextBox.Text);
          }
        }
        catch (Exception ex)
        {
          // Failures are logged and the dialog stays open.
          Cis.Log.Error(ex.Message);
        }
      }
    }
    /// <summary>
    /// Setzt den Arbeitsstation-Adresse auf zurück.
    /// </summary>
    private void webInterfaceResetButton_Click(object sender, System.EventArgs e)
    {
      // The text is set without calling any IoNames helper. Its TextChanged handler runs
      // Options_Validate, but the URI check inside applies only while the web tab is present.
      this.workstationAddressTextBox.Text = ObneDexSettings.GetDefaultWorkstationAddress();
    }
    /// <summary>
    /// Überprüft bei Text-Änderung die eingegebene URI für den Arbeitsstation-Web-Interface.
    /// </summary>
    private void workstationAddressTextBox_TextChanged(object sender, EventArgs e)
    {
      // Revalidates on each address edit, which only affects the result while the web tab is
      // shown.
      this.Options_Validate();
    }
    /// <summary>
    /// Öffnet, je nach Button, entsprechenden Verzeichnis.
    /// </summary>
    private void OpenButton_Click(object sender, EventArgs e)
    {
      // Every OpenPathButton_* shares this handler. The sender is matched by reference against
      // each button, and a button that matches none does nothing.
      Button button = (Button)sender;
      try
      {
        // Every branch opens the folder from the text box next to the matching button, reading its
        // current, possibly unsaved text.
        if (button == OpenPathButton_Ino)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.dataPathTextBox.Text);
        }
        else if (button == OpenPathButton_JornalMonData)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.jourMonitorPathTextBox.Text);
        }
        else if (button == OpenPathButton_Log)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.logPathTextBox.Text);
        }
        else if (button == OpenPathButton_ReportData)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.reportsPathTextBox.Text);
        }
        else if (button == OpenPathButton_ReportExport)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.reportsExportPathTextBox.Text);
        }
        else if (button == OpenPathButton_ReportSettings)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.reportSettingsPathTextBox.Text);
        }
        else if (button == OpenPathButton_Settings)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.settingsPathTextBox.Text);
        }
        else if (button == OpenPathButton_Summary)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.summaryPathTextBox.Text);
        }
        else if (button == OpenPathButton_TempBackup)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.tempBackupPathTextBox.Text);
        }
        else if (button == OpenPathButton_TempIno)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.tempDataPathTextBox.Text);
        }
        else if (button == OpenPathButton_TempJournalMon)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.tempJourMonitorPathTextBox.Text);
        }
        else if (button == OpenPathButton_TempReport)
        {
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.tempReportsPathTextBox.Text);
        }
        else if (button == OpenPathButton_UsbArchiv)
        {
          // Options_Validate never disables this button, so it can be clicked whatever the USB
          // archive text holds.
          Cis.Windows.Forms.GuiHelper.OpenWindowsExplorer(this.UsbArchivTextBox.Text);
        }
      }
      catch (Exception ex)
      {
        // Any exception from opening the folder is logged, whichever button was pressed.
        Cis.Log.Error(ex.Message);
      }
    }

		private void usbArchivPathButton_Click(object sender, EventArgs e)
		{
      // Uses the same browse pattern as the other path fields, for the USB archive box.
      this.folderBrowserDialog.Reset();
      this.folderBrowserDialog.Description = usbArchiveLabel.Text;
      this.folderBrowserDialog.SelectedPath = this.UsbArchivTextBox.Text;

      if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
      {
        string s = this.folderBrowserDialog.SelectedPath.Trim();
        // Adds the trailing separator, although no validation rule checks this box.
        this.UsbArchivTextBox.Text = (!s.EndsWith(Path.DirectorySeparatorChar.ToString()) ? s + Path.DirectorySeparatorChar : s);
        // This box has no TextChanged handler, so this explicit call is the only revalidation
        // after a browse. It refreshes the other fields' state, not this one.
        this.Options_Validate();
      }
		}
    #endregion
  }
}
