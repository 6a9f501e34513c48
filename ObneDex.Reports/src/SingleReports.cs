/*
 * Lets the user queue reports of one data type (Z or MOD), fetch them for a business date, and
 * then preview, print and export the results, with each option mirrored into World.Settings. A
 * ReportSelector placed in the shared task panel raises ReportsSelected, and its handler either
 * edits the single selected grid row or appends new ReportGridRow entries, each wrapping a
 * ReportGeneratorParams. A row whose Status is null has not been fetched yet, and UpdateUi derives
 * the enabled state of the buttons from that. Start hands the unfetched params to a Reporter;
 * preview, print and the file exports then work on the selected fetched rows, or on all fetched
 * rows when nothing is selected. Activate loads settings into the controls each time the control
 * is shown, and DeActivate saves the headers and hides the selector.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid;
using Cis;
using ObneDex.Reports.Common;
using ObneDex.Reports.Generators;
using Divelements.SandGrid.Specialized;
using Divelements.SandGrid.Rendering;
using ObneDex.Reports.Properties;
using ObneDex.Reports.Model;

namespace ObneDex.Reports
{
  public class SingleReports : UserControl, IActivate
  {
    private IContainer components;
    private Label cReportsGridLabel;
    private ErrorProvider cErrorProvider;
    private Label cHeaderLabel;
    private TextBox cHeader1;
    private Label cBusinessDateLabel;
    private DateTimePicker cBusinessDate;
    private Button cDelete;
    private SandGrid cReportsGrid;
    private GridColumn cColReportName;
    private GridColumn cColStatusImage;
    private GridColumn cColWksName;
    private GridColumn cColStatus;
    public Label cReportTypeLabel;
    private Button cMoveDown;
    private Button cMoveUp;
    private TextBox cHeader2;
    private GroupBox cAfterReceiveGroupBox;
    private RadioButton cAfterReceiveSaveAndPrint;
    private RadioButton cAfterReceiveSaveAndPreview;
    private RadioButton cAfterReceiveSaveOnly;
    private GroupBox cGenerelGroupBox;
    private CheckBox cOpenMaximized;
    private CheckBox cOpenStandalone;
    public Button cStart;
    private GridDateTimeColumn cColBusinessDate;
    private GridIntegerColumn cColReportCode;
    private GridDateTimeColumn cColReceiveTime;
    public Button cView;
    private GridColumn cColReportRange;
    private GridColumn cColReportMode;
    private GridIntegerColumn cColSequence;
    public Button cPrint;
    private CheckBox cReportsExport;
    private GroupBox cExportGroupBox;
    private CheckBox cUserFriendlyNames;
    private CheckBox cXlsExport;
    private CheckBox cXmlExport;
    private CheckBox cObrotroStockExport;
    private CheckBox cPdfExport;
    private CheckBox cTopasExport;
    private CheckBox cIpUnvisible;

    /// <summary>
    /// Report picker hosted outside this control; its ReportsSelected event is the only source of
    /// new grid rows.
    /// </summary>
    private ReportSelector cTweaker = new ReportSelector();
    /// <summary>
    /// Used only for its data type, which is stamped onto every report at start and drives the type
    /// label.
    /// </summary>
    private ReportGeneratorParams _rptParam = new ReportGeneratorParams();

    public SingleReports()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Only this constructor sets the data type, subscribes to the selector and puts it into the
    /// shared World.View.cTaskTweaker panel; the parameterless one leaves the selector detached.
    /// </summary>
    public SingleReports(bool isZreport)
      : this()
    {
      _rptParam.RptDataType = isZreport ? ReportDataType.Z : ReportDataType.MOD;
      cReportTypeLabel.Text = _rptParam.GetReportModeString();

      cTopasExport.Enabled = isZreport;
      cObrotroStockExport.Enabled = true;

      cTweaker.SetReportDataType(_rptParam.RptDataType);
      cTweaker.ReportsSelected += this.cTweaker_ReportsSelected;

      World.View.cTaskTweaker.Controls.Add(cTweaker);
    }

    protected override void Dispose(bool disposing)
    {
      // The selector lives in another control's collection, so it is removed from there and
      // unhooked before being disposed. Nulling the field makes a second Dispose skip this block.
      if(disposing)
      {
        if(cTweaker != null)
        {
          World.View.cTaskTweaker.Controls.Remove(cTweaker);
          cTweaker.ReportsSelected -= this.cTweaker_ReportsSelected;
          cTweaker.Dispose();
          cTweaker = null;
        }

        if(components != null)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    public void Activate()
    {
      // The host's title is the type label text, a space, then the resource title.
      Parent.Text = string.Concat(cReportTypeLabel.Text, ' ', Resources.strSingleReportsTitle);

      // Shows this control's selector in the shared panel in place of whatever was selected
      // before.
      World.View.SelectTweaker(cTweaker);

      // Setting Checked fires the CheckedChanged handlers below, which write the same value back
      // to World.Settings.
      cOpenStandalone.Checked = World.Settings.ReportOpenStandalone;
      cOpenMaximized.Checked = World.Settings.ReportOpenMaximized;

      cReportsExport.Checked = World.Settings.ReportsExport;
      cTopasExport.Checked = World.Settings.ReportTopasExport;
      cObrotroStockExport.Checked = World.Settings.ObrotroStockExport;
      cPdfExport.Checked = World.Settings.PdfExport;

      // Format 0 or 1 is turned into the matching boolean flag and replaced by -1, so the next
      // Activate takes the else branch. For example, format 0 sets XmlExport here, and a later
      // Activate then checks cXmlExport.
      if(World.Settings.ReportsExportFormat == 0) // default berücksichtigen (2010-03-17)
      {
        World.Settings.XmlExport = true;
        World.Settings.ReportsExportFormat = -1;
      }
      else if(World.Settings.ReportsExportFormat == 1)
      {
        World.Settings.XlsExport = true;
        World.Settings.ReportsExportFormat = -1;
      }
      else
      {
        cXmlExport.Checked = World.Settings.XmlExport;
        cXlsExport.Checked = World.Settings.XlsExport;
      }

      // A value matching no case leaves whichever radio button is already checked.
      switch(World.Settings.ReportAfterReceiveAction)
      {
        case ReportAfterReceiveAction.SAVE:

          cAfterReceiveSaveOnly.Checked = true;
          break;

        case ReportAfterReceiveAction.SAVE_AND_PRINT:

          cAfterReceiveSaveAndPrint.Checked = true;
          break;

        case ReportAfterReceiveAction.SAVE_AND_PREVIEW:

          cAfterReceiveSaveAndPreview.Checked = true;
          break;
      }

      cUserFriendlyNames.Checked = World.Settings.UserFriendlyNames;
      cIpUnvisible.Checked = World.Settings.IpUnvisible;

      // These lines enable every export box on each activation, regardless of data type; only the
      // group box follows the ReportsExport setting.
      cReportsExport.Enabled = true;
      cTopasExport.Enabled = true;
      cObrotroStockExport.Enabled = true;
      cXmlExport.Enabled = true;
      cXlsExport.Enabled = true;
      cUserFriendlyNames.Enabled = true;
      cExportGroupBox.Enabled = World.Settings.ReportsExport;

      // Headers are loaded last; their TextChanged handlers store them straight back into the
      // default store.
      cHeader1.Text = World.Settings.DefaultStore.ReportHeader1;
      cHeader2.Text = World.Settings.DefaultStore.ReportHeader2;
    }

    public void DeActivate()
    {
      World.Settings.DefaultStore.ReportHeader1 = cHeader1.Text;
      World.Settings.DefaultStore.ReportHeader2 = cHeader2.Text;

      cTweaker.Hide();
    }

    /// <summary>
    /// Runs on every keystroke, so the stored header always matches the text box, even before
    /// DeActivate.
    /// </summary>
    private void cHeader1_TextChanged(object sender, EventArgs e)
    {
      World.Settings.DefaultStore.ReportHeader1 = cHeader1.Text;
    }

    private void cHeader2_TextChanged(object sender, EventArgs e)
    {
      World.Settings.DefaultStore.ReportHeader2 = cHeader2.Text;
    }

    private void cOpenMaximized_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.ReportOpenMaximized = cOpenMaximized.Checked;
    }

    private void cOpenStandalone_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.ReportOpenStandalone = cOpenStandalone.Checked;
    }

    /// <summary>
    /// Unchecking a radio button also raises CheckedChanged, so only the button turning on writes
    /// the setting.
    /// </summary>
    private void cAfterReceiveSaveOnly_CheckedChanged(object sender, EventArgs e)
    {
      if(cAfterReceiveSaveOnly.Checked)
      {
        World.Settings.ReportAfterReceiveAction = ReportAfterReceiveAction.SAVE;
      }
    }

    private void cAfterReceiveSaveAndPreview_CheckedChanged(object sender, EventArgs e)
    {
      if(cAfterReceiveSaveAndPreview.Checked)
      {
        World.Settings.ReportAfterReceiveAction = ReportAfterReceiveAction.SAVE_AND_PREVIEW;
      }
    }

    private void cAfterReceiveSaveAndPrint_CheckedChanged(object sender, EventArgs e)
    {
      if(cAfterReceiveSaveAndPrint.Checked)
      {
        World.Settings.ReportAfterReceiveAction = ReportAfterReceiveAction.SAVE_AND_PRINT;
      }
    }

    /// <summary>
    /// The group of export formats is usable only while exporting is switched on.
    /// </summary>
    private void cReportsExport_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.ReportsExport = cReportsExport.Checked;
      cExportGroupBox.Enabled = World.Settings.ReportsExport;
    }

    private void cTopasExport_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.ReportTopasExport = cTopasExport.Checked;
    }

    private void cObrotroStockExport_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.ObrotroStockExport = cObrotroStockExport.Checked;
    }

    private void cPdfExport_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.PdfExport = cPdfExport.Checked;
    }

    private void cXlsExport_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.XlsExport = cXlsExport.Checked;
    }

    private void cXmlExport_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.XmlExport = cXmlExport.Checked;
    }

    private void cUserFriendlyNames_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.UserFriendlyNames = cUserFriendlyNames.Checked;
    }

    /// <summary>
    /// Edit path: a Change event with exactly one selected row copies the generator type, range and
    /// zero-skip flag into that row's existing params and redraws it. Any other case, including
    /// Change with several rows selected, appends rows instead.
    /// </summary>
    private void cTweaker_ReportsSelected(object sender, ReportsSelectedEventArgs e)
    {
      if(e.Change && cReportsGrid.SelectedElementCount == 1)
      {
        ReportGridRow row = cReportsGrid.SelectedElements[0] as ReportGridRow;
        ReportGeneratorParams rptParams = e.RptParams[0];
        ReportGeneratorParams reportGeneratorParams = row.RptParam;

        reportGeneratorParams.RptGeneratorType = rptParams.RptGeneratorType;
        reportGeneratorParams.RptFrom = rptParams.RptFrom;
        reportGeneratorParams.RptTo = rptParams.RptTo;
        reportGeneratorParams.RptZeroSkip = rptParams.RptZeroSkip;

        row.Update();
      }
      else
      {
        // Old selections are captured before the new rows are added, then deselected at the end,
        // so only the new rows stay selected.
        GridElement[] oldSelections = cReportsGrid.SelectedElements.ToArray();
        ReportGridRow[] dataRows = new ReportGridRow[e.RptParams.Count];

        int count = 0;

        foreach(ReportGeneratorParams source in e.RptParams)
        {
          // Each new row gets fresh params; the source objects from the event are not stored in
          // the grid.
          ReportGeneratorParams target = new ReportGeneratorParams();
          // voreinsteller vom Default 
          target.Header1 = World.Settings.DefaultStore.ReportHeader1 == null ? string.Empty : World.Settings.DefaultStore.ReportHeader1;
          target.Header2 = World.Settings.DefaultStore.ReportHeader2 == null ? string.Empty : World.Settings.DefaultStore.ReportHeader2;
          target.RptGeneratorType = source.RptGeneratorType;
          target.RptFrom = source.RptFrom;
          target.RptTo = source.RptTo;
          target.RptZeroSkip = source.RptZeroSkip;

          dataRows[count++] = new ReportGridRow(target);
        }

        // After the loop count equals e.RptParams.Count, so the reverse loop starts at the last
        // new row. Walking backwards leaves the first new row as the last one scrolled into view.
        // With an empty list count becomes -1, nothing is selected, and the old selection is still
        // cleared.
        cReportsGrid.Rows.AddRange(dataRows);

        for(count--; count >= 0; count--)
        {
          dataRows[count].Selected = true;
          dataRows[count].EnsureVisible();
        }

        for(count = 0; count < oldSelections.Length; count++)
        {
          oldSelections[count].Selected = false;
        }
      }
    }

    /// <summary>
    /// With exactly one row selected, the selector mirrors that row's params, and its next Change
    /// event writes back into that row.
    /// </summary>
    private void cReportsGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      UpdateUi();

      if(e.Grid.SelectedElementCount == 1)
      {
        cTweaker.SelectReport((e.Grid.SelectedElements[0] as ReportGridRow).RptParam);
      }
    }

    /// <summary>
    /// Delete needs at least one selected row, all unfetched: one fetched row among them turns it
    /// off. Start needs any unfetched row, while View and Print need any fetched row in the grid.
    /// </summary>
    private void UpdateUi()
    {
      bool enabledMoveUp = false;
      bool enabledMoveDown = false;
      bool enabledDelete = false;
      bool enabledView = false;
      bool enabledStart = false;

      foreach(ReportGridRow row in cReportsGrid.SelectedElements)
      {
        if(row.RptParam.Status == null)
        {
          enabledDelete = true;
        }
        else
        {
          enabledDelete = false;
          break;
        }
      }

      foreach(ReportGridRow row in cReportsGrid.Rows)
      {
        if(row.RptParam.Status == null)
        {
          enabledStart = true;
          break;
        }
      }

      foreach(ReportGridRow row in cReportsGrid.Rows)
      {
        if(row.RptParam.Status != null)
        {
          enabledView = true;
          break;
        }
      }

      // Moving needs a single unfetched selected row. Up also requires the row above to be
      // unfetched; Down only requires that the row is not the last one.
      if(enabledDelete && cReportsGrid.SelectedElementCount == 1)
      {
        ReportGridRow row = cReportsGrid.SelectedElements[0] as ReportGridRow;

        if(row.Index > 0 && ((ReportGridRow) cReportsGrid.Rows[row.Index - 1]).RptParam.Status == null)
        {
          enabledMoveUp = true;
        }

        if(row.Index != cReportsGrid.Rows.Count - 1)
        {
          enabledMoveDown = true;
        }
      }

      cView.Enabled = enabledView;
      cPrint.Enabled = enabledView;
      cStart.Enabled = enabledStart;
      cDelete.Enabled = enabledDelete;
      cMoveUp.Enabled = enabledMoveUp;
      cMoveDown.Enabled = enabledMoveDown;
    }

    /// <summary>
    /// Rows stay in place and their params are swapped, then the selection moves to the upper row.
    /// This relies on UpdateUi enabling the button only for one selected row with a row above it.
    /// </summary>
    private void cMoveUp_Click(object sender, EventArgs e)
    {
      ReportGridRow row1 = cReportsGrid.SelectedElements[0] as ReportGridRow;
      ReportGridRow row0 = cReportsGrid.Rows[row1.Index - 1] as ReportGridRow;
      ReportGeneratorParams tempParam = row1.RptParam;

      row1.RptParam = row0.RptParam;
      row0.RptParam = tempParam;

      row1.Selected = false;
      row0.Selected = true;
      cReportsGrid.FocusedElement = row0;

      cReportsGrid.Focus();
    }

    /// <summary>
    /// Mirror of cMoveUp_Click: swaps params with the row below and moves the selection down.
    /// </summary>
    private void cMoveDown_Click(object sender, EventArgs e)
    {
      ReportGridRow row0 = cReportsGrid.SelectedElements[0] as ReportGridRow;
      ReportGridRow row1 = cReportsGrid.Rows[row0.Index + 1] as ReportGridRow;
      ReportGeneratorParams tempParam = row0.RptParam;

      row0.RptParam = row1.RptParam;
      row1.RptParam = tempParam;

      row0.Selected = false;
      row1.Selected = true;
      cReportsGrid.FocusedElement = row1;

      cReportsGrid.Focus();
    }

    /// <summary>
    /// Only unfetched rows are deleted. They are gathered first and removed after the selection is
    /// cleared, so the removal loop never runs while the selection is being enumerated.
    /// </summary>
    private void cDelete_Click(object sender, EventArgs e)
    {
      Queue<ReportGridRow> rowsToDelete = new Queue<ReportGridRow>();

      foreach(ReportGridRow row in cReportsGrid.SelectedElements)
      {
        if(row.RptParam.Status == null)
        {
          rowsToDelete.Enqueue(row);
        }
      }

      cReportsGrid.SelectedElements.Clear();

      while(rowsToDelete.Count > 0)
      {
        cReportsGrid.Rows.Remove(rowsToDelete.Dequeue());
      }

      cReportsGrid.Focus();
    }

    private void cStart_Click(object sender, EventArgs e)
    {
      // When the scheduler is active, starting reports requires the reports permission; otherwise
      // a warning is logged and nothing runs.
      if(Scheduler.Activ && !PasswordManager.ReportsGranted())
      {
        Log.Warning(Resources.strNoModulPermission);
        return;
      }

      // Only unfetched rows are sent, each stamped with this control's data type; already fetched
      // rows are kept as they are.
      List<ReportGeneratorParams> reports = new List<ReportGeneratorParams>();
      ReportGeneratorParams reportGeneratorParams;
      foreach(ReportGridRow row in cReportsGrid.Rows)
      {
        reportGeneratorParams = row.RptParam;
        if(reportGeneratorParams.Status == null)
        {
          reportGeneratorParams.RptDataType = _rptParam.RptDataType;
          reports.Add(reportGeneratorParams);
        }
      }

      Reporter reporter = new Reporter(reports, cBusinessDate.Value);
      Log.Trace();

      // Preview, print and the exports run only if GetReports returns true. Save-only does neither
      // preview nor print, and the file exports use GetSelectedReports, so the grid selection
      // decides what is exported.
      if(reporter.GetReports())
      {
        if(cAfterReceiveSaveAndPreview.Checked)
        {
          PreviewSelectedReports();
        }
        else if(cAfterReceiveSaveAndPrint.Checked)
        {
          PrintSelectedReports();
        }

        if(cReportsExport.Checked)
        {
          if(reports.Count > 0)
          {
            // The info message names the last queued report's store, falling back to its
            // workstation name when the store name is empty or null.
            ReportGeneratorParams rptPam = reports[reports.Count - 1];
            string savePath = World.Settings.ReportsExportPath;
            string objectName = string.IsNullOrEmpty(rptPam.RptStoreName) ? rptPam.RptWksName : rptPam.RptStoreName;
            DateTime date = rptPam.BusinessDate;
            string infoMessage = string.Format(Resources.strReportExportInfo, savePath, objectName, date);

            // During a scheduled task the message is only traced, not shown as information.
            if(Scheduler.TaskRunning)
            {
              Log.Trace(infoMessage);
            }
            else
            {
              Log.Information(infoMessage);
            }
          }

          if(cTopasExport.Checked)
          {
            // Scans from the end, so only the last WORKSTATION_BRUTTOUMSATZ report is exported.
            for(int i = reports.Count - 1; i >= 0; i--)
            {
              ReportGeneratorParams rptParams = reports[i];

              if(rptParams.RptGeneratorType == ReportGeneratorType.WORKSTATION_BRUTTOUMSATZ)
              {
                reporter.TopasExport(rptParams);

                break;
              }
            }
          }

          if(cObrotroStockExport.Checked)
          {
            reporter.ObrotroStockExport(reports);
          }

          if(cPdfExport.Checked)
          {
            ExportToPdf();
          }

          if(cXmlExport.Checked)
          {
            ExportToXml();
          }

          if(cXlsExport.Checked)
          {
            ExcelExport();
          }
        }
      }

      // Rows are refreshed and buttons recomputed whether or not fetching succeeded.
      foreach(ReportGridRow row in cReportsGrid.Rows)
      {
        row.Update();
      }

      UpdateUi();
    }

    /// <summary>
    /// Activating a fetched row opens the preview of the selected reports. Otherwise the user sees
    /// either the not-read message or the row's Status text.
    /// </summary>
    private void cReportsGrid_RowActivated(object sender, GridRowEventArgs e)
    {
      if(Scheduler.Activ && !PasswordManager.ReportsGranted())
      {
        Log.Warning(Resources.strNoModulPermission);
        return;
      }

      ReportGridRow row = e.Row as ReportGridRow;

      if(row.RptParam.DataEntry != null)
      {
        PreviewSelectedReports();
      }
      else if(row.RptParam.Status == null)
      {
        Log.Information(Resources.strReportNotRead);
      }
      else
      {
        Log.Information(row.RptParam.Status);
      }
    }

    private void cView_Click(object sender, EventArgs e)
    {
      if(Scheduler.Activ && !PasswordManager.ReportsGranted())
      {
        Log.Warning(Resources.strNoModulPermission);
        return;
      }

      PreviewSelectedReports();
    }

    private void cPrint_Click(object sender, EventArgs e)
    {
      if(Scheduler.Activ && !PasswordManager.ReportsGranted())
      {
        Log.Warning(Resources.strNoModulPermission);
        return;
      }

      PrintSelectedReports();
    }

    /// <summary>
    /// Keeps only rows with a DataEntry. If nothing is selected, every such row counts; otherwise
    /// only selected ones. For example, with three fetched rows and one of them selected, only that
    /// one is returned.
    /// </summary>
    private List<ReportGeneratorParams> GetSelectedReports()
    {
      List<ReportGeneratorParams> reports = new List<ReportGeneratorParams>();
      ReportGeneratorParams reportGeneratorParams;
      bool selected = cReportsGrid.SelectedElementCount == 0;

      foreach(ReportGridRow row in cReportsGrid.Rows)
      {
        reportGeneratorParams = row.RptParam;
        if(reportGeneratorParams.DataEntry != null)
        {
          if(selected || row.Selected)
          {
            reports.Add(reportGeneratorParams);
          }
        }
      }

      return reports;
    }

    void PreviewSelectedReports()
    {
      PreviewContainer.ShowReports(GetSelectedReports());
    }

    void PrintSelectedReports()
    {
      ReportPresenter.PrintReports(GetSelectedReports());
    }

    void ExportToPdf()
    {
      Exporter exporter = new Exporter();
      exporter.ExportToPdf(cUserFriendlyNames.Checked, GetSelectedReports());
    }

    private void ExportToXml()
    {
      Exporter exporter = new Exporter();
      exporter.ExportToXml(cUserFriendlyNames.Checked, this.GetSelectedReports());
    }

    private void ExcelExport()
    {
      Exporter exporter = new Exporter();
      exporter.ExcelExport(cUserFriendlyNames.Checked, this.GetSelectedReports());
    }

    private void checkBox_IpUnvisible_CheckedChanged(object sender, EventArgs e)
    {
      World.Settings.IpUnvisible = cIpUnvisible.Checked;
    }

    /// <summary>
    /// Builds the controls and wires every handler named above. Texts and layout come from
    /// resources, and the preview radio button and both open options start checked until Activate
    /// loads the stored settings.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(SingleReports));
      WindowsXPRenderer windowsXPRenderer1 = new WindowsXPRenderer();
      cReportsGridLabel = new Label();
      cErrorProvider = new ErrorProvider(components);
      cBusinessDate = new DateTimePicker();
      cBusinessDateLabel = new Label();
      cHeader1 = new TextBox();
      cHeaderLabel = new Label();
      cReportsGrid = new SandGrid();
      cColStatusImage = new GridColumn();
      cColWksName = new GridColumn();
      cColBusinessDate = new GridDateTimeColumn();
      cColSequence = new GridIntegerColumn();
      cColReportMode = new GridColumn();
      cColReportCode = new GridIntegerColumn();
      cColReportName = new GridColumn();
      cColReportRange = new GridColumn();
      cColReceiveTime = new GridDateTimeColumn();
      cColStatus = new GridColumn();
      cReportTypeLabel = new Label();
      cHeader2 = new TextBox();
      cAfterReceiveGroupBox = new GroupBox();
      cAfterReceiveSaveAndPrint = new RadioButton();
      cAfterReceiveSaveAndPreview = new RadioButton();
      cAfterReceiveSaveOnly = new RadioButton();
      cReportsExport = new CheckBox();
      cGenerelGroupBox = new GroupBox();
      cPrint = new Button();
      cOpenMaximized = new CheckBox();
      cView = new Button();
      cOpenStandalone = new CheckBox();
      cStart = new Button();
      cMoveDown = new Button();
      cMoveUp = new Button();
      cDelete = new Button();
      cExportGroupBox = new GroupBox();
      cUserFriendlyNames = new CheckBox();
      cXlsExport = new CheckBox();
      cXmlExport = new CheckBox();
      cObrotroStockExport = new CheckBox();
      cPdfExport = new CheckBox();
      cTopasExport = new CheckBox();
      cIpUnvisible = new CheckBox();
      ((ISupportInitialize) cErrorProvider).BeginInit();
      cAfterReceiveGroupBox.SuspendLayout();
      cGenerelGroupBox.SuspendLayout();
      cExportGroupBox.SuspendLayout();
      SuspendLayout();
      //
      // cReportsGridLabel
      //
      resources.ApplyResources(cReportsGridLabel, "cReportsGridLabel");
      cReportsGridLabel.BackColor = Color.Transparent;
      cReportsGridLabel.Name = "cReportsGridLabel";
      //
      // cErrorProvider
      //
      cErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      cErrorProvider.ContainerControl = this;
      //
      // cBusinessDate
      //
      resources.ApplyResources(cBusinessDate, "cBusinessDate");
      cBusinessDate.Name = "cBusinessDate";
      //
      // cBusinessDateLabel
      //
      resources.ApplyResources(cBusinessDateLabel, "cBusinessDateLabel");
      cBusinessDateLabel.BackColor = Color.Transparent;
      cBusinessDateLabel.Name = "cBusinessDateLabel";
      //
      // cHeader1
      //
      resources.ApplyResources(cHeader1, "cHeader1");
      cHeader1.Name = "cHeader1";
      cHeader1.TextChanged += new EventHandler(cHeader1_TextChanged);
      //
      // cHeaderLabel
      //
      resources.ApplyResources(cHeaderLabel, "cHeaderLabel");
      cHeaderLabel.BackColor = Color.Transparent;
      cHeaderLabel.Name = "cHeaderLabel";
      //
      // cReportsGrid
      //
      resources.ApplyResources(cReportsGrid, "cReportsGrid");
      cReportsGrid.ColumnClickBehavior = ColumnClickBehavior.None;
      cReportsGrid.Columns.AddRange(new GridColumn[] {
        cColStatusImage,
        cColWksName,
        cColBusinessDate,
        cColSequence,
        cColReportMode,
        cColReportCode,
        cColReportName,
        cColReportRange,
        cColReceiveTime,
        cColStatus});
      cReportsGrid.Name = "cReportsGrid";
      cReportsGrid.NullRepresentation = "-";
      cReportsGrid.Renderer = windowsXPRenderer1;
      cReportsGrid.SelectionChanged += new SelectionChangedEventHandler(cReportsGrid_SelectionChanged);
      cReportsGrid.RowActivated += new GridRowEventHandler(cReportsGrid_RowActivated);
      //
      // cColStatusImage
      //
      cColStatusImage.MinimumWidth = 24;
      cColStatusImage.Width = 24;
      //
      // cColWksName
      //
      resources.ApplyResources(cColWksName, "cColWksName");
      cColWksName.Width = 150;
      //
      // cColBusinessDate
      //
      cColBusinessDate.DataFormatString = "{0:d}";
      resources.ApplyResources(cColBusinessDate, "cColBusinessDate");
      cColBusinessDate.Visible = false;
      cColBusinessDate.Width = 70;
      //
      // cColSequence
      //
      resources.ApplyResources(cColSequence, "cColSequence");
      cColSequence.HorizontalAlignment = StringAlignment.Far;
      cColSequence.Visible = false;
      cColSequence.Width = 30;
      //
      // cColReportMode
      //
      resources.ApplyResources(cColReportMode, "cColReportMode");
      cColReportMode.HorizontalAlignment = StringAlignment.Center;
      cColReportMode.Visible = false;
      cColReportMode.Width = 30;
      //
      // cColReportCode
      //
      resources.ApplyResources(cColReportCode, "cColReportCode");
      cColReportCode.HorizontalAlignment = StringAlignment.Far;
      cColReportCode.Width = 42;
      //
      // cColReportName
      //
      resources.ApplyResources(cColReportName, "cColReportName");
      cColReportName.Width = 180;
      //
      // cColReportRange
      //
      resources.ApplyResources(cColReportRange, "cColReportRange");
      cColReportRange.Width = 80;
      //
      // cColReceiveTime
      //
      cColReceiveTime.DataFormatString = "{0:G}";
      resources.ApplyResources(cColReceiveTime, "cColReceiveTime");
      cColReceiveTime.Width = 116;
      //
      // cColStatus
      //
      resources.ApplyResources(cColStatus, "cColStatus");
      //
      // cReportTypeLabel
      //
      cReportTypeLabel.BackColor = Color.Transparent;
      resources.ApplyResources(cReportTypeLabel, "cReportTypeLabel");
      cReportTypeLabel.Name = "cReportTypeLabel";
      //
      // cHeader2
      //
      resources.ApplyResources(cHeader2, "cHeader2");
      cHeader2.Name = "cHeader2";
      cHeader2.TextChanged += new EventHandler(cHeader2_TextChanged);
      //
      // cAfterReceiveGroupBox
      //
      resources.ApplyResources(cAfterReceiveGroupBox, "cAfterReceiveGroupBox");
      cAfterReceiveGroupBox.BackColor = Color.Transparent;
      cAfterReceiveGroupBox.Controls.Add(cAfterReceiveSaveAndPrint);
      cAfterReceiveGroupBox.Controls.Add(cAfterReceiveSaveAndPreview);
      cAfterReceiveGroupBox.Controls.Add(cAfterReceiveSaveOnly);
      cAfterReceiveGroupBox.Controls.Add(cReportsExport);
      cAfterReceiveGroupBox.Name = "cAfterReceiveGroupBox";
      cAfterReceiveGroupBox.TabStop = false;
      //
      // cAfterReceiveSaveAndPrint
      //
      resources.ApplyResources(cAfterReceiveSaveAndPrint, "cAfterReceiveSaveAndPrint");
      cAfterReceiveSaveAndPrint.Name = "cAfterReceiveSaveAndPrint";
      cAfterReceiveSaveAndPrint.UseVisualStyleBackColor = true;
      cAfterReceiveSaveAndPrint.CheckedChanged += new EventHandler(cAfterReceiveSaveAndPrint_CheckedChanged);
      //
      // cAfterReceiveSaveAndPreview
      //
      resources.ApplyResources(cAfterReceiveSaveAndPreview, "cAfterReceiveSaveAndPreview");
      cAfterReceiveSaveAndPreview.Checked = true;
      cAfterReceiveSaveAndPreview.Name = "cAfterReceiveSaveAndPreview";
      cAfterReceiveSaveAndPreview.TabStop = true;
      cAfterReceiveSaveAndPreview.UseVisualStyleBackColor = true;
      cAfterReceiveSaveAndPreview.CheckedChanged += new EventHandler(cAfterReceiveSaveAndPreview_CheckedChanged);
      //
      // cAfterReceiveSaveOnly
      //
      resources.ApplyResources(cAfterReceiveSaveOnly, "cAfterReceiveSaveOnly");
      cAfterReceiveSaveOnly.Name = "cAfterReceiveSaveOnly";
      cAfterReceiveSaveOnly.UseVisualStyleBackColor = true;
      cAfterReceiveSaveOnly.CheckedChanged += new EventHandler(cAfterReceiveSaveOnly_CheckedChanged);
      //
      // cReportsExport
      //
      resources.ApplyResources(cReportsExport, "cReportsExport");
      cReportsExport.Name = "cReportsExport";
      cReportsExport.UseVisualStyleBackColor = true;
      cReportsExport.CheckedChanged += new EventHandler(cReportsExport_CheckedChanged);
      //
      // cGenerelGroupBox
      //
      resources.ApplyResources(cGenerelGroupBox, "cGenerelGroupBox");
      cGenerelGroupBox.BackColor = Color.Transparent;
      cGenerelGroupBox.Controls.Add(cIpUnvisible);
      cGenerelGroupBox.Controls.Add(cPrint);
      cGenerelGroupBox.Controls.Add(cOpenMaximized);
      cGenerelGroupBox.Controls.Add(cView);
      cGenerelGroupBox.Controls.Add(cOpenStandalone);
      cGenerelGroupBox.Name = "cGenerelGroupBox";
      cGenerelGroupBox.TabStop = false;
      //
      // cPrint
      //
      resources.ApplyResources(cPrint, "cPrint");
      cPrint.Name = "cPrint";
      cPrint.UseVisualStyleBackColor = true;
      cPrint.Click += new EventHandler(cPrint_Click);
      //
      // cOpenMaximized
      //
      resources.ApplyResources(cOpenMaximized, "cOpenMaximized");
      cOpenMaximized.Checked = true;
      cOpenMaximized.CheckState = CheckState.Checked;
      cOpenMaximized.Name = "cOpenMaximized";
      cOpenMaximized.UseVisualStyleBackColor = true;
      cOpenMaximized.CheckedChanged += new EventHandler(cOpenMaximized_CheckedChanged);
      //
      // cView
      //
      resources.ApplyResources(cView, "cView");
      cView.Name = "cView";
      cView.UseVisualStyleBackColor = true;
      cView.Click += new EventHandler(cView_Click);
      //
      // cOpenStandalone
      //
      resources.ApplyResources(cOpenStandalone, "cOpenStandalone");
      cOpenStandalone.Checked = true;
      cOpenStandalone.CheckState = CheckState.Checked;
      cOpenStandalone.Name = "cOpenStandalone";
      cOpenStandalone.UseVisualStyleBackColor = true;
      cOpenStandalone.CheckedChanged += new EventHandler(cOpenStandalone_CheckedChanged);
      //
      // cStart
      //
      resources.ApplyResources(cStart, "cStart");
      cStart.Name = "cStart";
      cStart.UseVisualStyleBackColor = true;
      cStart.Click += new EventHandler(cStart_Click);
      //
      // cMoveDown
      //
      resources.ApplyResources(cMoveDown, "cMoveDown");
      cMoveDown.Image = Resources.arrow_down_blue_16;
      cMoveDown.Name = "cMoveDown";
      cMoveDown.UseVisualStyleBackColor = true;
      cMoveDown.Click += new EventHandler(cMoveDown_Click);
      //
      // cMoveUp
      //
      resources.ApplyResources(cMoveUp, "cMoveUp");
      cMoveUp.Image = Resources.arrow_up_blue_16;
      cMoveUp.Name = "cMoveUp";
      cMoveUp.UseVisualStyleBackColor = true;
      cMoveUp.Click += new EventHandler(cMoveUp_Click);
      //
      // cDelete
      //
      resources.ApplyResources(cDelete, "cDelete");
      cDelete.Image = Resources.delete2_16;
      cDelete.Name = "cDelete";
      cDelete.UseVisualStyleBackColor = true;
      cDelete.Click += new EventHandler(cDelete_Click);
      //
      // cExportGroupBox
      //
      resources.ApplyResources(cExportGroupBox, "cExportGroupBox");
      cExportGroupBox.Controls.Add(cUserFriendlyNames);
      cExportGroupBox.Controls.Add(cXlsExport);
      cExportGroupBox.Controls.Add(cXmlExport);
      cExportGroupBox.Controls.Add(cObrotroStockExport);
      cExportGroupBox.Controls.Add(cPdfExport);
      cExportGroupBox.Controls.Add(cTopasExport);
      cExportGroupBox.Name = "cExportGroupBox";
      cExportGroupBox.TabStop = false;
      //
      // cUserFriendlyNames
      //
      resources.ApplyResources(cUserFriendlyNames, "cUserFriendlyNames");
      cUserFriendlyNames.Name = "cUserFriendlyNames";
      cUserFriendlyNames.UseVisualStyleBackColor = true;
      cUserFriendlyNames.CheckedChanged += new EventHandler(cUserFriendlyNames_CheckedChanged);
      //
      // cXlsExport
      //
      resources.ApplyResources(cXlsExport, "cXlsExport");
      cXlsExport.Name = "cXlsExport";
      cXlsExport.UseVisualStyleBackColor = true;
      cXlsExport.CheckedChanged += new EventHandler(cXlsExport_CheckedChanged);
      //
      // cXmlExport
      //
      resources.ApplyResources(cXmlExport, "cXmlExport");
      cXmlExport.Name = "cXmlExport";
      cXmlExport.UseVisualStyleBackColor = true;
      cXmlExport.CheckedChanged += new EventHandler(cXmlExport_CheckedChanged);
      //
      // cObrotroStockExport
      //
      resources.ApplyResources(cObrotroStockExport, "cObrotroStockExport");
      cObrotroStockExport.Name = "cObrotroStockExport";
      cObrotroStockExport.UseVisualStyleBackColor = true;
      cObrotroStockExport.CheckedChanged += new EventHandler(cObrotroStockExport_CheckedChanged);
      //
      // cPdfExport
      //
      resources.ApplyResources(cPdfExport, "cPdfExport");
      cPdfExport.Name = "cPdfExport";
      cPdfExport.UseVisualStyleBackColor = true;
      cPdfExport.CheckedChanged += new EventHandler(cPdfExport_CheckedChanged);
      //
      // cTopasExport
      //
      resources.ApplyResources(cTopasExport, "cTopasExport");
      cTopasExport.Name = "cTopasExport";
      cTopasExport.UseVisualStyleBackColor = true;
      cTopasExport.CheckedChanged += new EventHandler(cTopasExport_CheckedChanged);
      //
      // cIpUnvisible
      //
      resources.ApplyResources(cIpUnvisible, "cIpUnvisible");
      cIpUnvisible.Name = "cIpUnvisible";
      cIpUnvisible.UseVisualStyleBackColor = true;
      cIpUnvisible.CheckedChanged += new EventHandler(checkBox_IpUnvisible_CheckedChanged);
      //
      // SingleReports
      //
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(cExportGroupBox);
      Controls.Add(cStart);
      Controls.Add(cGenerelGroupBox);
      Controls.Add(cAfterReceiveGroupBox);
      Controls.Add(cDelete);
      Controls.Add(cMoveDown);
      Controls.Add(cMoveUp);
      Controls.Add(cReportsGrid);
      Controls.Add(cReportsGridLabel);
      Controls.Add(cHeader2);
      Controls.Add(cHeader1);
      Controls.Add(cHeaderLabel);
      Controls.Add(cBusinessDate);
      Controls.Add(cBusinessDateLabel);
      Controls.Add(cReportTypeLabel);
      MinimumSize = new Size(615, 450);
      Name = "SingleReports";
      ((ISupportInitialize) cErrorProvider).EndInit();
      cAfterReceiveGroupBox.ResumeLayout(false);
      cAfterReceiveGroupBox.PerformLayout();
      cGenerelGroupBox.ResumeLayout(false);
      cGenerelGroupBox.PerformLayout();
      cExportGroupBox.ResumeLayout(false);
      cExportGroupBox.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
