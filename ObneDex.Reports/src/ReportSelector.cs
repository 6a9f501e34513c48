/*
 * A user control for picking one or more report generators for a data type, setting an optional
 * from/to range and raising ReportsSelected with the resulting parameters. SetReportDataType loads
 * GeneratorInfo entries from a ReportPresenter into the list box. Choosing list entries or typing
 * a code keeps the selection, _info and the shared _rptParam in step, and the range boxes check
 * their input against the chosen generator's description. Errors go to an ErrorProvider and
 * disable the add and modify buttons until all three boxes are clear. Handlers trigger each other
 * through Text and Enabled changes, and _updating blocks the list's selection handler while the
 * code handler rewrites the selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using ObneDex.Reports.Common;
using ObneDex.Reports.Generators;
using ObneDex.Reports.Properties;
using ObneDex.Reports.Model;


namespace ObneDex.Reports
{
    /// <summary>
    /// Auswahl der Reports
    /// </summary>
    public class ReportSelector : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Backing delegate for ReportsSelected. Its add and remove accessors are Synchronized, so
        /// they lock on this instance. When it is null there are no subscribers, and both button
        /// handlers return without building arguments.
        /// </summary>
        ReportsSelectedEventHandler ReportsSelectedEvent;

        #region EVENTS

        /// <summary>
        /// Ereignis ReportsSelected.
        /// </summary>
        public event ReportsSelectedEventHandler ReportsSelected
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
            add 
            { 
                ReportsSelectedEvent += value; 
            }
            
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            { 
                ReportsSelectedEvent -= value; 
            }
        }

        #endregion

        /// <summary>
        /// Ressourcen freigeben
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Komponenteninitialisierung
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSelector));
            this.cAvailableReports = new System.Windows.Forms.ListBox();
            this.cShowAvailable = new System.Windows.Forms.Button();
            this.cListPanel = new System.Windows.Forms.Panel();
            this.cInputPanel = new System.Windows.Forms.Panel();
            this.cReportNameLabel = new System.Windows.Forms.Label();
            this.cModifyReport = new System.Windows.Forms.Button();
            this.cAddReport = new System.Windows.Forms.Button();
            this.cZeroSkip = new System.Windows.Forms.CheckBox();
            this.cTo = new Cis.Windows.Forms.NumericTextBox();
            this.cToLabel = new System.Windows.Forms.Label();
            this.cFrom = new Cis.Windows.Forms.NumericTextBox();
            this.cFromLabel = new System.Windows.Forms.Label();
            this.cCode = new Cis.Windows.Forms.NumericTextBox();
            this.cCodeLabel = new System.Windows.Forms.Label();
            this.cErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cListPanel.SuspendLayout();
            this.cInputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // cAvailableReports
            // 
            this.cAvailableReports.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cAvailableReports.DisplayMember = "ReportTitle";
            resources.ApplyResources(this.cAvailableReports, "cAvailableReports");
            this.cAvailableReports.Name = "cAvailableReports";
            this.cAvailableReports.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.cAvailableReports.DoubleClick += new System.EventHandler(this.cAddReport_Click);
            this.cAvailableReports.SelectedIndexChanged += new System.EventHandler(this.cAvailableReports_SelectedIndexChanged);
            // 
            // cShowAvailable
            // 
            resources.ApplyResources(this.cShowAvailable, "cShowAvailable");
            this.cShowAvailable.Name = "cShowAvailable";
            this.cShowAvailable.UseVisualStyleBackColor = true;
            this.cShowAvailable.Click += new System.EventHandler(this.cShowAvailable_Click);
            // 
            // cListPanel
            // 
            this.cListPanel.BackColor = System.Drawing.Color.Transparent;
            this.cListPanel.Controls.Add(this.cAvailableReports);
            this.cListPanel.Controls.Add(this.cShowAvailable);
            resources.ApplyResources(this.cListPanel, "cListPanel");
            this.cListPanel.Name = "cListPanel";
            // 
            // cInputPanel
            // 
            this.cInputPanel.BackColor = System.Drawing.Color.Transparent;
            this.cInputPanel.Controls.Add(this.cReportNameLabel);
            this.cInputPanel.Controls.Add(this.cModifyReport);
            this.cInputPanel.Controls.Add(this.cAddReport);
            this.cInputPanel.Controls.Add(this.cZeroSkip);
            this.cInputPanel.Controls.Add(this.cTo);
            this.cInputPanel.Controls.Add(this.cToLabel);
            this.cInputPanel.Controls.Add(this.cFrom);
            this.cInputPanel.Controls.Add(this.cFromLabel);
            this.cInputPanel.Controls.Add(this.cCode);
            this.cInputPanel.Controls.Add(this.cCodeLabel);
            resources.ApplyResources(this.cInputPanel, "cInputPanel");
            this.cInputPanel.Name = "cInputPanel";
            // 
            // cReportNameLabel
            // 
            resources.ApplyResources(this.cReportNameLabel, "cReportNameLabel");
            this.cReportNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.cReportNameLabel.Name = "cReportNameLabel";
            // 
            // cModifyReport
            // 
            this.cModifyReport.Image = global::ObneDex.Reports.Properties.Resources.row_16;
            resources.ApplyResources(this.cModifyReport, "cModifyReport");
            this.cModifyReport.Name = "cModifyReport";
            this.cToolTip.SetToolTip(this.cModifyReport, resources.GetString("cModifyReport.ToolTip"));
            this.cModifyReport.UseVisualStyleBackColor = true;
            this.cModifyReport.Click += new System.EventHandler(this.cModifyReport_Click);
            // 
            // cAddReport
            // 
            this.cAddReport.Image = global::ObneDex.Reports.Properties.Resources.row_add_16;
            resources.ApplyResources(this.cAddReport, "cAddReport");
            this.cAddReport.Name = "cAddReport";
            this.cToolTip.SetToolTip(this.cAddReport, resources.GetString("cAddReport.ToolTip"));
            this.cAddReport.UseVisualStyleBackColor = true;
            this.cAddReport.Click += new System.EventHandler(this.cAddReport_Click);
            // 
            // cZeroSkip
            // 
            resources.ApplyResources(this.cZeroSkip, "cZeroSkip");
            this.cZeroSkip.Checked = true;
            this.cZeroSkip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cZeroSkip.Name = "cZeroSkip";
            this.cZeroSkip.UseVisualStyleBackColor = true;
            // 
            // cTo
            // 
            this.cTo.HandleComma = false;
            resources.ApplyResources(this.cTo, "cTo");
            this.cTo.Name = "cTo";
            this.cTo.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.cTo.TextChanged += new System.EventHandler(this.cTo_TextChanged);
            // 
            // cToLabel
            // 
            resources.ApplyResources(this.cToLabel, "cToLabel");
            this.cToLabel.Name = "cToLabel";
            // 
            // cFrom
            // 
            this.cFrom.HandleComma = false;
            resources.ApplyResources(this.cFrom, "cFrom");
            this.cFrom.Name = "cFrom";
            this.cFrom.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.cFrom.TextChanged += new System.EventHandler(this.cFrom_TextChanged);
            // 
            // cFromLabel
            // 
            resources.ApplyResources(this.cFromLabel, "cFromLabel");
            this.cFromLabel.Name = "cFromLabel";
            // 
            // cCode
            // 
            this.cCode.HandleComma = false;
            resources.ApplyResources(this.cCode, "cCode");
            this.cCode.Name = "cCode";
            this.cCode.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.cCode.TextChanged += new System.EventHandler(this.cCode_TextChanged);
            // 
            // cCodeLabel
            // 
            resources.ApplyResources(this.cCodeLabel, "cCodeLabel");
            this.cCodeLabel.Name = "cCodeLabel";
            // 
            // cErrorProvider
            // 
            this.cErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.cErrorProvider.ContainerControl = this;
            // 
            // ReportSelector
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cListPanel);
            this.Controls.Add(this.cInputPanel);
            this.Name = "ReportSelector";
            this.cListPanel.ResumeLayout(false);
            this.cInputPanel.ResumeLayout(false);
            this.cInputPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }


        /// <summary>
        /// _rptParam collects the single-report settings: the data type from SetReportDataType, the
        /// generator type and default range from cCode_TextChanged, and the user's bounds from the
        /// range handlers.
        /// </summary>
        ReportGeneratorParams _rptParam = new ReportGeneratorParams();
        /// <summary>
        /// Bound to cAvailableReports, so list indices match positions in this list, which the
        /// selection and add handlers rely on. It is null for NotSpecific, or when the presenter
        /// returns no list.
        /// </summary>
        List<GeneratorInfo> _generatorInfos = new List<GeneratorInfo>();
        ReportPresenter _presenter = new ReportPresenter();
        /// <summary>
        /// Set while cCode_TextChanged rewrites the list selection, so the selection handler
        /// ignores the intermediate events.
        /// </summary>
        bool _updating;
        /// <summary>
        /// Default-Konstruktor
        /// </summary>
        public ReportSelector()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Hintergrundansicht
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Paints a gradient over the clip rectangle without calling the base method, so the
            // default background fill is not drawn.
            Cis.Windows.Forms.GuiHelper.FillRectangleGradient(e.Graphics, e.ClipRectangle);
        }

        #region Public
        /// <summary>
        /// Report festlegen, auf den sich der auszufuehrende Report bezieht (Briefverwaltung, Adressverwaltung, Fiskaldaten)
        /// </summary>
        /// <param name="dataType"></param>
        public void SetReportDataType(ReportDataType dataType)
        {
            // The data type is kept even for NotSpecific, because cShowAvailable_Click calls this
            // method again with it. Disabling the range boxes makes TextBox_EnabledChanged clear
            // and tint them.
            _rptParam.RptDataType = dataType;
            if (dataType == ReportDataType.NotSpecific)
            {
                _generatorInfos = null;
                cReportNameLabel.Text = string.Empty;     
                cFrom.Enabled = false;
                cTo.Enabled = false;
            }
            else
            {
                _generatorInfos = _presenter.GetGeneratorInfos(dataType);
            }

            // Without a list, the show button, both report buttons and the code box are disabled;
            // the disabled code box is cleared the same way.
            bool enable = _generatorInfos != null;
            cShowAvailable.Enabled = enable;
            cModifyReport.Enabled = enable;
            cAddReport.Enabled = enable;
            cCode.Enabled = enable;
            cErrorProvider.Clear();

            cAvailableReports.DataSource = _generatorInfos;
            cAvailableReports.DisplayMember = "ReportTitle";            
        }

        /// <summary>
        /// Report auswaehlen
        /// </summary>
        /// <param name="rptParams"></param>
        public void SelectReport(ReportGeneratorParams rptParams)
        {
            // When _generatorInfos is null, the foreach throws and the exception is only traced.
            try
            {
                foreach (GeneratorInfo info in _generatorInfos)
                {
                    if (info.GeneratorType == rptParams.RptGeneratorType)
                    {
                        // Setting the code runs cCode_TextChanged, which selects the entry and
                        // fills the range boxes with the generator's defaults. The given bounds
                        // then overwrite those defaults; a bound of 0 keeps the default.
                        cCode.Text = info.Code.ToString();
                        if (rptParams.RptFrom != 0)
                        {
                            cFrom.Text = rptParams.RptFrom.ToString();
                        }
                        if (rptParams.RptTo != 0)
                        {
                            cTo.Text = rptParams.RptTo.ToString();
                        }
                        cZeroSkip.Checked = rptParams.RptZeroSkip;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Cis.Log.Trace(ex);
            }
        }
        #endregion

        #region Buttons
        void cShowAvailable_Click(object sender, EventArgs e)
        {
            // With no accessors loaded, a transfer is received and its data file is opened through
            // the presenter; otherwise the accessors are released. If ReceiveX returns false,
            // nothing changes.
            if (_presenter.Accessors == null)
            {
                ReportXfer xfer = new ReportXfer();
                if (xfer.ReceiveX(null) == false)
                {
                    return;
                }
                // Es kommt der komplette Dateiname plus Extension zurück, deshalb zu zuerst die Extension entfernen 
                // damit der DataBaseAccessor sich den echten Namen holen kann.
                string xferDataFileName = xfer.DataFileName;
                // Passing null removes only the last extension, e.g. C:\data\shop.db becomes
                // C:\data\shop.
                string sdFileName = System.IO.Path.ChangeExtension(xferDataFileName, null);

                _presenter.LoadAccessors(xferDataFileName, sdFileName);
                cShowAvailable.Text = Resources.strReportSelectorShowAllReports;
            }
            else
            {
                _presenter.ReleaseAccessors();
                cShowAvailable.Text = Resources.strReportSelectorShowAvailableReports;
            }
            // Rebuilds the list for the same data type, so it reflects the accessors just loaded
            // or released.
            SetReportDataType(_rptParam.RptDataType);
        }

        /// <summary>
        /// Generator of the single chosen entry. It is null when nothing valid is chosen or several
        /// entries are selected, and the range handlers do nothing while it is null.
        /// </summary>
        GeneratorInfo _info;
        void cAvailableReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_updating)
            {
                return;
            }
            int index = cAvailableReports.SelectedIndex;
            ListBox.SelectedIndexCollection selectedReports = cAvailableReports.SelectedIndices;

            // SelectedIndex is -1 when nothing is selected; such events are ignored and the
            // previous state stays.
            if (index < 0 || index >= _generatorInfos.Count)
            {
                return;
            }
            SetError(null, null);
            _info = null;

            // With several entries selected, each report later uses its own default range, so the
            // range boxes are disabled and thereby cleared, and _info stays null.
            if (selectedReports.Count > 1)
            {
                cReportNameLabel.Text = string.Empty;
                cFrom.Enabled = false;
                cTo.Enabled = false;
                return;
            }

            GeneratorInfo info = _generatorInfos[index];
            // When the text changes, this runs cCode_TextChanged, which sets _info and _rptParam
            // for this entry. Because _info is assigned here only at the end, the range handlers
            // triggered below see whatever _info that call left.
            cCode.Text = info.Code.ToString();
            ReportGeneratorDesc desc = info.Generator.GeneratorDesc;
            cReportNameLabel.Text = desc.RptDesc;
            // A bound of 0 in the description means the report takes no such bound. Example:
            // RptFrom 1 and RptTo 99 enable both boxes showing 1 and 99; RptFrom 0 disables and
            // clears the from box.
            if (desc.RptFrom == 0)
            {
                cFrom.Enabled = false;
            }
            else
            {
                cFrom.Enabled = true;
                cFrom.Text = desc.RptFrom.ToString();
            }
            if (desc.RptTo == 0)
            {
                cTo.Enabled = false;
            }
            else
            {
                cTo.Enabled = true;
                cTo.Text = desc.RptTo.ToString();
            }
            _info = info;
        }

        void cCode_TextChanged(object sender, EventArgs e)
        {
            // Empty text comes from TextBox_EnabledChanged clearing a disabled box or from the
            // user deleting it, and it is ignored without an error.
            if (cCode.Text.Length == 0)
            {
                return;
            }
            int code;
            if (int.TryParse(cCode.Text, out code) == false)
            {
                SetError(cCode, Resources.strReportSelectorInvalidReportCode);
                return;
            }

            int index = 0;
            _info = null;
            // Linear search by code. Example: with codes 10, 20 and 30, input 20 stops at index 1,
            // while 25 leaves _info null and reports an invalid code.
            for (index = 0; index < _generatorInfos.Count; index++)
            {
                _info = _generatorInfos[index];
                if (_info.Code == code)
                {
                    break;
                }
                _info = null;
            }

            if (_info == null)
            {
                SetError(cCode, Resources.strReportSelectorInvalidReportCode);
                return;
            }
            // A newly matched code resets the range to the generator's defaults; the range
            // handlers narrow it afterwards.
            _rptParam.RptGeneratorType = _info.GeneratorType;
            
            _rptParam.RptFrom = _info.Generator.GeneratorDesc.RptFrom;
            _rptParam.RptTo = _info.Generator.GeneratorDesc.RptTo;                

            // Check, ob der Report schon selektiert ist (DoubleClick!), wenn nicht, selektieren.
            SetError(cCode, null);
            ListBox.SelectedIndexCollection selectedReports = cAvailableReports.SelectedIndices;

            // The selection is rewritten when the list shows another entry or several. The current
            // indices are copied first so the loop does not enumerate the collection it removes
            // from; then the new index is added and all others are removed. Afterwards the
            // selection handler is called once by hand to fill the label and the range boxes.
            if (cAvailableReports.SelectedIndex != index || selectedReports.Count > 1)
            {
                Cis.Log.Trace(cCode.Text, index);
                _updating = true;
                cAvailableReports.BeginUpdate();
                int[] selectedIndices = new int[selectedReports.Count];
                selectedReports.CopyTo(selectedIndices, 0);
                selectedReports.Add(index);
                foreach (int si in selectedIndices)
                {
                    if (si != index)
                    {
                        selectedReports.Remove(si);
                    }
                }
                cAvailableReports.EndUpdate();
                _updating = false;
                cAvailableReports_SelectedIndexChanged(null, null);
            }
            else
            {
                // The list already shows this entry, so the boxes keep their values; take them over again.
                cFrom_TextChanged(null, null);
                // Runs after the from handler because its lower check compares with the RptFrom
                // just stored.
                cTo_TextChanged(null, null);
            }
        }

        void cFrom_TextChanged(object sender, EventArgs e)
        {
            if (_info == null)
            {
                return;
            }

            // A report without a lower bound always gets 0, whatever the box holds.
            if (_info.Generator.GeneratorDesc.RptFrom == 0)
            {
                _rptParam.RptFrom = 0;
                SetError(cFrom, null);
                return;
            }

            int rptFrom;
            if (int.TryParse(cFrom.Text, out rptFrom) == false)
            {
                SetError(cFrom, Resources.strReportSelectorInvalidFromParameter);
                return;
            }

            // The value must be at least the generator's minimum and, if the report has an upper
            // bound, no higher than the stored RptTo. Example: minimum 1 and RptTo 50 reject 0 and
            // 60 and store 5. A rejected value leaves the previous RptFrom in _rptParam.
            if (rptFrom < _info.Generator.GeneratorDesc.RptFrom)
            {
                SetError(cFrom, Resources.strReportSelectorInvalidFromParameter);
                return;
            }

            if (_info.Generator.GeneratorDesc.RptTo != 0 && rptFrom > _rptParam.RptTo)
            {
                SetError(cFrom, Resources.strReportSelectorInvalidFromParameter);
                return;
            }

            _rptParam.RptFrom = rptFrom;
            SetError(cFrom, null);
        }

        void cTo_TextChanged(object sender, EventArgs e)
        {
            if (_info == null)
            {
                return;
            }

            if (_info.Generator.GeneratorDesc.RptTo == 0)
            {
                _rptParam.RptTo = 0;
                SetError(cTo, null);
                return;
            }

            int rptTo;
            if (int.TryParse(cTo.Text, out rptTo) == false)
            {
                SetError(cTo, Resources.strReportSelectorInvalidToParameter);
                return;
            }

            // The value must lie between the stored RptFrom and the generator's maximum. Example:
            // RptFrom 5 and maximum 99 reject 3 and 120 and store 40; a rejected value leaves the
            // previous RptTo.
            if (rptTo < _rptParam.RptFrom)
            {
                SetError(cTo, Resources.strReportSelectorInvalidToParameter);
                return;
            }

            if (rptTo > _info.Generator.GeneratorDesc.RptTo)
            {
                SetError(cTo, Resources.strReportSelectorInvalidToParameter);
                return;
            }

            _rptParam.RptTo = rptTo;
            SetError(cTo, null);
        }

        /// <summary>
        /// A null box clears all three errors and leaves ok true. Otherwise the given box gets msg,
        /// and ok holds only if none of the three boxes still shows an error. The add and modify
        /// buttons follow ok, and msg also goes to the status line.
        /// </summary>
        void SetError(TextBox tb, string msg)
        {
            bool ok = true;
            if (tb == null)
            {
                cErrorProvider.SetError(cCode, null);
                cErrorProvider.SetError(cFrom, null);
                cErrorProvider.SetError(cTo, null);
            }
            else
            {
                cErrorProvider.SetError(tb, msg);
                ok &= string.IsNullOrEmpty(cErrorProvider.GetError(cCode));
                ok &= string.IsNullOrEmpty(cErrorProvider.GetError(cFrom));
                ok &= string.IsNullOrEmpty(cErrorProvider.GetError(cTo));
            }
            Cis.Log.Status(msg == null ? string.Empty : msg);
            cAddReport.Enabled = ok;
            cModifyReport.Enabled = ok;
        }
        #endregion

        #region Events

        void cAddReport_Click(object sender, EventArgs ev)
        {
            // Also handles double-clicks on the list.
            if (ReportsSelectedEvent == null)
            {
                return;
            }
            ReportsSelectedEventArgs e = new ReportsSelectedEventArgs();
            e.RptParams = new List<ReportGeneratorParams>();
            ListBox.SelectedIndexCollection selectedReports = cAvailableReports.SelectedIndices;

            // With several entries selected, the range boxes are disabled, so each report takes
            // its generator's default range; the data type and zero-skip setting are shared.
            if (selectedReports.Count > 1)
            {
                foreach (int index in selectedReports)
                {
                    GeneratorInfo info = _generatorInfos[index];
                    ReportGeneratorParams rp = new ReportGeneratorParams();
                    rp.RptDataType = _rptParam.RptDataType;
                    rp.RptGeneratorType = info.GeneratorType;
                    rp.RptFrom = info.Generator.GeneratorDesc.RptFrom;
                    rp.RptTo = info.Generator.GeneratorDesc.RptTo;                   
                    rp.RptZeroSkip = cZeroSkip.Checked;
                    e.RptParams.Add(rp);
                }
            }
            else
            {
                // A new object is built, so later changes to _rptParam do not alter the parameters
                // handed to subscribers.
                ReportGeneratorParams rp = new ReportGeneratorParams();
                rp.RptDataType = _rptParam.RptDataType;
                rp.RptGeneratorType = _rptParam.RptGeneratorType;
                rp.RptFrom = _rptParam.RptFrom;
                rp.RptTo = _rptParam.RptTo;                
                rp.RptZeroSkip = cZeroSkip.Checked;
                e.RptParams.Add(rp);
            }
            ReportsSelectedEvent(this, e);
        }

        void cModifyReport_Click(object sender, EventArgs ev)
        {
            if (ReportsSelectedEvent == null)
            {
                return;
            }
            ReportsSelectedEventArgs e = new ReportsSelectedEventArgs();
            e.RptParams = new List<ReportGeneratorParams>();
            // Change marks the request as a modification. It always sends the single-report
            // settings in _rptParam, even when several entries are selected.
            e.Change = true;

            ReportGeneratorParams rp = new ReportGeneratorParams();
            rp.RptDataType = _rptParam.RptDataType;
            rp.RptGeneratorType = _rptParam.RptGeneratorType;
            rp.RptFrom = _rptParam.RptFrom;
            rp.RptTo = _rptParam.RptTo;            
            rp.RptZeroSkip = cZeroSkip.Checked;
            e.RptParams.Add(rp);
            ReportsSelectedEvent(this, e);
        }

        void TextBox_EnabledChanged(object sender, EventArgs e)
        {
           
            TextBox tb = sender as TextBox;
            // A box disabled only with its window (Mono disables the other windows while a dialog
            // is shown) keeps its value.
            if (tb == null || (!tb.Enabled && !tb.Parent.Enabled))
            {
                return;
            }
            // Clearing a disabled box also raises that box's TextChanged handler.
            if (tb.Enabled)
            {
                tb.BackColor = Color.White;
            }
            else
            {
                tb.Clear();
                tb.BackColor = Color.LightSteelBlue;
            }
        }



        #endregion

        private System.ComponentModel.IContainer components;
        private ListBox cAvailableReports;
        private Button cShowAvailable;
        private Panel cListPanel;
        private Panel cInputPanel;
        private CheckBox cZeroSkip;
       
        private Cis.Windows.Forms.NumericTextBox cTo;
        private Label cToLabel;

        private Cis.Windows.Forms.NumericTextBox cFrom;
        private Label cFromLabel;

        private Cis.Windows.Forms.NumericTextBox cCode;
        private Label cCodeLabel;

        private Button cModifyReport;
        private Button cAddReport;
        private ErrorProvider cErrorProvider;
        private ToolTip cToolTip;
        private Label cReportNameLabel;

    }

}
