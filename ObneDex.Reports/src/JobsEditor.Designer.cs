namespace ObneDex.Reports
{
  partial class JobsEditor
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobsEditor));
      Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
      this.cJobsGrid = new Divelements.SandGrid.SandGrid();
      this.cColStoreName = new Divelements.SandGrid.GridColumn();
      this.cColJobType = new Divelements.SandGrid.GridColumn();
      this.cColParameter = new Divelements.SandGrid.GridColumn();
      this.cColBegin = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
      this.cColEnd = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
      this.cColTime = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
      this.cColInterval = new Divelements.SandGrid.GridColumn();
      this.cColBusinessDateDayBefore = new Divelements.SandGrid.Specialized.GridBooleanColumn();
      this.cColPrint = new Divelements.SandGrid.Specialized.GridBooleanColumn();
      this.cColAccountArchiv = new Divelements.SandGrid.Specialized.GridBooleanColumn();
      this.cStoreNameLabel = new System.Windows.Forms.Label();
      this.cErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.cStoreName = new System.Windows.Forms.ComboBox();
      this.cJobType = new System.Windows.Forms.ComboBox();
      this.cJobTypeLabel = new System.Windows.Forms.Label();
      this.cJobParamLabel = new System.Windows.Forms.Label();
      this.cJobParam = new System.Windows.Forms.ComboBox();
      this.cBusinessDateDayBefore = new System.Windows.Forms.CheckBox();
      this.cPrint = new System.Windows.Forms.CheckBox();
      this.cNew = new System.Windows.Forms.Button();
      this.cTimeStart = new System.Windows.Forms.DateTimePicker();
      this.cTimeStartLabel = new System.Windows.Forms.Label();
      this.cTimeEndLabel = new System.Windows.Forms.Label();
      this.cTimeEnd = new System.Windows.Forms.DateTimePicker();
      this.cTimeTime = new System.Windows.Forms.TextBox();
      this.cTimeTimeLabel = new System.Windows.Forms.Label();
      this.cTimeGroupBox = new System.Windows.Forms.GroupBox();
      this.cJobGroupBox = new System.Windows.Forms.GroupBox();
      this.checkBox_WithDate = new System.Windows.Forms.CheckBox();
      this.cSettings = new System.Windows.Forms.Button();
      this.cDelete = new System.Windows.Forms.Button();
      this.cMoveDown = new System.Windows.Forms.Button();
      this.cMoveUp = new System.Windows.Forms.Button();
      this.cIntervallGroupBox = new System.Windows.Forms.GroupBox();
      this.cMonthly = new System.Windows.Forms.RadioButton();
      this.cDaily = new System.Windows.Forms.RadioButton();
      this.cDailyPanel = new System.Windows.Forms.Panel();
      this.cDailySunday = new System.Windows.Forms.CheckBox();
      this.cDailySaturday = new System.Windows.Forms.CheckBox();
      this.cDailyFriday = new System.Windows.Forms.CheckBox();
      this.cDailyThursday = new System.Windows.Forms.CheckBox();
      this.cDailyWednesday = new System.Windows.Forms.CheckBox();
      this.cDailyTuesday = new System.Windows.Forms.CheckBox();
      this.cDailyMonday = new System.Windows.Forms.CheckBox();
      this.cMonthlyPanel = new System.Windows.Forms.Panel();
      this.cMonthlyDecemberLabel = new System.Windows.Forms.Label();
      this.cMonthlyDecember = new System.Windows.Forms.TextBox();
      this.cMonthlyNovemberLabel = new System.Windows.Forms.Label();
      this.cMonthlyNovember = new System.Windows.Forms.TextBox();
      this.cMonthlyOctoberLabel = new System.Windows.Forms.Label();
      this.cMonthlyOctober = new System.Windows.Forms.TextBox();
      this.cMonthlySeptemberLabel = new System.Windows.Forms.Label();
      this.cMonthlySeptember = new System.Windows.Forms.TextBox();
      this.cMonthlyAugustLabel = new System.Windows.Forms.Label();
      this.cMonthlyAugust = new System.Windows.Forms.TextBox();
      this.cMonthlyJulyLabel = new System.Windows.Forms.Label();
      this.cMonthlyJuly = new System.Windows.Forms.TextBox();
      this.cMonthlyJuneLabel = new System.Windows.Forms.Label();
      this.cMonthlyJune = new System.Windows.Forms.TextBox();
      this.cMonthlyMayLabel = new System.Windows.Forms.Label();
      this.cMonthlyMay = new System.Windows.Forms.TextBox();
      this.cMonthlyAprilLabel = new System.Windows.Forms.Label();
      this.cMonthlyApril = new System.Windows.Forms.TextBox();
      this.cMonthlyMarchLabel = new System.Windows.Forms.Label();
      this.cMonthlyMarch = new System.Windows.Forms.TextBox();
      this.cMonthlyFebruaryLabel = new System.Windows.Forms.Label();
      this.cMonthlyFebruary = new System.Windows.Forms.TextBox();
      this.cMonthlyJanuaryLabel = new System.Windows.Forms.Label();
      this.cMonthlyJanuary = new System.Windows.Forms.TextBox();
      this.checkBox_SendToAccountArchive = new System.Windows.Forms.CheckBox();
      this.cWarnIfTimeEnd = new System.Windows.Forms.CheckBox();
      this.cWarnDaysLabel = new System.Windows.Forms.Label();
      this.cWarnDaysValue = new ObneDex.Tools.NumericTextBoxEx();
      this.cWarnEveryDay = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).BeginInit();
      this.cTimeGroupBox.SuspendLayout();
      this.cJobGroupBox.SuspendLayout();
      this.cIntervallGroupBox.SuspendLayout();
      this.cDailyPanel.SuspendLayout();
      this.cMonthlyPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // cJobsGrid
      // 
      this.cJobsGrid.AllowMultipleSelection = false;
      resources.ApplyResources(this.cJobsGrid, "cJobsGrid");
      this.cJobsGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
      this.cJobsGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.cColStoreName,
            this.cColJobType,
            this.cColParameter,
            this.cColBegin,
            this.cColEnd,
            this.cColTime,
            this.cColInterval,
            this.cColBusinessDateDayBefore,
            this.cColPrint,
            this.cColAccountArchiv});
      this.cJobsGrid.Name = "cJobsGrid";
      this.cJobsGrid.Renderer = windowsXPRenderer1;
      this.cJobsGrid.RowHighlightType = Divelements.SandGrid.RowHighlightType.Full;
      this.cJobsGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.cJobsGrid_SelectionChanged);
      // 
      // cColStoreName
      // 
      resources.ApplyResources(this.cColStoreName, "cColStoreName");
      this.cColStoreName.Width = 150;
      // 
      // cColJobType
      // 
      resources.ApplyResources(this.cColJobType, "cColJobType");
      this.cColJobType.Width = 124;
      // 
      // cColParameter
      // 
      resources.ApplyResources(this.cColParameter, "cColParameter");
      this.cColParameter.Width = 250;
      // 
      // cColBegin
      // 
      this.cColBegin.DataFormatString = "{0:d}";
      resources.ApplyResources(this.cColBegin, "cColBegin");
      this.cColBegin.Width = 70;
      // 
      // cColEnd
      // 
      this.cColEnd.DataFormatString = "{0:d}";
      resources.ApplyResources(this.cColEnd, "cColEnd");
      this.cColEnd.Width = 70;
      // 
      // cColTime
      // 
      this.cColTime.DataFormatString = "{0:t}";
      resources.ApplyResources(this.cColTime, "cColTime");
      this.cColTime.Width = 57;
      // 
      // cColInterval
      // 
      resources.ApplyResources(this.cColInterval, "cColInterval");
      this.cColInterval.MinimumWidth = 100;
      // 
      // cColBusinessDateDayBefore
      // 
      this.cColBusinessDateDayBefore.DisplayType = Divelements.SandGrid.BooleanDisplayType.Image;
      resources.ApplyResources(this.cColBusinessDateDayBefore, "cColBusinessDateDayBefore");
      this.cColBusinessDateDayBefore.Width = 47;
      // 
      // cColPrint
      // 
      this.cColPrint.DisplayType = Divelements.SandGrid.BooleanDisplayType.Image;
      resources.ApplyResources(this.cColPrint, "cColPrint");
      this.cColPrint.Width = 51;
      // 
      // cColAccountArchiv
      // 
      this.cColAccountArchiv.DisplayType = Divelements.SandGrid.BooleanDisplayType.Image;
      resources.ApplyResources(this.cColAccountArchiv, "cColAccountArchiv");
      this.cColAccountArchiv.Width = 51;
      // 
      // cStoreNameLabel
      // 
      resources.ApplyResources(this.cStoreNameLabel, "cStoreNameLabel");
      this.cStoreNameLabel.Name = "cStoreNameLabel";
      // 
      // cErrorProvider
      // 
      this.cErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.cErrorProvider.ContainerControl = this;
      // 
      // cStoreName
      // 
      resources.ApplyResources(this.cStoreName, "cStoreName");
      this.cStoreName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cStoreName.FormattingEnabled = true;
      this.cStoreName.Name = "cStoreName";
      this.cStoreName.SelectedIndexChanged += new System.EventHandler(this.cStoreName_SelectedIndexChanged);
      // 
      // cJobType
      // 
      this.cJobType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cJobType.FormattingEnabled = true;
      this.cJobType.Items.AddRange(new object[] {
            resources.GetString("cJobType.Items"),
            resources.GetString("cJobType.Items1"),
            resources.GetString("cJobType.Items2"),
            resources.GetString("cJobType.Items3")});
      resources.ApplyResources(this.cJobType, "cJobType");
      this.cJobType.Name = "cJobType";
      this.cJobType.SelectedIndexChanged += new System.EventHandler(this.cJobType_SelectedIndexChanged);
      // 
      // cJobTypeLabel
      // 
      resources.ApplyResources(this.cJobTypeLabel, "cJobTypeLabel");
      this.cJobTypeLabel.Name = "cJobTypeLabel";
      // 
      // cJobParamLabel
      // 
      resources.ApplyResources(this.cJobParamLabel, "cJobParamLabel");
      this.cJobParamLabel.Name = "cJobParamLabel";
      // 
      // cJobParam
      // 
      resources.ApplyResources(this.cJobParam, "cJobParam");
      this.cJobParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cJobParam.FormattingEnabled = true;
      this.cJobParam.Name = "cJobParam";
      this.cJobParam.Sorted = true;
      this.cJobParam.SelectedIndexChanged += new System.EventHandler(this.cJobParam_SelectedIndexChanged);
      // 
      // cBusinessDateDayBefore
      // 
      resources.ApplyResources(this.cBusinessDateDayBefore, "cBusinessDateDayBefore");
      this.cBusinessDateDayBefore.Name = "cBusinessDateDayBefore";
      this.cBusinessDateDayBefore.UseVisualStyleBackColor = true;
      this.cBusinessDateDayBefore.CheckedChanged += new System.EventHandler(this.cBusinessDateDayBefore_CheckedChanged);
      // 
      // cPrint
      // 
      resources.ApplyResources(this.cPrint, "cPrint");
      this.cPrint.Name = "cPrint";
      this.cPrint.UseVisualStyleBackColor = true;
      this.cPrint.CheckedChanged += new System.EventHandler(this.cPrint_CheckedChanged);
      // 
      // cNew
      // 
      resources.ApplyResources(this.cNew, "cNew");
      this.cNew.Name = "cNew";
      this.cNew.UseVisualStyleBackColor = true;
      this.cNew.Click += new System.EventHandler(this.cNew_Click);
      // 
      // cTimeStart
      // 
      this.cTimeStart.CustomFormat = global::ObneDex.Reports.Properties.Resources.rv24_ParameterAreaButtonToolTip;
      this.cTimeStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      resources.ApplyResources(this.cTimeStart, "cTimeStart");
      this.cTimeStart.Name = "cTimeStart";
      this.cTimeStart.ValueChanged += new System.EventHandler(this.cTimeStart_ValueChanged);
      // 
      // cTimeStartLabel
      // 
      resources.ApplyResources(this.cTimeStartLabel, "cTimeStartLabel");
      this.cTimeStartLabel.Name = "cTimeStartLabel";
      // 
      // cTimeEndLabel
      // 
      resources.ApplyResources(this.cTimeEndLabel, "cTimeEndLabel");
      this.cTimeEndLabel.Name = "cTimeEndLabel";
      // 
      // cTimeEnd
      // 
      this.cTimeEnd.CustomFormat = global::ObneDex.Reports.Properties.Resources.rv24_ParameterAreaButtonToolTip;
      this.cTimeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      resources.ApplyResources(this.cTimeEnd, "cTimeEnd");
      this.cTimeEnd.Name = "cTimeEnd";
      this.cTimeEnd.ValueChanged += new System.EventHandler(this.cTimeEnd_ValueChanged);
      // 
      // cTimeTime
      // 
      resources.ApplyResources(this.cTimeTime, "cTimeTime");
      this.cTimeTime.Name = "cTimeTime";
      this.cTimeTime.TextChanged += new System.EventHandler(this.cTimeTime_TextChanged);
      // 
      // cTimeTimeLabel
      // 
      resources.ApplyResources(this.cTimeTimeLabel, "cTimeTimeLabel");
      this.cTimeTimeLabel.Name = "cTimeTimeLabel";
      // 
      // cTimeGroupBox
      // 
      resources.ApplyResources(this.cTimeGroupBox, "cTimeGroupBox");
      this.cTimeGroupBox.Controls.Add(this.cTimeEndLabel);
      this.cTimeGroupBox.Controls.Add(this.cTimeEnd);
      this.cTimeGroupBox.Controls.Add(this.cTimeStartLabel);
      this.cTimeGroupBox.Controls.Add(this.cTimeStart);
      this.cTimeGroupBox.Controls.Add(this.cTimeTimeLabel);
      this.cTimeGroupBox.Controls.Add(this.cTimeTime);
      this.cTimeGroupBox.Name = "cTimeGroupBox";
      this.cTimeGroupBox.TabStop = false;
      // 
      // cJobGroupBox
      // 
      resources.ApplyResources(this.cJobGroupBox, "cJobGroupBox");
      this.cJobGroupBox.Controls.Add(this.checkBox_WithDate);
      this.cJobGroupBox.Controls.Add(this.cJobParam);
      this.cJobGroupBox.Controls.Add(this.cJobParamLabel);
      this.cJobGroupBox.Controls.Add(this.cJobType);
      this.cJobGroupBox.Controls.Add(this.cJobTypeLabel);
      this.cJobGroupBox.Name = "cJobGroupBox";
      this.cJobGroupBox.TabStop = false;
      // 
      // checkBox_WithDate
      // 
      resources.ApplyResources(this.checkBox_WithDate, "checkBox_WithDate");
      this.checkBox_WithDate.Name = "checkBox_WithDate";
      this.checkBox_WithDate.UseVisualStyleBackColor = true;
      this.checkBox_WithDate.CheckedChanged += new System.EventHandler(this.checkBox_WithDate_CheckedChanged);
      // 
      // cSettings
      // 
      resources.ApplyResources(this.cSettings, "cSettings");
      this.cSettings.Name = "cSettings";
      this.cSettings.UseVisualStyleBackColor = true;
      this.cSettings.Click += new System.EventHandler(this.cSettings_Click);
      // 
      // cDelete
      // 
      resources.ApplyResources(this.cDelete, "cDelete");
      this.cDelete.Image = global::ObneDex.Reports.Properties.Resources.delete2_16;
      this.cDelete.Name = "cDelete";
      this.cDelete.UseVisualStyleBackColor = true;
      this.cDelete.Click += new System.EventHandler(this.cDelete_Click);
      // 
      // cMoveDown
      // 
      resources.ApplyResources(this.cMoveDown, "cMoveDown");
      this.cMoveDown.Image = global::ObneDex.Reports.Properties.Resources.arrow_down_blue_16;
      this.cMoveDown.Name = "cMoveDown";
      this.cMoveDown.UseVisualStyleBackColor = true;
      this.cMoveDown.Click += new System.EventHandler(this.cMoveDown_Click);
      // 
      // cMoveUp
      // 
      resources.ApplyResources(this.cMoveUp, "cMoveUp");
      this.cMoveUp.Image = global::ObneDex.Reports.Properties.Resources.arrow_up_blue_16;
      this.cMoveUp.Name = "cMoveUp";
      this.cMoveUp.UseVisualStyleBackColor = true;
      this.cMoveUp.Click += new System.EventHandler(this.cMoveUp_Click);
      // 
      // cIntervallGroupBox
      // 
      resources.ApplyResources(this.cIntervallGroupBox, "cIntervallGroupBox");
      this.cIntervallGroupBox.Controls.Add(this.cMonthly);
      this.cIntervallGroupBox.Controls.Add(this.cDaily);
      this.cIntervallGroupBox.Controls.Add(this.cDailyPanel);
      this.cIntervallGroupBox.Controls.Add(this.cMonthlyPanel);
      this.cIntervallGroupBox.Name = "cIntervallGroupBox";
      this.cIntervallGroupBox.TabStop = false;
      // 
      // cMonthly
      // 
      resources.ApplyResources(this.cMonthly, "cMonthly");
      this.cMonthly.Name = "cMonthly";
      this.cMonthly.UseVisualStyleBackColor = true;
      this.cMonthly.CheckedChanged += new System.EventHandler(this.cMonthly_CheckedChanged);
      // 
      // cDaily
      // 
      resources.ApplyResources(this.cDaily, "cDaily");
      this.cDaily.Checked = true;
      this.cDaily.Name = "cDaily";
      this.cDaily.TabStop = true;
      this.cDaily.UseVisualStyleBackColor = true;
      this.cDaily.CheckedChanged += new System.EventHandler(this.cDaily_CheckedChanged);
      // 
      // cDailyPanel
      // 
      this.cDailyPanel.Controls.Add(this.cDailySunday);
      this.cDailyPanel.Controls.Add(this.cDailySaturday);
      this.cDailyPanel.Controls.Add(this.cDailyFriday);
      this.cDailyPanel.Controls.Add(this.cDailyThursday);
      this.cDailyPanel.Controls.Add(this.cDailyWednesday);
      this.cDailyPanel.Controls.Add(this.cDailyTuesday);
      this.cDailyPanel.Controls.Add(this.cDailyMonday);
      resources.ApplyResources(this.cDailyPanel, "cDailyPanel");
      this.cDailyPanel.Name = "cDailyPanel";
      // 
      // cDailySunday
      // 
      resources.ApplyResources(this.cDailySunday, "cDailySunday");
      this.cDailySunday.Name = "cDailySunday";
      this.cDailySunday.UseVisualStyleBackColor = true;
      this.cDailySunday.CheckedChanged += new System.EventHandler(this.cDailyDay_CheckedChanged);
      // 
      // cDailySaturday
      // 
      resources.ApplyResources(this.cDailySaturday, "cDailySaturday");
      this.cDailySaturday.Name = "cDailySaturday";
      this.cDailySaturday.UseVisualStyleBackColor = true;
      this.cDailySaturday.CheckedChanged += new System.EventHandler(this.cDailyDay_CheckedChanged);
      // 
      // cDailyFriday
      // 
      resources.ApplyResources(this.cDailyFriday, "cDailyFriday");
      this.cDailyFriday.Name = "cDailyFriday";
      this.cDailyFriday.UseVisualStyleBackColor = true;
      this.cDailyFriday.CheckedChanged += new System.EventHandler(this.cDailyDay_CheckedChanged);
      // 
      // cDailyThursday
      // 
      resources.ApplyResources(this.cDailyThursday, "cDailyThursday");
      this.cDailyThursday.Name = "cDailyThursday";
      this.cDailyThursday.UseVisualStyleBackColor = true;
      this.cDailyThursday.CheckedChanged += new System.EventHandler(this.cDailyDay_CheckedChanged);
      // 
      // cDailyWednesday
      // 
      resources.ApplyResources(this.cDailyWednesday, "cDailyWednesday");
      this.cDailyWednesday.Name = "cDailyWednesday";
      this.cDailyWednesday.UseVisualStyleBackColor = true;
      this.cDailyWednesday.CheckedChanged += new System.EventHandler(this.cDailyDay_CheckedChanged);
      // 
      // cDailyTuesday
      // 
      resources.ApplyResources(this.cDailyTuesday, "cDailyTuesday");
      this.cDailyTuesday.Name = "cDailyTuesday";
      this.cDailyTuesday.UseVisualStyleBackColor = true;
      this.cDailyTuesday.CheckedChanged += new System.EventHandler(this.cDailyDay_CheckedChanged);
      // 
      // cDailyMonday
      // 
      resources.ApplyResources(this.cDailyMonday, "cDailyMonday");
      this.cDailyMonday.Name = "cDailyMonday";
      this.cDailyMonday.UseVisualStyleBackColor = true;
      this.cDailyMonday.CheckedChanged += new System.EventHandler(this.cDailyDay_CheckedChanged);
      // 
      // cMonthlyPanel
      // 
      this.cMonthlyPanel.Controls.Add(this.cMonthlyDecemberLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyDecember);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyNovemberLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyNovember);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyOctoberLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyOctober);
      this.cMonthlyPanel.Controls.Add(this.cMonthlySeptemberLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlySeptember);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyAugustLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyAugust);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyJulyLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyJuly);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyJuneLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyJune);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyMayLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyMay);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyAprilLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyApril);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyMarchLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyMarch);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyFebruaryLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyFebruary);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyJanuaryLabel);
      this.cMonthlyPanel.Controls.Add(this.cMonthlyJanuary);
      resources.ApplyResources(this.cMonthlyPanel, "cMonthlyPanel");
      this.cMonthlyPanel.Name = "cMonthlyPanel";
      // 
      // cMonthlyDecemberLabel
      // 
      resources.ApplyResources(this.cMonthlyDecemberLabel, "cMonthlyDecemberLabel");
      this.cMonthlyDecemberLabel.Name = "cMonthlyDecemberLabel";
      // 
      // cMonthlyDecember
      // 
      resources.ApplyResources(this.cMonthlyDecember, "cMonthlyDecember");
      this.cMonthlyDecember.Name = "cMonthlyDecember";
      this.cMonthlyDecember.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyNovemberLabel
      // 
      resources.ApplyResources(this.cMonthlyNovemberLabel, "cMonthlyNovemberLabel");
      this.cMonthlyNovemberLabel.Name = "cMonthlyNovemberLabel";
      // 
      // cMonthlyNovember
      // 
      resources.ApplyResources(this.cMonthlyNovember, "cMonthlyNovember");
      this.cMonthlyNovember.Name = "cMonthlyNovember";
      this.cMonthlyNovember.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyOctoberLabel
      // 
      resources.ApplyResources(this.cMonthlyOctoberLabel, "cMonthlyOctoberLabel");
      this.cMonthlyOctoberLabel.Name = "cMonthlyOctoberLabel";
      // 
      // cMonthlyOctober
      // 
      resources.ApplyResources(this.cMonthlyOctober, "cMonthlyOctober");
      this.cMonthlyOctober.Name = "cMonthlyOctober";
      this.cMonthlyOctober.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlySeptemberLabel
      // 
      resources.ApplyResources(this.cMonthlySeptemberLabel, "cMonthlySeptemberLabel");
      this.cMonthlySeptemberLabel.Name = "cMonthlySeptemberLabel";
      // 
      // cMonthlySeptember
      // 
      resources.ApplyResources(this.cMonthlySeptember, "cMonthlySeptember");
      this.cMonthlySeptember.Name = "cMonthlySeptember";
      this.cMonthlySeptember.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyAugustLabel
      // 
      resources.ApplyResources(this.cMonthlyAugustLabel, "cMonthlyAugustLabel");
      this.cMonthlyAugustLabel.Name = "cMonthlyAugustLabel";
      // 
      // cMonthlyAugust
      // 
      resources.ApplyResources(this.cMonthlyAugust, "cMonthlyAugust");
      this.cMonthlyAugust.Name = "cMonthlyAugust";
      this.cMonthlyAugust.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyJulyLabel
      // 
      resources.ApplyResources(this.cMonthlyJulyLabel, "cMonthlyJulyLabel");
      this.cMonthlyJulyLabel.Name = "cMonthlyJulyLabel";
      // 
      // cMonthlyJuly
      // 
      resources.ApplyResources(this.cMonthlyJuly, "cMonthlyJuly");
      this.cMonthlyJuly.Name = "cMonthlyJuly";
      this.cMonthlyJuly.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyJuneLabel
      // 
      resources.ApplyResources(this.cMonthlyJuneLabel, "cMonthlyJuneLabel");
      this.cMonthlyJuneLabel.Name = "cMonthlyJuneLabel";
      // 
      // cMonthlyJune
      // 
      resources.ApplyResources(this.cMonthlyJune, "cMonthlyJune");
      this.cMonthlyJune.Name = "cMonthlyJune";
      this.cMonthlyJune.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyMayLabel
      // 
      resources.ApplyResources(this.cMonthlyMayLabel, "cMonthlyMayLabel");
      this.cMonthlyMayLabel.Name = "cMonthlyMayLabel";
      // 
      // cMonthlyMay
      // 
      resources.ApplyResources(this.cMonthlyMay, "cMonthlyMay");
      this.cMonthlyMay.Name = "cMonthlyMay";
      this.cMonthlyMay.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyAprilLabel
      // 
      resources.ApplyResources(this.cMonthlyAprilLabel, "cMonthlyAprilLabel");
      this.cMonthlyAprilLabel.Name = "cMonthlyAprilLabel";
      // 
      // cMonthlyApril
      // 
      resources.ApplyResources(this.cMonthlyApril, "cMonthlyApril");
      this.cMonthlyApril.Name = "cMonthlyApril";
      this.cMonthlyApril.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyMarchLabel
      // 
      resources.ApplyResources(this.cMonthlyMarchLabel, "cMonthlyMarchLabel");
      this.cMonthlyMarchLabel.Name = "cMonthlyMarchLabel";
      // 
      // cMonthlyMarch
      // 
      resources.ApplyResources(this.cMonthlyMarch, "cMonthlyMarch");
      this.cMonthlyMarch.Name = "cMonthlyMarch";
      this.cMonthlyMarch.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyFebruaryLabel
      // 
      resources.ApplyResources(this.cMonthlyFebruaryLabel, "cMonthlyFebruaryLabel");
      this.cMonthlyFebruaryLabel.Name = "cMonthlyFebruaryLabel";
      // 
      // cMonthlyFebruary
      // 
      resources.ApplyResources(this.cMonthlyFebruary, "cMonthlyFebruary");
      this.cMonthlyFebruary.Name = "cMonthlyFebruary";
      this.cMonthlyFebruary.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // cMonthlyJanuaryLabel
      // 
      resources.ApplyResources(this.cMonthlyJanuaryLabel, "cMonthlyJanuaryLabel");
      this.cMonthlyJanuaryLabel.Name = "cMonthlyJanuaryLabel";
      // 
      // cMonthlyJanuary
      // 
      resources.ApplyResources(this.cMonthlyJanuary, "cMonthlyJanuary");
      this.cMonthlyJanuary.Name = "cMonthlyJanuary";
      this.cMonthlyJanuary.TextChanged += new System.EventHandler(this.cMonthlyDay_TextChanged);
      // 
      // checkBox_SendToAccountArchive
      // 
      resources.ApplyResources(this.checkBox_SendToAccountArchive, "checkBox_SendToAccountArchive");
      this.checkBox_SendToAccountArchive.Name = "checkBox_SendToAccountArchive";
      this.checkBox_SendToAccountArchive.UseVisualStyleBackColor = true;
      this.checkBox_SendToAccountArchive.CheckedChanged += new System.EventHandler(this.checkBox_SendToAccountArchive_CheckedChanged);
      // 
      // cWarnIfTimeEnd
      // 
      resources.ApplyResources(this.cWarnIfTimeEnd, "cWarnIfTimeEnd");
      this.cWarnIfTimeEnd.Name = "cWarnIfTimeEnd";
      this.cWarnIfTimeEnd.UseVisualStyleBackColor = true;
      this.cWarnIfTimeEnd.CheckedChanged += new System.EventHandler(this.cWarnIfTimeEnd_CheckedChanged);
      // 
      // cWarnDaysLabel
      // 
      resources.ApplyResources(this.cWarnDaysLabel, "cWarnDaysLabel");
      this.cWarnDaysLabel.Name = "cWarnDaysLabel";
      // 
      // cWarnDaysValue
      // 
      this.cWarnDaysValue.AllowOnlyDigits = true;
      this.cWarnDaysValue.AllowSpace = false;
      resources.ApplyResources(this.cWarnDaysValue, "cWarnDaysValue");
      this.cWarnDaysValue.DecimalValue = new decimal(new int[] {
            7,
            0,
            0,
            0});
      this.cWarnDaysValue.IntValue = 7;
      this.cWarnDaysValue.Name = "cWarnDaysValue";
      this.cWarnDaysValue.TextChanged += new System.EventHandler(this.cWarnDaysValue_TextChanged);
      this.cWarnDaysValue.Leave += new System.EventHandler(this.cWarnDaysValue_Leave);
      // 
      // cWarnEveryDay
      // 
      resources.ApplyResources(this.cWarnEveryDay, "cWarnEveryDay");
      this.cWarnEveryDay.Name = "cWarnEveryDay";
      this.cWarnEveryDay.UseVisualStyleBackColor = true;
      this.cWarnEveryDay.CheckedChanged += new System.EventHandler(this.cWarnEveryDay_CheckedChanged);
      // 
      // JobsEditor
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.LightSteelBlue;
      this.Controls.Add(this.cWarnEveryDay);
      this.Controls.Add(this.cWarnDaysValue);
      this.Controls.Add(this.cWarnDaysLabel);
      this.Controls.Add(this.cWarnIfTimeEnd);
      this.Controls.Add(this.checkBox_SendToAccountArchive);
      this.Controls.Add(this.cIntervallGroupBox);
      this.Controls.Add(this.cDelete);
      this.Controls.Add(this.cMoveDown);
      this.Controls.Add(this.cMoveUp);
      this.Controls.Add(this.cJobGroupBox);
      this.Controls.Add(this.cTimeGroupBox);
      this.Controls.Add(this.cNew);
      this.Controls.Add(this.cPrint);
      this.Controls.Add(this.cBusinessDateDayBefore);
      this.Controls.Add(this.cSettings);
      this.Controls.Add(this.cStoreName);
      this.Controls.Add(this.cStoreNameLabel);
      this.Controls.Add(this.cJobsGrid);
      this.MinimumSize = new System.Drawing.Size(711, 392);
      this.Name = "JobsEditor";
      ((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).EndInit();
      this.cTimeGroupBox.ResumeLayout(false);
      this.cTimeGroupBox.PerformLayout();
      this.cJobGroupBox.ResumeLayout(false);
      this.cJobGroupBox.PerformLayout();
      this.cIntervallGroupBox.ResumeLayout(false);
      this.cIntervallGroupBox.PerformLayout();
      this.cDailyPanel.ResumeLayout(false);
      this.cDailyPanel.PerformLayout();
      this.cMonthlyPanel.ResumeLayout(false);
      this.cMonthlyPanel.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private Divelements.SandGrid.SandGrid cJobsGrid;
    private Divelements.SandGrid.GridColumn cColStoreName;
    private Divelements.SandGrid.GridColumn cColJobType;
    private Divelements.SandGrid.GridColumn cColParameter;
    private Divelements.SandGrid.Specialized.GridDateTimeColumn cColBegin;
    private Divelements.SandGrid.Specialized.GridDateTimeColumn cColEnd;
    private Divelements.SandGrid.Specialized.GridDateTimeColumn cColTime;
    private Divelements.SandGrid.GridColumn cColInterval;
    private Divelements.SandGrid.Specialized.GridBooleanColumn cColBusinessDateDayBefore;
    private Divelements.SandGrid.Specialized.GridBooleanColumn cColPrint;
    private System.Windows.Forms.Label cStoreNameLabel;
    private System.Windows.Forms.ErrorProvider cErrorProvider;
    private System.Windows.Forms.ComboBox cStoreName;
    private System.Windows.Forms.Label cJobTypeLabel;
    private System.Windows.Forms.ComboBox cJobType;
    private System.Windows.Forms.Label cJobParamLabel;
    private System.Windows.Forms.ComboBox cJobParam;
    private System.Windows.Forms.Button cNew;
    private System.Windows.Forms.CheckBox cPrint;
    private System.Windows.Forms.CheckBox cBusinessDateDayBefore;
    private System.Windows.Forms.DateTimePicker cTimeStart;
    private System.Windows.Forms.Label cTimeTimeLabel;
    private System.Windows.Forms.TextBox cTimeTime;
    private System.Windows.Forms.Label cTimeEndLabel;
    private System.Windows.Forms.DateTimePicker cTimeEnd;
    private System.Windows.Forms.Label cTimeStartLabel;
    private System.Windows.Forms.GroupBox cTimeGroupBox;
    private System.Windows.Forms.GroupBox cJobGroupBox;
    private System.Windows.Forms.Button cDelete;
    private System.Windows.Forms.Button cMoveDown;
    private System.Windows.Forms.Button cMoveUp;
    private System.Windows.Forms.GroupBox cIntervallGroupBox;
    private System.Windows.Forms.RadioButton cMonthly;
    private System.Windows.Forms.RadioButton cDaily;
    private System.Windows.Forms.Panel cDailyPanel;
    private System.Windows.Forms.CheckBox cDailyMonday;
    private System.Windows.Forms.Panel cMonthlyPanel;
    private System.Windows.Forms.Label cMonthlyJanuaryLabel;
    private System.Windows.Forms.TextBox cMonthlyJanuary;
    private System.Windows.Forms.CheckBox cDailyFriday;
    private System.Windows.Forms.CheckBox cDailyThursday;
    private System.Windows.Forms.CheckBox cDailyWednesday;
    private System.Windows.Forms.CheckBox cDailyTuesday;
    private System.Windows.Forms.CheckBox cDailySunday;
    private System.Windows.Forms.CheckBox cDailySaturday;
    private System.Windows.Forms.Label cMonthlyJulyLabel;
    private System.Windows.Forms.TextBox cMonthlyJuly;
    private System.Windows.Forms.Label cMonthlyJuneLabel;
    private System.Windows.Forms.TextBox cMonthlyJune;
    private System.Windows.Forms.Label cMonthlyMayLabel;
    private System.Windows.Forms.TextBox cMonthlyMay;
    private System.Windows.Forms.Label cMonthlyAprilLabel;
    private System.Windows.Forms.TextBox cMonthlyApril;
    private System.Windows.Forms.Label cMonthlyMarchLabel;
    private System.Windows.Forms.TextBox cMonthlyMarch;
    private System.Windows.Forms.Label cMonthlyFebruaryLabel;
    private System.Windows.Forms.TextBox cMonthlyFebruary;
    private System.Windows.Forms.Label cMonthlyDecemberLabel;
    private System.Windows.Forms.TextBox cMonthlyDecember;
    private System.Windows.Forms.Label cMonthlyNovemberLabel;
    private System.Windows.Forms.TextBox cMonthlyNovember;
    private System.Windows.Forms.Label cMonthlyOctoberLabel;
    private System.Windows.Forms.TextBox cMonthlyOctober;
    private System.Windows.Forms.Label cMonthlySeptemberLabel;
    private System.Windows.Forms.TextBox cMonthlySeptember;
    private System.Windows.Forms.Label cMonthlyAugustLabel;
    private System.Windows.Forms.TextBox cMonthlyAugust;
    private System.Windows.Forms.Button cSettings;
    private System.Windows.Forms.CheckBox checkBox_SendToAccountArchive;
    private Divelements.SandGrid.Specialized.GridBooleanColumn cColAccountArchiv;
    private System.Windows.Forms.Label cWarnDaysLabel;
    private System.Windows.Forms.CheckBox cWarnIfTimeEnd;
    private ObneDex.Tools.NumericTextBoxEx cWarnDaysValue;
    private System.Windows.Forms.CheckBox cWarnEveryDay;
    private System.Windows.Forms.CheckBox checkBox_WithDate;
  }
}
