/*
 * Lets the user keep named X and Z report series, each stored as a file of report parameters in
 * the settings folder, and edit the ordered reports inside the selected series. The left grid
 * lists series in the order kept in series.xml. Entering a row loads that series file into the
 * reports grid and switches the shared report selector to the matching data type. Picks in the
 * selector add or change report rows, and every edit writes the whole series file again through
 * SaveSeriesFile. That method relies on _seriesFolder, _seriesName, _seriesMode and both header
 * fields already matching the selected series.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using Cis;
using ObneDex.Reports.Model;
using ObneDex.Reports.Generators;

namespace ObneDex.Reports
{
	/// <summary>
	/// Report Series Editor
	/// </summary>
	public class SeriesEditor : UserControl, IActivate
	{
		#region auto-generate
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cInsertSeriesX;
		private System.Windows.Forms.Button cDeleteSeries;
		private System.Windows.Forms.DataGridView cSeriesGridView;
		private System.Windows.Forms.Label cChainsLabel;
		private System.Windows.Forms.Button cInsertSeriesZ;
		private System.Windows.Forms.Button cDelete;
		private System.Windows.Forms.Button cMoveDown;
		private System.Windows.Forms.Button cMoveUp;
		private Divelements.SandGrid.SandGrid cReportsGrid;
		private Divelements.SandGrid.GridColumn cColStatusImage;
		private Divelements.SandGrid.GridColumn cColWksName;
		private Divelements.SandGrid.Specialized.GridDateTimeColumn cColBusinessDate;
		private Divelements.SandGrid.Specialized.GridIntegerColumn cColSequence;
		private Divelements.SandGrid.GridColumn cColReportMode;
		private Divelements.SandGrid.Specialized.GridIntegerColumn cColReportCode;
		private Divelements.SandGrid.GridColumn cColReportName;
		private Divelements.SandGrid.GridColumn cColReportRange;
		private Divelements.SandGrid.Specialized.GridDateTimeColumn cColReceiveTime;
		private Divelements.SandGrid.GridColumn cColStatus;
		private System.Windows.Forms.Label cReportsGridLabel;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label cReportTypeLabel;
		private System.Windows.Forms.DataGridViewTextBoxColumn cModeColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn cNameColumn;
		private System.Windows.Forms.TextBox cHeader2;
		private System.Windows.Forms.TextBox cHeader1;
		private System.Windows.Forms.Label cHeaderLabel;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeriesEditor));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
			this.cInsertSeriesX = new System.Windows.Forms.Button();
			this.cDeleteSeries = new System.Windows.Forms.Button();
			this.cSeriesGridView = new System.Windows.Forms.DataGridView();
			this.cModeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cChainsLabel = new System.Windows.Forms.Label();
			this.cInsertSeriesZ = new System.Windows.Forms.Button();
			this.cDelete = new System.Windows.Forms.Button();
			this.cMoveDown = new System.Windows.Forms.Button();
			this.cMoveUp = new System.Windows.Forms.Button();
			this.cReportsGrid = new Divelements.SandGrid.SandGrid();
			this.cColStatusImage = new Divelements.SandGrid.GridColumn();
			this.cColWksName = new Divelements.SandGrid.GridColumn();
			this.cColBusinessDate = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
			this.cColSequence = new Divelements.SandGrid.Specialized.GridIntegerColumn();
			this.cColReportMode = new Divelements.SandGrid.GridColumn();
			this.cColReportCode = new Divelements.SandGrid.Specialized.GridIntegerColumn();
			this.cColReportName = new Divelements.SandGrid.GridColumn();
			this.cColReportRange = new Divelements.SandGrid.GridColumn();
			this.cColReceiveTime = new Divelements.SandGrid.Specialized.GridDateTimeColumn();
			this.cColStatus = new Divelements.SandGrid.GridColumn();
			this.cReportsGridLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.cReportTypeLabel = new System.Windows.Forms.Label();
			this.cHeader2 = new System.Windows.Forms.TextBox();
			this.cHeader1 = new System.Windows.Forms.TextBox();
			this.cHeaderLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.cSeriesGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// cInsertSeriesX
			// 
			resources.ApplyResources(this.cInsertSeriesX, "cInsertSeriesX");
			this.cInsertSeriesX.Name = "cInsertSeriesX";
			this.cInsertSeriesX.UseVisualStyleBackColor = true;
			this.cInsertSeriesX.Click += new System.EventHandler(this.cInsertSeriesX_Click);
			// 
			// cDeleteSeries
			// 
			resources.ApplyResources(this.cDeleteSeries, "cDeleteSeries");
			this.cDeleteSeries.Name = "cDeleteSeries";
			this.cDeleteSeries.UseVisualStyleBackColor = true;
			this.cDeleteSeries.Click += new System.EventHandler(this.cDeleteSeries_Click);
			// 
			// cSeriesGridView
			// 
			this.cSeriesGridView.AllowUserToAddRows = false;
			this.cSeriesGridView.AllowUserToDeleteRows = false;
			resources.ApplyResources(this.cSeriesGridView, "cSeriesGridView");
			this.cSeriesGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
			this.cSeriesGridView.BackgroundColor = System.Drawing.SystemColors.Window;
			this.cSeriesGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.cSeriesGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cModeColumn,
            this.cNameColumn});
			this.cSeriesGridView.GridColor = System.Drawing.SystemColors.AppWorkspace;
			this.cSeriesGridView.MultiSelect = false;
			this.cSeriesGridView.Name = "cSeriesGridView";
			this.cSeriesGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.cSeriesGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.cSeriesGridView_RowEnter);
			this.cSeriesGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.cSeriesGridView_CellValidating);
			this.cSeriesGridView.SelectionChanged += new System.EventHandler(this.cSeriesGridView_SelectionChanged);
			// 
			// cModeColumn
			// 
			this.cModeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.cModeColumn.DefaultCellStyle = dataGridViewCellStyle1;
			resources.ApplyResources(this.cModeColumn, "cModeColumn");
			this.cModeColumn.Name = "cModeColumn";
			this.cModeColumn.ReadOnly = true;
			this.cModeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// cNameColumn
			// 
			this.cNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.cNameColumn, "cNameColumn");
			this.cNameColumn.Name = "cNameColumn";
			// 
			// cChainsLabel
			// 
			resources.ApplyResources(this.cChainsLabel, "cChainsLabel");
			this.cChainsLabel.Name = "cChainsLabel";
			// 
			// cInsertSeriesZ
			// 
			resources.ApplyResources(this.cInsertSeriesZ, "cInsertSeriesZ");
			this.cInsertSeriesZ.Name = "cInsertSeriesZ";
			this.cInsertSeriesZ.UseVisualStyleBackColor = true;
			this.cInsertSeriesZ.Click += new System.EventHandler(this.cInsertSeriesZ_Click);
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
			// cReportsGrid
			// 
			this.cReportsGrid.AllowMultipleSelection = false;
			resources.ApplyResources(this.cReportsGrid, "cReportsGrid");
			this.cReportsGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
			this.cReportsGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.cColStatusImage,
            this.cColWksName,
            this.cColBusinessDate,
            this.cColSequence,
            this.cColReportMode,
            this.cColReportCode,
            this.cColReportName,
            this.cColReportRange,
            this.cColReceiveTime,
            this.cColStatus});
			this.cReportsGrid.Name = "cReportsGrid";
			this.cReportsGrid.NullRepresentation = "-";
			this.cReportsGrid.Renderer = windowsXPRenderer1;
			this.cReportsGrid.RowHighlightType = Divelements.SandGrid.RowHighlightType.RowSelector;
			this.cReportsGrid.SelectionChanged += new Divelements.SandGrid.SelectionChangedEventHandler(this.cReportsGrid_SelectionChanged);
			// 
			// cColStatusImage
			// 
			this.cColStatusImage.MinimumWidth = 24;
			this.cColStatusImage.Width = 24;
			// 
			// cColWksName
			// 
			resources.ApplyResources(this.cColWksName, "cColWksName");
			this.cColWksName.Visible = false;
			// 
			// cColBusinessDate
			// 
			this.cColBusinessDate.DataFormatString = "{0:d}";
			resources.ApplyResources(this.cColBusinessDate, "cColBusinessDate");
			this.cColBusinessDate.Visible = false;
			this.cColBusinessDate.Width = 70;
			// 
			// cColSequence
			// 
			resources.ApplyResources(this.cColSequence, "cColSequence");
			this.cColSequence.HorizontalAlignment = System.Drawing.StringAlignment.Far;
			this.cColSequence.Visible = false;
			this.cColSequence.Width = 30;
			// 
			// cColReportMode
			// 
			resources.ApplyResources(this.cColReportMode, "cColReportMode");
			this.cColReportMode.HorizontalAlignment = System.Drawing.StringAlignment.Center;
			this.cColReportMode.Width = 30;
			// 
			// cColReportCode
			// 
			resources.ApplyResources(this.cColReportCode, "cColReportCode");
			this.cColReportCode.HorizontalAlignment = System.Drawing.StringAlignment.Far;
			this.cColReportCode.Width = 42;
			// 
			// cColReportName
			// 
			resources.ApplyResources(this.cColReportName, "cColReportName");
			this.cColReportName.Width = 180;
			// 
			// cColReportRange
			// 
			resources.ApplyResources(this.cColReportRange, "cColReportRange");
			this.cColReportRange.Width = 80;
			// 
			// cColReceiveTime
			// 
			this.cColReceiveTime.DataFormatString = "{0:G}";
			resources.ApplyResources(this.cColReceiveTime, "cColReceiveTime");
			this.cColReceiveTime.Visible = false;
			this.cColReceiveTime.Width = 116;
			// 
			// cColStatus
			// 
			resources.ApplyResources(this.cColStatus, "cColStatus");
			this.cColStatus.Visible = false;
			// 
			// cReportsGridLabel
			// 
			resources.ApplyResources(this.cReportsGridLabel, "cReportsGridLabel");
			this.cReportsGridLabel.BackColor = System.Drawing.Color.Transparent;
			this.cReportsGridLabel.Name = "cReportsGridLabel";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// cReportTypeLabel
			// 
			resources.ApplyResources(this.cReportTypeLabel, "cReportTypeLabel");
			this.cReportTypeLabel.BackColor = System.Drawing.Color.Transparent;
			this.cReportTypeLabel.Name = "cReportTypeLabel";
			// 
			// cHeader2
			// 
			resources.ApplyResources(this.cHeader2, "cHeader2");
			this.cHeader2.Name = "cHeader2";
			this.cHeader2.TextChanged += new System.EventHandler(this.cHeader2_TextChanged);
			// 
			// cHeader1
			// 
			resources.ApplyResources(this.cHeader1, "cHeader1");
			this.cHeader1.Name = "cHeader1";
			this.cHeader1.TextChanged += new System.EventHandler(this.cHeader1_TextChanged);
			// 
			// cHeaderLabel
			// 
			resources.ApplyResources(this.cHeaderLabel, "cHeaderLabel");
			this.cHeaderLabel.BackColor = System.Drawing.Color.Transparent;
			this.cHeaderLabel.Name = "cHeaderLabel";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cHeader2);
			this.Controls.Add(this.cHeader1);
			this.Controls.Add(this.cHeaderLabel);
			this.Controls.Add(this.cReportTypeLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.cDelete);
			this.Controls.Add(this.cMoveDown);
			this.Controls.Add(this.cMoveUp);
			this.Controls.Add(this.cReportsGrid);
			this.Controls.Add(this.cReportsGridLabel);
			this.Controls.Add(this.cInsertSeriesZ);
			this.Controls.Add(this.cInsertSeriesX);
			this.Controls.Add(this.cDeleteSeries);
			this.Controls.Add(this.cSeriesGridView);
			this.Controls.Add(this.cChainsLabel);
			this.Name = "SeriesEditor";
			((System.ComponentModel.ISupportInitialize)(this.cSeriesGridView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// One selector instance is owned by this editor; it is placed in the shared task tweaker
		/// panel and is both the source of new report parameters and the view of the selected
		/// report's settings.
		/// </summary>
		private ReportSelector		cTweaker = new ReportSelector();
		private string				_seriesFolder; // holds the directory where the series live
		private string				_seriesName; // holds the name of the actual selected series
		private string				_seriesMode; // holds the mode of the actual selected series
		private string				_seriesHeader1; // holds the first header line of the actual selected series
		private string				_seriesHeader2; // holds the second header line of the actual selected series
		/// <summary>
		/// Set while a move or delete changes the selection step by step, so the SelectionChanged
		/// events in between do not set the buttons from a half-finished state; UpdateUi runs once
		/// afterwards.
		/// </summary>
		private bool				_skipUpdateUi;

		/// <summary>
		/// Constructor
		/// </summary>
		public SeriesEditor()
		{
			InitializeComponent();

			// add the report selector to the task tweaker
			cTweaker.SetReportDataType(ReportDataType.Receipt);
			// Before any series is entered the selector offers plain receipt reports; RowEnter
			// later switches it to the end-of-day or intermediate type.
			cTweaker.ReportsSelected += new ReportsSelectedEventHandler(cTweaker_ReportsSelected);
			World.View.cTaskTweaker.Controls.Add(cTweaker);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// remove the selector from the task tweaker
				if (cTweaker != null)
				{
					// The selector lives in a panel owned by the main view, so it must be removed
					// and unsubscribed here or the panel would keep it and its handler alive after
					// this editor is gone.
					World.View.cTaskTweaker.Controls.Remove(cTweaker);
					cTweaker.ReportsSelected -= new ReportsSelectedEventHandler(cTweaker_ReportsSelected);
					cTweaker.Dispose();
					cTweaker = null;
				}
				
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}		

		#region IActivate Members

		public void Activate()
		{
			// Runs each time the editor is shown; the series grid is only read from disk the first
			// time, because UpdateSeriesGridAndView returns early once rows exist.
			Parent.Text = Properties.Resources.strSeriesEditorTitle;

			// select own tweaker and fill it with report selection
			World.View.SelectTweaker(cTweaker);

			// read series files and fill list
			UpdateSeriesGridAndView();
		}

		public void DeActivate()
		{
			// The selector stays in the shared panel and is only hidden, so the next Activate can
			// show it again through SelectTweaker.
			cTweaker.Hide();
		}

		#endregion
		
		/// <summary>
		/// inserts a new X-Report
		/// </summary>
		private void cInsertSeriesX_Click(object sender, EventArgs e)
		{
			// While the scheduler is active, every change in this editor needs the reports
			// permission; without it the click only logs a warning and nothing changes.
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}

			// The new row gets an empty name and goes straight into edit mode; no file exists
			// until CellValidating accepts a name and writes one.
			int rowId = cSeriesGridView.Rows.Add("X", "");
			cSeriesGridView.CurrentCell = cSeriesGridView.Rows[rowId].Cells[1];
			cSeriesGridView.BeginEdit(true);
		}

		/// <summary>
		/// inserts a new Z-Report
		/// </summary>
		private void cInsertSeriesZ_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}

			int rowId = cSeriesGridView.Rows.Add("Z", "");
			cSeriesGridView.CurrentCell = cSeriesGridView.Rows[rowId].Cells[1];
			cSeriesGridView.BeginEdit(true);
		}

		/// <summary>
		/// deletes a Report Series
		/// </summary>
		private void cDeleteSeries_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}

			// The selected rows are copied into a queue first, because removing rows while looping
			// over SelectedRows would change that collection during the loop.
			Queue<DataGridViewRow> rowsToDelete = new Queue<DataGridViewRow>();
			foreach (DataGridViewRow row in cSeriesGridView.SelectedRows)
			{
				rowsToDelete.Enqueue(row);
			}  
	
			while (rowsToDelete.Count > 0)
			{
				try
				{
					// Each series is deleted inside its own try block, so one failure is logged
					// and the rest still go; since the row is removed only after File.Delete
					// succeeds, a series whose file could not be deleted stays in the list.
					DataGridViewRow row = rowsToDelete.Dequeue();
					string rep = row.Cells[0].Value.ToString();
					string ser = row.Cells[1].Value.ToString();
					string ext = (rep == "Z" ? ".rsz" : ".rsx");
					File.Delete(_seriesFolder + ser + ext);
					cSeriesGridView.Rows.Remove(row);
				}
				catch (Exception ex)
				{
					Log.Exception(ex);
				}
			}
			try
			{
				// save the sequence of all series in a file
				List<string> list = new List<string>();
				// series.xml is written again from the remaining rows in grid order, e.g. rows X
				// "Daily" and Z "Close" give the entries Daily.rsx and Close.rsz.
				foreach (DataGridViewRow row in cSeriesGridView.Rows)
				{
					string rep = row.Cells[0].Value.ToString();
					string ser = row.Cells[1].Value.ToString();
					string ext = (rep == "Z" ? ".rsz" : ".rsx");
					string fn = ser + ext;
					list.Add(fn);
				}
				XmlFileSerializer.Serialize(list, typeof(List<string>), _seriesFolder + "series.xml");
			}
			catch (Exception ex)
			{
				Log.Exception(ex);
			}

			// When the last series is gone no row is left to enter, so the reports of the deleted
			// series are cleared by hand.
			if (cSeriesGridView.Rows.Count == 0)
			{
				cReportsGrid.Rows.Clear();
			}
			cSeriesGridView.Focus();
		}

		/// <summary>
		/// Update the buttons
		/// </summary>
		private void cSeriesGridView_SelectionChanged(object sender, EventArgs e)
		{
			bool selected = cSeriesGridView.SelectedRows.Count > 0;
			cDeleteSeries.Enabled = selected;

			// With no series selected, the selector falls back to plain receipt data (not while Mono clears the selection of the current row in between).
			if (!selected && cSeriesGridView.CurrentRow == null)
			{
				cTweaker.SetReportDataType(ReportDataType.Receipt);
			}

		}

		/// <summary>
		/// reads the Report Series and fill the list
		/// </summary>
		private void UpdateSeriesGridAndView()
		{
			// A grid that already has rows is taken as loaded, so switching back to this editor
			// keeps the rows and their order as they are.
			if (cSeriesGridView.Rows.Count > 0)
			{
				return;
			}

			// Paths below are built by plain string concatenation, so this setting must already
			// end with a directory separator.
			_seriesFolder = World.Settings.ReportSettingsPath;
			if (!Directory.Exists(_seriesFolder))
			{
				return;
			}

			string seriesFileName = _seriesFolder + "series.xml";
			if (File.Exists(seriesFileName))
			{
				// series.xml fixes the order; entries whose file no longer exists are skipped
				// without being removed from the list.
				List<string> list = (List<string>)XmlFileSerializer.Deserialize(typeof(List<string>), seriesFileName);
				for (int i = 0; i < list.Count; i++ )
				{
					string path = _seriesFolder + list[i];
					if (File.Exists(path))
					{
						string rep = "X";
						string ser = Path.GetFileNameWithoutExtension(path);
						// The mode comes from the extension, e.g. Close.rsz gives Z and Daily.rsx
						// gives X; any other extension that matches the pattern counts as X.
						if (Path.GetExtension(path).EndsWith("z"))
						{
							rep = "Z";
						}
						cSeriesGridView.Rows.Add(rep, ser);
					}
				}
			}
			else
			{
				// Without series.xml every file matching *.rs? is listed in the order the
				// directory returns them.
				string[] seriesList = Directory.GetFiles(_seriesFolder, "*.rs?", SearchOption.TopDirectoryOnly);
				foreach (string path in seriesList)
				{
					string rep = "X";
					string ser = Path.GetFileNameWithoutExtension(path);
					if (Path.GetExtension(path).EndsWith("z"))
					{
						rep = "Z";
					}
					cSeriesGridView.Rows.Add(rep, ser);
				}
			}
		}

		private void SaveSeriesFile()
		{
			// Writes every report row of the grid, in grid order, to the selected series file and
			// overwrites what was there; an empty grid writes an empty list.
			string ext = (_seriesMode == "Z" ? ".rsz" : ".rsx");
			string seriesFile = _seriesFolder + _seriesName + ext;
			int seq = 1;

			List<ReportGeneratorParams> rptParams = new List<ReportGeneratorParams>();
			foreach (ReportGridRow row in cReportsGrid.Rows)
			{
				// The row's own parameter object is changed in place: both header lines are copied
				// into every report, and sequence numbers are given again from 1, so three rows
				// get 1, 2 and 3 after any move or delete.
				row.RptParam.Header1 = _seriesHeader1;
				row.RptParam.Header2 = _seriesHeader2;
				row.RptParam.SequenceNumber = seq++;
				rptParams.Add(row.RptParam);
			}

			XmlFileSerializer.Serialize(rptParams, typeof(List<ReportGeneratorParams>), seriesFile);
		}

		/// <summary>
		/// read a report series file and create a ReportGridRow
		/// </summary>
		private void cSeriesGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
		{
			// Mono raises RowEnter for the first row inside Rows.Add, before its cells hold the values: run again once they do
			if (cSeriesGridView.Rows[e.RowIndex].Cells[0].Value == null) { BeginInvoke(new DataGridViewCellEventHandler(cSeriesGridView_RowEnter), sender, e); return; }
			// A new row's name cell may still be null, which gives an empty series name;
			// CellValidating then creates the file once a name is accepted.
			object val = cSeriesGridView.Rows[e.RowIndex].Cells[1].Value;
			_seriesName = val == null ? string.Empty : val.ToString();
			_seriesMode = cSeriesGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
			cReportTypeLabel.Text = _seriesMode;
			// clear report rows
			cReportsGrid.Rows.Clear();
			// The header fields are set before the text boxes, so the TextChanged handlers see
			// equal values and return without saving a half-loaded series.
			_seriesHeader1 = string.Empty;
			_seriesHeader2 = string.Empty;
			cHeader1.Text = _seriesHeader1;
			cHeader2.Text = _seriesHeader2;
			// Z series use end-of-day receipt data and all others intermediate receipt data; the
			// selector is switched before any report of the series is loaded.
			ReportDataType reportDataType = _seriesMode == "Z" ? ReportDataType.ReceiptEod : ReportDataType.ReceiptInter;
			cTweaker.SetReportDataType(reportDataType);
			string ext = (_seriesMode == "Z" ? ".rsz" : ".rsx");
			string path = _seriesFolder + _seriesName + ext;

			if (!File.Exists(path))
			{
				return;
			}			

			List<ReportGeneratorParams> rptParams = (List<ReportGeneratorParams>)XmlFileSerializer.Deserialize(typeof(List<ReportGeneratorParams>), path);
			foreach (ReportGeneratorParams rptParam in rptParams)
			{
				ReportGridRow row = new ReportGridRow(rptParam);
				// Every report carries both header lines, and the values of the last report in the
				// file are the ones shown.
				_seriesHeader1 = rptParam.Header1;
				_seriesHeader2 = rptParam.Header2;
				cReportsGrid.Rows.Add(row);
				cHeader1.Text = _seriesHeader1;
				cHeader2.Text = _seriesHeader2;
			}
		}

		/// <summary>
		/// checks if the name of the series is entered
		/// </summary>
		private void cSeriesGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
		{
			// skip "series mode" cell validation, because its always not empty
			if (e.ColumnIndex != 1)
			{
				return; 
			}

			// Only the name column is checked; an empty name cancels the edit and keeps the cell
			// in edit mode.
			if (e.FormattedValue.ToString().Length == 0)
			{
				Log.Information(Properties.Resources.strSeriesEditorNameNeeded);
				e.Cancel = true;
			}
			else
			{
				string val = e.FormattedValue.ToString();
				List<string> list = new List<string>();

				// One pass does two jobs: it rejects a name already used by another row of the
				// same mode, and it builds the new series.xml list with the edited name in place
				// of the current row's old name.
				foreach (DataGridViewRow row in cSeriesGridView.Rows)
				{
					string rep = row.Cells[0].Value.ToString();
					string ser = row.Cells[1].Value.ToString();
					string ext = (rep == "Z" ? ".rsz" : ".rsx");
					string fn = ser + ext;

					if (row != cSeriesGridView.CurrentRow)
					{
						// Both modes may share a name because their files differ by extension,
						// e.g. X "Daily" and Z "Daily" map to Daily.rsx and Daily.rsz.
						if ((rep == _seriesMode) && (ser == val))
						{
							Log.Information(Properties.Resources.strSeriesEditorUniqueNameNeeded);
							e.Cancel = true;
							return;
						}
					}
					else
					{
						fn = val + ext;
					}

					list.Add(fn);
				}

				// The file name check comes after the scan, so a duplicate is reported before an
				// invalid name.
				if (IoNames.IsInvalidFileName(val))
				{
					Log.Information(Properties.Resources.strSeriesEditorValidFileNameNeeded);
					e.Cancel = true;
				}
				else
				{
					// An unchanged name writes nothing; a new name renames the existing file, or,
					// for a newly inserted row whose old path does not exist, creates the file
					// from the current reports grid.
					if (_seriesName != val)
					{
						string ext = (_seriesMode == "Z" ? ".rsz" : ".rsx");
						string seriesFile = _seriesFolder + _seriesName + ext; //old filename

						try
						{
							if (File.Exists(seriesFile))
							{
								File.Move(seriesFile, _seriesFolder + val + ext);
								_seriesName = val;
							}
							else
							{
								_seriesName = val;
								SaveSeriesFile();
							}
							//new order file
							XmlFileSerializer.Serialize(list, typeof(List<string>), _seriesFolder + "series.xml");
						}
						catch (Exception ex)
						{
							Log.Exception(ex);
						}
					}
				}
			}
		}

		/// <summary>
		/// update the Report series list with new reports
		/// </summary>
		private void cTweaker_ReportsSelected(object sender, ReportsSelectedEventArgs e)
		{
			// A change with exactly one report selected updates that report in place: only the
			// generator type, the range and the zero-skip flag are copied, so the headers, data
			// type and sequence number stay as they are.
			if (e.Change && cReportsGrid.SelectedElementCount == 1)
			{
				// hack to simply update the only 1 selected report
				ReportGridRow selRow = cReportsGrid.SelectedElements[0] as ReportGridRow;
				ReportGeneratorParams selPar = e.RptParams[0];
				ReportGeneratorParams rowPar = selRow.RptParam;
				rowPar.RptGeneratorType = selPar.RptGeneratorType;
				rowPar.RptFrom = selPar.RptFrom;
				rowPar.RptTo = selPar.RptTo;
				rowPar.RptZeroSkip = selPar.RptZeroSkip;
				selRow.Update();
				SaveSeriesFile();
			}
			else
			{
				// Otherwise the picked reports are added at the end; the old selection is captured
				// first so it can be cleared after the new rows are selected.
				Divelements.SandGrid.GridElement[] selectedRows = cReportsGrid.SelectedElements.ToArray();

				ReportGridRow[] rows = new ReportGridRow[e.RptParams.Count];
				int rowCount = 0;
				foreach (ReportGeneratorParams rpt in e.RptParams)
				{
					// Fresh parameter objects are made, so the grid never shares objects with the
					// selector, and their data type follows the series mode.
					ReportGeneratorParams par = new ReportGeneratorParams();
					par.RptGeneratorType = rpt.RptGeneratorType;
					par.RptFrom = rpt.RptFrom;
					par.RptTo = rpt.RptTo;
					par.RptZeroSkip = rpt.RptZeroSkip;
					par.RptDataType = _seriesMode == "Z" ? ReportDataType.ReceiptEod : ReportDataType.ReceiptInter;
					rows[rowCount++] = new ReportGridRow(par);
				}
				cReportsGrid.Rows.AddRange(rows);

				// select the new rows
				for (rowCount--; rowCount >= 0; rowCount--)
				{
					// The loop goes from the last new row to the first, so the final EnsureVisible
					// scrolls to the first added report.
					rows[rowCount].Selected = true;
					rows[rowCount].EnsureVisible();
				}

				// deselect the previouse selected rows
				for (rowCount = 0; rowCount < selectedRows.Length; rowCount++)
				{
					selectedRows[rowCount].Selected = false;
				}

				SaveSeriesFile();
			}
		}

		/// <summary>
		/// update the Ui when row selection changes
		/// </summary>
		private void cReportsGrid_SelectionChanged(object sender, Divelements.SandGrid.SelectionChangedEventArgs e)
		{
			// With a single selection the selector is loaded with that report's parameters, so a
			// later change from the selector applies to it.
			UpdateUi();

			// find the ReportSelector and initializes it with the selected report
			if (e.Grid.SelectedElementCount == 1)
			{
				ReportGridRow row = e.Grid.SelectedElements[0] as ReportGridRow;
				cTweaker.SelectReport(row.RptParam);
			}			
		}

		/// <summary>
		/// enables/disables buttons
		/// </summary>
		private void UpdateUi()
		{
			if (_skipUpdateUi == true)
			{
				return;
			}

			bool upEnabled = false, downEnabled = false, deleteEnabled = false;

			// Delete needs exactly one selected report; up needs it not to be first and down needs
			// it not to be last, e.g. in three rows the middle one enables both moves.
			if (cReportsGrid.SelectedElementCount == 1)
			{
				deleteEnabled = true;

				ReportGridRow row = cReportsGrid.SelectedElements[0] as ReportGridRow;
				if (row.Index > 0)
				{
					upEnabled = true;
				}

				if (row.Index != cReportsGrid.Rows.Count - 1)
				{
					downEnabled = true;
				}
			}

			cDelete.Enabled = deleteEnabled;
			cMoveUp.Enabled = upEnabled;
			cMoveDown.Enabled = downEnabled;
		}

		private void cHeader1_TextChanged(object sender, EventArgs e)
		{
			// The comparison stops a save when the text is set from code to a value already held,
			// as RowEnter does while loading.
			if (_seriesHeader1 == cHeader1.Text)
			{
				return;
			}
			_seriesHeader1 = cHeader1.Text;
			SaveSeriesFile();
		}

		private void cHeader2_TextChanged(object sender, EventArgs e)
		{
			if (_seriesHeader2 == cHeader2.Text)
			{
				return;
			}
			_seriesHeader2 = cHeader2.Text;
			SaveSeriesFile();
		}

		/// <summary>
		/// moves the current report up in list
		/// </summary>
		private void cMoveUp_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}

			_skipUpdateUi = true;

			// Runs only with one selected row that is not the first, which UpdateUi ensures by
			// enabling the button.
			ReportGridRow row = (ReportGridRow)cReportsGrid.SelectedElements[0];
			ReportGridRow prevRow = (ReportGridRow)cReportsGrid.Rows[row.Index - 1];
			ReportGeneratorParams par = row.RptParam;
			// The parameter objects are swapped between the two rows while the rows stay where
			// they are; the selection then follows the moved report to the row above.
			row.RptParam = prevRow.RptParam;
			prevRow.RptParam = par;
			row.Selected = false;
			prevRow.Selected = true;
			cReportsGrid.FocusedElement = prevRow;
			cReportsGrid.Focus();
			// Saving numbers the reports again in their new order.
			SaveSeriesFile();
			
			_skipUpdateUi = false;
			UpdateUi();
		}

		/// <summary>
		/// moves the current report down in list
		/// </summary>
		private void cMoveDown_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}

			_skipUpdateUi = true;

			ReportGridRow row = (ReportGridRow)cReportsGrid.SelectedElements[0];
			// Mirrors the move up with the row below; UpdateUi enables this button only when the
			// selected row is not the last.
			ReportGridRow nextRow = (ReportGridRow)cReportsGrid.Rows[row.Index + 1];
			ReportGeneratorParams par = row.RptParam;
			row.RptParam = nextRow.RptParam;
			nextRow.RptParam = par;
			row.Selected = false;
			nextRow.Selected = true;
			cReportsGrid.FocusedElement = nextRow;
			cReportsGrid.Focus();
			SaveSeriesFile();

			_skipUpdateUi = false;
			UpdateUi();
		}

		/// <summary>
		/// delete the selected report row
		/// </summary>
		private void cDelete_Click(object sender, EventArgs e)
		{
			if (Scheduler.Activ && !PasswordManager.ReportsGranted())
			{
				Log.Warning(Properties.Resources.strNoModulPermission);
				return;
			}
			_skipUpdateUi = true;

			ReportGridRow row = (ReportGridRow)cReportsGrid.SelectedElements[0];
			cReportsGrid.Rows.Remove(row);
			// The index read from the removed row is the position to select next; when it equals
			// the new count it moves back one, e.g. deleting the third of three rows selects the
			// new second row, and -1 leaves nothing selected.
			int index = row.Index;
			if (index == cReportsGrid.Rows.Count)
			{
				index--;
			}
			if (index != -1)
			{
				cReportsGrid.Rows[index].Selected = true;
				cReportsGrid.FocusedElement = cReportsGrid.Rows[index];
				cReportsGrid.Focus();
			}
			// The series file is written again without the removed report, and the reports left
			// are numbered again from 1.
			SaveSeriesFile();

			_skipUpdateUi = false;
			UpdateUi();
		}
	}
}
