/*
 * Lets the user choose a store entry from the shared settings and then one of that entry's ino
 * files, returning the file's full path in FileName. Choosing a store in the combo box reloads the
 * grid with that entry's files and selects the one at InoNamesActualIndex. The quick-search box
 * and its previous/next buttons move the single selection by file name. OK, or a double-click on a
 * row, accepts only a path that exists on disk and marks the store as IsActual, while window
 * bounds persist in World.Settings between openings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using Cis.Windows.Forms;
using ObneDex;
using ObneDex.Settings;

namespace ObneDex
{
	public class OpenDialogForm : Form
	{
		private Button okButton;
		private Button cancelButton;
		private Label storeLabel;
		private Label inoLabel;
		private ComboBox storeComboBox;
		private DataGridView inoDataGridView;
		private Button settingsButton;
		private TextBox inoQuickSearch;
		private Button inoQuickSearchPrev;
		private Button inoQuickSearchNext;
        private string _fileName = string.Empty;
        /// <summary>
        /// Combo index n maps straight to Items[n], because InitializeControls adds every entry in
        /// list order.
        /// </summary>
        private SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;
        private IContainer components = null;

        public OpenDialogForm()
        {
            InitializeComponent();
            storeComboBox.SelectedIndexChanged += new EventHandler(StoreComboBox_SelectedIndexChanged);
            inoQuickSearch.TextChanged += new EventHandler(InoQuickSearch_TextChanged);
            inoDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(InoDataGridView_CellDoubleClick);
            okButton.Click += new EventHandler(OkButton_Click);
            settingsButton.Click += new EventHandler(SettingsButton_Click);
            Icon = World.View.Icon;
            Text = Properties.Resources.strFileOpenInoTitle;
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // On first use the current size is stored as the initial bounds; later openings
            // restore the saved bounds before the controls are filled.
            bool boundsLoaded = World.Settings.OpenFileDialogBounds != null;
            if (!boundsLoaded) World.Settings.OpenFileDialogBounds = new WindowBoundsAndState(Width, Height);
            if (boundsLoaded) World.Settings.OpenFileDialogBounds.Load(this);
            InitializeControls();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Saves size and position so the next OnLoad restores them.
            if (World.Settings.OpenFileDialogBounds != null) World.Settings.OpenFileDialogBounds.Save(this);
            base.OnClosed(e);
        }

    	private SettingsItem GetSelectedSettingsItem()
    	{
    		int n = storeComboBox.SelectedIndex;
    		return n >= 0 && n < _settingsPresenter.Items.Count ? _settingsPresenter.Items[n] : null;
    	}

        private void InitializeControls()
    	{
			// FileImage column
			DataGridViewImageColumn colImage = new DataGridViewImageColumn();
			colImage.HeaderText = string.Empty;
			colImage.Resizable = DataGridViewTriState.False;
			colImage.SortMode = DataGridViewColumnSortMode.NotSortable;
			colImage.Width = 21;
			// Shown in every row whose image cell is null, which LoadInoNames leaves for all rows
			// except the remembered one.
			colImage.Image = Properties.Resources.data_table_16;
			colImage.Name = "FileImage";
			// Name column
			DataGridViewTextBoxColumn colName = new DataGridViewTextBoxColumn();
			colName.HeaderText = Properties.Resources.strHdrName;
			colName.Resizable = DataGridViewTriState.True;
			colName.SortMode = DataGridViewColumnSortMode.Automatic;
			colName.Width = 100;
			colName.Name = "FileName";
			// Path column
			DataGridViewTextBoxColumn colPath = new DataGridViewTextBoxColumn();
			colPath.HeaderText = Properties.Resources.strHdrPath;
			colPath.Resizable = DataGridViewTriState.True;
			colPath.SortMode = DataGridViewColumnSortMode.Automatic;
			colPath.Width = 350;
			colPath.Name = "FileFullPath";
			// Modify column
			DataGridViewTextBoxColumn colModified = new DataGridViewTextBoxColumn();
			colModified.HeaderText = Properties.Resources.strHdrModified;
			colModified.Resizable = DataGridViewTriState.True;
			colModified.SortMode = DataGridViewColumnSortMode.Automatic;
			colModified.Width = 120;
			colModified.Name = "FileModified";
			// Size column
			DataGridViewTextBoxColumn colSize = new DataGridViewTextBoxColumn();
			colSize.HeaderText = Properties.Resources.strHdrSize;
			colSize.Resizable = DataGridViewTriState.True;
			colSize.SortMode = DataGridViewColumnSortMode.Automatic;
			colSize.Width = 100;
			colSize.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			colSize.Name = "FileSize";
			// Cell positions follow this order: 0 image, 1 file name (used by quick search), 2
			// full path (returned by OK). Clearing first keeps repeated calls after the settings
			// view from adding the columns twice.
			inoDataGridView.AutoGenerateColumns = false;
			inoDataGridView.Columns.Clear();
			inoDataGridView.Columns.AddRange(
				colImage, colName, colPath, colModified, colSize);
			storeComboBox.BeginUpdate();
			storeComboBox.Items.Clear();
			int index = -1;
			// Every entry is listed; the last IsActual one is preselected, which raises
			// SelectedIndexChanged and loads its files. With none marked, no store is selected and
			// OK remains disabled.
			for (int i = 0; i < _settingsPresenter.Items.Count; i++)
			{
				SettingsItem item = _settingsPresenter.Items[i];
				int n = storeComboBox.Items.Add(string.Format("{0} - {1}", item.StoreName, item.StoreAddress));
				if (item.IsActual) index = n;
			}
			if (index >= 0 && index < storeComboBox.Items.Count) storeComboBox.SelectedIndex = index;
			storeComboBox.EndUpdate();
			UpdateControls();
		}

		private void UpdateControls()
		{
			// OK needs a non-empty store list, at least one file row and a selected row.
			okButton.Enabled = (storeComboBox.Items.Count > 0) && (inoDataGridView.Rows.Count > 0) && (inoDataGridView.SelectedRows.Count > 0);
		}

		private void LoadInoNames(SettingsItem item)
		{
			inoDataGridView.Rows.Clear();
			inoDataGridView.ClearSelection();
			if (item != null)
			{
				foreach (SettingsInoNameItem nameItem in item.InoNames)
				{
					// Rows are added in InoNames order, so the returned row index equals the
					// file's list position and can be compared with InoNamesActualIndex. The null
					// image cell falls back to the column's default image.
					int index = inoDataGridView.Rows.Add(null,
						nameItem.FileName, nameItem.FullPath, nameItem.GetFileModified(), nameItem.GetFileSize());
					if (item.InoNamesActualIndex == index)
					{
						DataGridViewRow row = inoDataGridView.Rows[index];
						// With MultiSelect off this becomes the only selected row, and it gets the
						// distinct standard icon.
						row.Selected = true;
						row.Cells[0].Selected = true;
						row.Cells[0].Value = Properties.Resources.data_table_standard_16;
					}
				}
			}
			UpdateControls();
		}

		private void StoreComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			SettingsItem item = GetSelectedSettingsItem();
			LoadInoNames(item);
		}

		private void InoQuickSearch_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// This is a case-insensitive substring match on the name column: the first
				// matching row from the top is selected and replaces the previous selection. An
				// empty pattern leaves the selection alone. Errors, such as a null name cell, are
				// only traced.
				string searchPattern = inoQuickSearch.Text.ToLower();
				if (!string.IsNullOrEmpty(searchPattern))
				{
					for (int i = 0; i < inoDataGridView.Rows.Count; i++)
					{
						DataGridViewRow row = inoDataGridView.Rows[i];
						string cellValue = (string)row.Cells[1].Value;
						if (cellValue.ToLower().Contains(searchPattern))
						{
							row.Selected = true;
							row.Cells[0].Selected = true;
							break;
						}
					}
				}
			}
			catch (Exception ex) { Cis.Log.Trace(ex.Message); }
		}

		private void inoQuickSearchPrev_Click(object sender, EventArgs e)
		{
			try
			{
				string searchPattern = inoQuickSearch.Text.ToLower();
				if (!string.IsNullOrEmpty(searchPattern))
				{
					// Searches upward from the row above the selection and stops at the top
					// without wrapping. For example, with rows alpha, beta and alphabet, alphabet
					// selected and pattern alp, it selects alpha. With no selected row,
					// SelectedRows[0] throws and the error is only traced.
					int start = inoDataGridView.SelectedRows[0].Index - 1;
					for (int i = start; i >= 0; i--)
					{
						DataGridViewRow row = inoDataGridView.Rows[i];
						string cellValue = (string)row.Cells[1].Value;
						if (cellValue.ToLower().Contains(searchPattern))
						{
							row.Selected = true;
							row.Cells[0].Selected = true;
							break;
						}
					}
				}
			}
			catch (Exception ex) { Cis.Log.Trace(ex.Message); }
		}

		private void inoQuickSearchNext_Click(object sender, EventArgs e)
		{
			try
			{
				string searchPattern = inoQuickSearch.Text.ToLower();
				if (!string.IsNullOrEmpty(searchPattern))
				{
					// Same search downward, starting below the selection and stopping at the last
					// row. From alpha with pattern alp, it skips beta and selects alphabet.
					int start = inoDataGridView.SelectedRows[0].Index + 1;
					for (int i = start; i < inoDataGridView.Rows.Count; i++)
					{
						DataGridViewRow row = inoDataGridView.Rows[i];
						string cellValue = (string)row.Cells[1].Value;
						if (cellValue.ToLower().Contains(searchPattern))
						{
							row.Selected = true;
							row.Cells[0].Selected = true;
							break;
						}
					}
				}
			}
			catch (Exception ex) { Cis.Log.Trace(ex.Message); }
		}

		private void InoDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex is -1 for a header double-click, which is ignored. Calling the handler
			// directly works because it assigns DialogResult itself.
			if (okButton.Enabled && e.RowIndex >= 0) OkButton_Click(this, e);
		}

		private void SettingsButton_Click(object sender, EventArgs e)
		{
			SettingsView settingsView = new SettingsView(null);
			settingsView.ShowDialog();
			// Rebuild after the modal settings view closes, since its entries may have changed
			// there.
			InitializeControls();
		}

        private void OkButton_Click(object sender, EventArgs e)
        {
			// An empty fileName makes File.Exists return false, so having no selected row takes
			// the error branch.
			string fileName = string.Empty;
			if (inoDataGridView.SelectedRows.Count > 0)
			{
				DataGridViewRow row = inoDataGridView.SelectedRows[0];
				if (row.Cells.Count >= 2)
					fileName = (string)row.Cells[2].Value;
			}
			if (!File.Exists(fileName))
			{
				Cis.Log.Error(string.Format(Properties.Resources.strFileDoesNotExist, fileName));
                // okButton's own DialogResult OK is applied before its Click handlers run;
                // resetting it to None here keeps the dialog open.
                DialogResult = DialogResult.None;
			}
			else
			{
				SettingsItem item = GetSelectedSettingsItem();
				if (item != null)
				{
					// Marks the store so the next InitializeControls, here or in
					// AddressInputDialog, preselects it.
					item.IsActual = true;
					_fileName = fileName;
					DialogResult = DialogResult.OK;
				}
				else
				{
	                DialogResult = DialogResult.None;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(OpenDialogForm));
			okButton = new Button();
			cancelButton = new Button();
			storeLabel = new Label();
			inoLabel = new Label();
			storeComboBox = new ComboBox();
			inoDataGridView = new DataGridView();
			settingsButton = new Button();
			inoQuickSearch = new TextBox();
			inoQuickSearchPrev = new Button();
			inoQuickSearchNext = new Button();
			((ISupportInitialize)inoDataGridView).BeginInit();
			SuspendLayout();
			// okButton
			resources.ApplyResources(okButton, "okButton");
			okButton.DialogResult = DialogResult.OK;
			okButton.Name = "okButton";
			okButton.UseVisualStyleBackColor = true;
			// cancelButton
			resources.ApplyResources(cancelButton, "cancelButton");
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Name = "cancelButton";
			cancelButton.UseVisualStyleBackColor = true;
			// storeLabel
			resources.ApplyResources(storeLabel, "storeLabel");
			storeLabel.Name = "storeLabel";
			// inoLabel
			resources.ApplyResources(inoLabel, "inoLabel");
			inoLabel.Name = "inoLabel";
			// storeComboBox
			resources.ApplyResources(storeComboBox, "storeComboBox");
			storeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			storeComboBox.FormattingEnabled = true;
			storeComboBox.Name = "storeComboBox";
			// inoDataGridView
			inoDataGridView.AllowUserToAddRows = false;
			inoDataGridView.AllowUserToDeleteRows = false;
			resources.ApplyResources(inoDataGridView, "inoDataGridView");
			inoDataGridView.BackgroundColor = SystemColors.Window;
			inoDataGridView.BorderStyle = BorderStyle.Fixed3D;
			inoDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			inoDataGridView.MultiSelect = false;
			inoDataGridView.Name = "inoDataGridView";
			inoDataGridView.ReadOnly = true;
			inoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			// settingsButton
			resources.ApplyResources(settingsButton, "settingsButton");
			settingsButton.Name = "settingsButton";
			settingsButton.UseVisualStyleBackColor = true;
			// inoQuickSearch
			resources.ApplyResources(inoQuickSearch, "inoQuickSearch");
			inoQuickSearch.Name = "inoQuickSearch";
			// inoQuickSearchPrev
			resources.ApplyResources(inoQuickSearchPrev, "inoQuickSearchPrev");
			inoQuickSearchPrev.Image = Properties.Resources.GoRtlHS;
			inoQuickSearchPrev.Name = "inoQuickSearchPrev";
			inoQuickSearchPrev.UseVisualStyleBackColor = true;
			inoQuickSearchPrev.Click += new EventHandler(inoQuickSearchPrev_Click);
			// inoQuickSearchNext
			resources.ApplyResources(inoQuickSearchNext, "inoQuickSearchNext");
			inoQuickSearchNext.Image = Properties.Resources.GoLtrHS;
			inoQuickSearchNext.Name = "inoQuickSearchNext";
			inoQuickSearchNext.UseVisualStyleBackColor = true;
			inoQuickSearchNext.Click += new EventHandler(inoQuickSearchNext_Click);
			// OpenDialogForm
			AcceptButton = okButton;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancelButton;
			Controls.Add(inoQuickSearchNext);
			Controls.Add(inoQuickSearchPrev);
			Controls.Add(inoQuickSearch);
			Controls.Add(settingsButton);
			Controls.Add(inoDataGridView);
			Controls.Add(storeComboBox);
			Controls.Add(inoLabel);
			Controls.Add(storeLabel);
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "OpenDialogForm";
			ShowInTaskbar = false;
			((ISupportInitialize)inoDataGridView).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
