namespace ObneDex.Reports
{
	partial class SchedulerView
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht 
		/// werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				TimerStop();
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerView));
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.cTimer = new System.Windows.Forms.Timer(this.components);
            this.cStart = new System.Windows.Forms.Button();
            this.cJobsGrid = new Divelements.SandGrid.SandGrid();
            this.cColIpAddress = new Divelements.SandGrid.GridColumn();
            this.cColJobType = new Divelements.SandGrid.GridColumn();
            this.cColNext = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
            this.cColLast = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
            this.cColStatus = new Divelements.SandGrid.GridColumn();
            this.cMaxRunCount = new Cis.Windows.Forms.NumericTextBox();
            this.cMaxRunCountLabel = new System.Windows.Forms.Label();
            this.cErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cAutoStart = new System.Windows.Forms.CheckBox();
            this.cRepeatIntervalLabel = new System.Windows.Forms.Label();
            this.cRepeatInterval = new Cis.Windows.Forms.NumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // cTimer
            // 
            this.cTimer.Interval = 1000;
            this.cTimer.Tick += new System.EventHandler(this.cTimer_Tick);
            // 
            // cStart
            // 
            resources.ApplyResources(this.cStart, "cStart");
            this.cStart.Name = "cStart";
            this.cStart.UseVisualStyleBackColor = true;
            this.cStart.Click += new System.EventHandler(this.cStart_Click);
            // 
            // cJobsGrid
            // 
            this.cJobsGrid.AllowMultipleSelection = false;
            resources.ApplyResources(this.cJobsGrid, "cJobsGrid");
            this.cJobsGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.cJobsGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.cColIpAddress,
            this.cColJobType,
            this.cColNext,
            this.cColLast,
            this.cColStatus});
            this.cJobsGrid.Name = "cJobsGrid";
            this.cJobsGrid.Renderer = windowsXPRenderer;
            this.cJobsGrid.RowHighlightType = Divelements.SandGrid.RowHighlightType.Cell;
            this.cJobsGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.cJobsGrid_SelectionChanged);
            // 
            // cColIpAddress
            // 
            this.cColIpAddress.DataPropertyName = "StoreTitle";
            resources.ApplyResources(this.cColIpAddress, "cColIpAddress");
            this.cColIpAddress.Width = 150;
            // 
            // cColJobType
            // 
            this.cColJobType.DataPropertyName = "Job";
            resources.ApplyResources(this.cColJobType, "cColJobType");
            this.cColJobType.Width = 180;
            // 
            // cColNext
            // 
            ((Divelements.SandGrid.TypedGridColumn)(this.cColNext)).DataFormatString = "{0:d}";
            ((Divelements.SandGrid.GridColumn)(this.cColNext)).DataPropertyName = "NextTime";
            resources.ApplyResources(this.cColNext, "cColNext");
            ((Divelements.SandGrid.GridColumn)(this.cColNext)).Width = 180;
            // 
            // cColLast
            // 
            ((Divelements.SandGrid.TypedGridColumn)(this.cColLast)).DataFormatString = "{0:d}";
            ((Divelements.SandGrid.GridColumn)(this.cColLast)).DataPropertyName = "LastTime";
            resources.ApplyResources(this.cColLast, "cColLast");
            ((Divelements.SandGrid.GridColumn)(this.cColLast)).Width = 180;
            // 
            // cColStatus
            // 
            this.cColStatus.AutoSize = Divelements.SandGrid.ColumnAutoSizeMode.AllCells;
            this.cColStatus.DataPropertyName = "Status";
            resources.ApplyResources(this.cColStatus, "cColStatus");
            this.cColStatus.MinimumWidth = 100;
            // 
            // cMaxRunCount
            // 
            resources.ApplyResources(this.cMaxRunCount, "cMaxRunCount");
            this.cMaxRunCount.HandleComma = false;
            this.cMaxRunCount.HandleMinus = false;
            this.cMaxRunCount.Name = "cMaxRunCount";
            this.cMaxRunCount.TextChanged += new System.EventHandler(this.cMaxRunCount_TextChanged);
            // 
            // cMaxRunCountLabel
            // 
            resources.ApplyResources(this.cMaxRunCountLabel, "cMaxRunCountLabel");
            this.cMaxRunCountLabel.Name = "cMaxRunCountLabel";
            // 
            // cErrorProvider
            // 
            this.cErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.cErrorProvider.ContainerControl = this;
            // 
            // cAutoStart
            // 
            resources.ApplyResources(this.cAutoStart, "cAutoStart");
            this.cAutoStart.Name = "cAutoStart";
            this.cAutoStart.UseVisualStyleBackColor = true;
            this.cAutoStart.CheckedChanged += new System.EventHandler(this.cAutoStart_CheckedChanged);
            // 
            // cRepeatIntervalLabel
            // 
            resources.ApplyResources(this.cRepeatIntervalLabel, "cRepeatIntervalLabel");
            this.cRepeatIntervalLabel.Name = "cRepeatIntervalLabel";
            // 
            // cRepeatInterval
            // 
            resources.ApplyResources(this.cRepeatInterval, "cRepeatInterval");
            this.cRepeatInterval.HandleComma = false;
            this.cRepeatInterval.HandleMinus = false;
            this.cRepeatInterval.Name = "cRepeatInterval";
            this.cRepeatInterval.TextChanged += new System.EventHandler(this.cRepeatInterval_TextChanged);
            // 
            // SchedulerView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cRepeatIntervalLabel);
            this.Controls.Add(this.cRepeatInterval);
            this.Controls.Add(this.cAutoStart);
            this.Controls.Add(this.cMaxRunCountLabel);
            this.Controls.Add(this.cMaxRunCount);
            this.Controls.Add(this.cJobsGrid);
            this.Controls.Add(this.cStart);
            this.Name = "SchedulerView";
            ((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Timer cTimer;
		private System.Windows.Forms.Button cStart;
        private Divelements.SandGrid.SandGrid cJobsGrid;
        private Divelements.SandGrid.GridColumn cColIpAddress;
        private Divelements.SandGrid.GridColumn cColJobType;
        private Divelements.SandGrid.GridColumn cColStatus;    
        private Divelements.SandGrid.Specialized.GridDateTimeColumn cColLast;
        private Divelements.SandGrid.Specialized.GridDateTimeColumn cColNext;
		private Cis.Windows.Forms.NumericTextBox cMaxRunCount;
		private System.Windows.Forms.Label cMaxRunCountLabel;
		private System.Windows.Forms.ErrorProvider cErrorProvider;
		private System.Windows.Forms.CheckBox cAutoStart;
		private System.Windows.Forms.Label cRepeatIntervalLabel;
		private Cis.Windows.Forms.NumericTextBox cRepeatInterval;
	}
}
