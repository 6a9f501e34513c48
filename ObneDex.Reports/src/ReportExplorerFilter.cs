/*
 * Offers the filter choices for reports (store, start and end date, and report mode X, Z or both)
 * and passes them on through the PeriodSelected event when Übernehmen is clicked. The constructor
 * restores the last choices from World.Settings.DefaultStore. Any saved date outside the pickers'
 * range is replaced by the current date passed through DateTimeUtil.StrokeZero. The two date
 * pickers keep start no later than end by moving each other. The store list puts "Alle..." at
 * position 0, so store indexes are shifted by one: the saved StoreIndex plus one is shown, and the
 * selected position minus one is reported, giving -1 for all stores.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

using Cis;
using Cis.Windows.Forms;

using ObneDex;

namespace ObneDex.Reports
{

	#region ReportExplorerFilter Class
	/// <summary>
	/// Beschreibt die Benutzersteuerelemente welche die verschiedenen Filter-
	/// kriterien zum Herausfiltern der Daten anbietet.
	/// </summary>
	public class ReportExplorerFilter : UserControl
	{

		#region Felder
		/// <summary>
		/// In <i>_settingsPresenter</i> wird die Referenz auf den Settings-Presenter des
		/// Moduls vorgehalten.
		/// </summary>
		SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;
		#endregion


		#region Eigenschaften
		/// <summary>
		/// Tritt ein nachdem das <i>Übernehmen</i>-Button geklickt wurde.
		/// </summary>
		public event ReportFilterApplyEventHandler PeriodSelected;
		#endregion


		#region Initialisierung
		/// <summary>
		/// Initialisiert das Objekt und stellt das aktuell eingestellte, bzw. als
		/// Default-Wert des Moduls gespeicherte Filter als Anfangswert ein.
		///
		/// <note type="important">
		/// Somit erscheint das zuletzt gewählte Filterkriterium zum Einblenden
		/// der Stammdaten immer bereits voreingestellt.
		/// </note>
		/// </summary>
		public ReportExplorerFilter()
		{
			// Must run first, because every following line uses controls created there.
			InitializeComponent();
			this.Dock = DockStyle.Fill;
			RefreshStoreFilter();

			// Any saved mode other than X or Z, XZ included, selects the "X und Z" button.
			if (World.Settings.DefaultStore.FilterReportMode == ReportMode.X)
			{
				cReportModeX.Checked = true;
			}
			else if (World.Settings.DefaultStore.FilterReportMode == ReportMode.Z)
			{
				cReportModeZ.Checked = true;
			}
			else
			{
				cReportModeXZ.Checked = true;
			}

			// A DateTimePicker throws when Value lies outside MinDate..MaxDate, so out-of-range
			// saved starts are replaced before assignment.
			if (World.Settings.DefaultStore.FilterPeriodStart < cPeriodStart.MinDate)
			{
				World.Settings.DefaultStore.FilterPeriodStart = DateTimeUtil.StrokeZero(DateTime.Now);
			}
			if (World.Settings.DefaultStore.FilterPeriodStart > cPeriodStart.MaxDate)
			{
				World.Settings.DefaultStore.FilterPeriodStart = DateTimeUtil.StrokeZero(DateTime.Now);
			}

			// Assigning the start fires cPeriodStart_ValueChanged, which may raise the end picker
			// to this date before the saved end is applied below.
			cPeriodStart.Value = World.Settings.DefaultStore.FilterPeriodStart;
			// The end is kept the same way, so the list and the shown period agree from the start.
			if (World.Settings.DefaultStore.FilterPeriodEnd < cPeriodStart.Value || World.Settings.DefaultStore.FilterPeriodEnd > cPeriodEnd.MaxDate)
			{
				World.Settings.DefaultStore.FilterPeriodEnd = DateTimeUtil.StrokeZero(DateTime.Now);
			}
			cPeriodEnd.Value = World.Settings.DefaultStore.FilterPeriodEnd;
		}
		/// <summary>
		/// Erneuert die Auswahlliste mit den im Filial-Werksatz gelisteten Filialen.
		/// </summary>
		public void RefreshStoreFilter()
		{
			// Any exception is logged and swallowed, so the control is still constructed.
			try
			{
				this.cStoreComboBox.BeginUpdate();
				this.cStoreComboBox.Items.Clear();
				// Entry 0 stands for all stores, so each store appears at its presenter index plus
				// one.
				this.cStoreComboBox.Items.Add("Alle...");
				this.cStoreComboBox.SelectedIndex = 0;

				for (int i = 0; i < _settingsPresenter.Items.Count; i++)
				{
					SettingsItem storeItem = _settingsPresenter.Items[i];
					this.cStoreComboBox.Items.Add(storeItem.StoreName);
				}

				// Example: StoreIndex -1 maps to 0 ("Alle..."), and StoreIndex 2 maps to entry 3,
				// the third store. An index outside the list keeps "Alle..." selected from above.
				int index = World.Settings.DefaultStore.StoreIndex + 1;

				if ((index >= 0) && (index < this.cStoreComboBox.Items.Count))
				{
					this.cStoreComboBox.SelectedIndex = index;
				}
				this.cStoreComboBox.EndUpdate();
			}
			catch (Exception e)
			{
				Log.Error(e);
			}
		}

		#region Designer generierter Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cPeriodStart = new System.Windows.Forms.DateTimePicker();
			this.cPeriodStartLabel = new System.Windows.Forms.Label();
			this.cPeriodOfTimeGroup = new System.Windows.Forms.GroupBox();
			this.cPeriodEnd = new System.Windows.Forms.DateTimePicker();
			this.cPeriodEndLabel = new System.Windows.Forms.Label();
			this.cApply = new System.Windows.Forms.Button();
			this.cReportModeGroup = new System.Windows.Forms.GroupBox();
			this.cReportModeXZ = new System.Windows.Forms.RadioButton();
			this.cReportModeZ = new System.Windows.Forms.RadioButton();
			this.cReportModeX = new System.Windows.Forms.RadioButton();
			this.cStoreGroupBox = new System.Windows.Forms.GroupBox();
			this.cStoreComboBox = new System.Windows.Forms.ComboBox();
			this.cPeriodOfTimeGroup.SuspendLayout();
			this.cReportModeGroup.SuspendLayout();
			this.cStoreGroupBox.SuspendLayout();
			this.SuspendLayout();
			//
			// cPeriodStart
			//
			this.cPeriodStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.cPeriodStart.Location = new System.Drawing.Point(52, 23);
			this.cPeriodStart.Name = "cPeriodStart";
			this.cPeriodStart.Size = new System.Drawing.Size(90, 20);
			this.cPeriodStart.TabIndex = 1;
			this.cPeriodStart.ValueChanged += new System.EventHandler(this.cPeriodStart_ValueChanged);
			//
			// cPeriodStartLabel
			//
			this.cPeriodStartLabel.AutoSize = true;
			this.cPeriodStartLabel.Location = new System.Drawing.Point(9, 25);
			this.cPeriodStartLabel.Name = "cPeriodStartLabel";
			this.cPeriodStartLabel.Size = new System.Drawing.Size(43, 13);
			this.cPeriodStartLabel.TabIndex = 0;
			this.cPeriodStartLabel.Text = "Beginn:";
			//
			// cPeriodOfTimeGroup
			//
			this.cPeriodOfTimeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cPeriodOfTimeGroup.BackColor = System.Drawing.Color.Transparent;
			this.cPeriodOfTimeGroup.Controls.Add(this.cPeriodEnd);
			this.cPeriodOfTimeGroup.Controls.Add(this.cPeriodEndLabel);
			this.cPeriodOfTimeGroup.Controls.Add(this.cPeriodStart);
			this.cPeriodOfTimeGroup.Controls.Add(this.cPeriodStartLabel);
			this.cPeriodOfTimeGroup.Location = new System.Drawing.Point(3, 68);
			this.cPeriodOfTimeGroup.Name = "cPeriodOfTimeGroup";
			this.cPeriodOfTimeGroup.Size = new System.Drawing.Size(150, 82);
			this.cPeriodOfTimeGroup.TabIndex = 1;
			this.cPeriodOfTimeGroup.TabStop = false;
			this.cPeriodOfTimeGroup.Text = "Zeitraum";
			//
			// cPeriodEnd
			//
			this.cPeriodEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.cPeriodEnd.Location = new System.Drawing.Point(52, 50);
			this.cPeriodEnd.Name = "cPeriodEnd";
			this.cPeriodEnd.Size = new System.Drawing.Size(90, 20);
			this.cPeriodEnd.TabIndex = 3;
			this.cPeriodEnd.ValueChanged += new System.EventHandler(this.cPeriodEnd_ValueChanged);
			//
			// cPeriodEndLabel
			//
			this.cPeriodEndLabel.AutoSize = true;
			this.cPeriodEndLabel.Location = new System.Drawing.Point(9, 52);
			this.cPeriodEndLabel.Name = "cPeriodEndLabel";
			this.cPeriodEndLabel.Size = new System.Drawing.Size(35, 13);
			this.cPeriodEndLabel.TabIndex = 2;
			this.cPeriodEndLabel.Text = "Ende:";
			//
			// cApply
			//
			this.cApply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cApply.Location = new System.Drawing.Point(23, 344);
			this.cApply.Name = "cApply";
			this.cApply.Size = new System.Drawing.Size(111, 23);
			this.cApply.TabIndex = 3;
			this.cApply.Text = "Übernehmen";
			this.cApply.UseVisualStyleBackColor = true;
			this.cApply.Click += new System.EventHandler(this.cApply_Click);
			//
			// cReportModeGroup
			//
			this.cReportModeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cReportModeGroup.BackColor = System.Drawing.Color.Transparent;
			this.cReportModeGroup.Controls.Add(this.cReportModeXZ);
			this.cReportModeGroup.Controls.Add(this.cReportModeZ);
			this.cReportModeGroup.Controls.Add(this.cReportModeX);
			this.cReportModeGroup.Location = new System.Drawing.Point(3, 156);
			this.cReportModeGroup.Name = "cReportModeGroup";
			this.cReportModeGroup.Size = new System.Drawing.Size(149, 88);
			this.cReportModeGroup.TabIndex = 2;
			this.cReportModeGroup.TabStop = false;
			this.cReportModeGroup.Text = "Berichtsart";
			//
			// cReportModeXZ
			//
			this.cReportModeXZ.AutoSize = true;
			this.cReportModeXZ.Checked = true;
			this.cReportModeXZ.Location = new System.Drawing.Point(12, 63);
			this.cReportModeXZ.Name = "cReportModeXZ";
			this.cReportModeXZ.Size = new System.Drawing.Size(63, 17);
			this.cReportModeXZ.TabIndex = 2;
			this.cReportModeXZ.TabStop = true;
			this.cReportModeXZ.Text = "X und Z";
			this.cReportModeXZ.UseVisualStyleBackColor = true;
			this.cReportModeXZ.CheckedChanged += new System.EventHandler(this.cReportModeXZ_CheckedChanged);
			//
			// cReportModeZ
			//
			this.cReportModeZ.AutoSize = true;
			this.cReportModeZ.Location = new System.Drawing.Point(12, 42);
			this.cReportModeZ.Name = "cReportModeZ";
			this.cReportModeZ.Size = new System.Drawing.Size(32, 17);
			this.cReportModeZ.TabIndex = 1;
			this.cReportModeZ.Text = "Z";
			this.cReportModeZ.UseVisualStyleBackColor = true;
			this.cReportModeZ.CheckedChanged += new System.EventHandler(this.cReportModeZ_CheckedChanged);
			//
			// cReportModeX
			//
			this.cReportModeX.AutoSize = true;
			this.cReportModeX.Location = new System.Drawing.Point(12, 20);
			this.cReportModeX.Name = "cReportModeX";
			this.cReportModeX.Size = new System.Drawing.Size(32, 17);
			this.cReportModeX.TabIndex = 0;
			this.cReportModeX.Text = "X";
			this.cReportModeX.UseVisualStyleBackColor = true;
			this.cReportModeX.CheckedChanged += new System.EventHandler(this.cReportModeX_CheckedChanged);
			//
			// cStoreGroupBox
			//
			this.cStoreGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cStoreGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.cStoreGroupBox.Controls.Add(this.cStoreComboBox);
			this.cStoreGroupBox.Location = new System.Drawing.Point(3, 10);
			this.cStoreGroupBox.Name = "cStoreGroupBox";
			this.cStoreGroupBox.Size = new System.Drawing.Size(150, 52);
			this.cStoreGroupBox.TabIndex = 0;
			this.cStoreGroupBox.TabStop = false;
			this.cStoreGroupBox.Text = "Filiale";
			//
			// cStoreComboBox
			//
			this.cStoreComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.cStoreComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStoreComboBox.FormattingEnabled = true;
			this.cStoreComboBox.Location = new System.Drawing.Point(12, 19);
			this.cStoreComboBox.Name = "cStoreComboBox";
			this.cStoreComboBox.Size = new System.Drawing.Size(130, 21);
			this.cStoreComboBox.TabIndex = 0;
			//
			// ReportExplorerFilter
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cStoreGroupBox);
			this.Controls.Add(this.cReportModeGroup);
			this.Controls.Add(this.cApply);
			this.Controls.Add(this.cPeriodOfTimeGroup);
			this.Name = "ReportExplorerFilter";
			this.Size = new System.Drawing.Size(156, 380);
			this.cPeriodOfTimeGroup.ResumeLayout(false);
			this.cPeriodOfTimeGroup.PerformLayout();
			this.cReportModeGroup.ResumeLayout(false);
			this.cReportModeGroup.PerformLayout();
			this.cStoreGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label cPeriodStartLabel;
		private System.Windows.Forms.GroupBox cPeriodOfTimeGroup;
		private System.Windows.Forms.Label cPeriodEndLabel;
		private System.Windows.Forms.Button cApply;
		private System.Windows.Forms.DateTimePicker cPeriodEnd;
		private System.Windows.Forms.DateTimePicker cPeriodStart;
		private System.Windows.Forms.GroupBox cReportModeGroup;
		private System.Windows.Forms.RadioButton cReportModeXZ;
		private System.Windows.Forms.RadioButton cReportModeZ;
		private System.Windows.Forms.RadioButton cReportModeX;

		private System.Windows.Forms.GroupBox cStoreGroupBox;
		private System.Windows.Forms.ComboBox cStoreComboBox;
		private System.ComponentModel.IContainer components = null;

		#endregion
		#endregion


		#region Methoden
		/// <summary>
		/// Übermalt das Objekt und zeichnet dabei den Verlaufs-Hintergrund.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// The base method is not called; the whole client area is filled with the gradient
			// instead.
			GuiHelper.FillRectangleGradient(e.Graphics, this.ClientRectangle);
		}
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Repaints the full control after resizing so the gradient is stretched over the new
			// size.
			this.Invalidate();
		}
		private void cPeriodStart_ValueChanged(object sender, EventArgs e)
		{
			// Keeps end no earlier than start. Setting the end here fires cPeriodEnd_ValueChanged,
			// whose check then fails, so the two handlers do not loop.
			if ( this.cPeriodEnd.Value < this.cPeriodStart.Value )
			{
				this.cPeriodEnd.Value = this.cPeriodStart.Value;
			}
		}
		private void cPeriodEnd_ValueChanged(object sender, EventArgs e)
		{
			// Mirror of the start handler: an end moved before the start pulls the start back to
			// it.
			if ( this.cPeriodStart.Value > this.cPeriodEnd.Value )
			{
				this.cPeriodStart.Value = this.cPeriodEnd.Value;
			}
		}

		private void cReportModeX_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void cReportModeZ_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void cReportModeXZ_CheckedChanged(object sender, EventArgs e)
		{

		}

		private void cApply_Click(object sender, EventArgs ev)
		{
			// Without subscribers no arguments are built.
			if (this.PeriodSelected == null) { return; }

			ReportFilterApplyEventArgs e = new ReportFilterApplyEventArgs();
			// Undoes the "Alle..." offset. Example: position 0 gives -1, and the first store at
			// position 1 gives 0.
			e.StoreIndex = this.cStoreComboBox.SelectedIndex - 1;

			if (this.cReportModeX.Checked)
			{
				e.ReportMode = ReportMode.X;
			}
			else if (this.cReportModeZ.Checked)
			{
				e.ReportMode = ReportMode.Z;
			}
			else
			{
				e.ReportMode = ReportMode.XZ;
			}

			// Both dates pass through StrokeZero, as the defaults set in the constructor do.
			e.PeriodStart = DateTimeUtil.StrokeZero(this.cPeriodStart.Value);
			e.PeriodEnd = DateTimeUtil.StrokeZero(this.cPeriodEnd.Value);

			this.PeriodSelected(this, e);
		}
		#endregion
	}
	#endregion
}
