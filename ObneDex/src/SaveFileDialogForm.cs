/*
 * Lets the user choose a settings store and a target .ino path, then checks the path, records it
 * in that store and hands it back through FileName. The store combo box lists
 * _settingsPresenter.Items in the same order, so a combo index doubles as an index into that list.
 * Selecting a grid row copies its full path into the text box unless
 * _inoDataGridView_SelectionLock is set, which the loading and clearing code sets so those changes
 * leave the text alone. OkButton_Click normalizes the path, asks about conflicts, saves the store
 * settings and moves a staged inavss.conf beside the new file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Cis;
using Cis.Windows.Forms;
using ObneDex.Settings;

namespace ObneDex
{
    public class SaveFileDialogForm : Form
    {
        /// <summary>
        /// Hooks the handlers once the designer code has built the controls; the two quick-search
        /// arrow buttons are hooked inside InitializeComponent instead.
        /// </summary>
        public SaveFileDialogForm()
        {
            InitializeComponent();

            // set events handlers
            storeComboBox.SelectedIndexChanged += new EventHandler(StoreComboBox_SelectedIndexChanged);
            inoQuickSearch.TextChanged += new EventHandler(InoQuickSearch_TextChanged);
            inoDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(InoDataGridView_CellDoubleClick);
            inoTextBox.TextChanged += new EventHandler(InoTextBox_TextChanged);
            inoDataGridView.SelectionChanged += new EventHandler(InoDataGridView_SelectionChanged);
            inoAsStandardCheckBox.CheckedChanged += new EventHandler(InoAsStandardCheckBox_CheckedChanged);
            inoBrowseButton.Click += new EventHandler(InoBrowseButton_Click);
            okButton.Click += new EventHandler(OkButton_Click);
            settingsButton.Click += new EventHandler(SettingsButton_Click);

            Icon = World.View.Icon;
            Text = Properties.Resources.strFileSaveAsInoTitle;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Preset by the caller through FileName to fill the text box on load; replaced by the
        /// normalized path only when OkButton_Click succeeds.
        /// </summary>
        private string _fileName = string.Empty;

        /// <summary>
        /// Its Items order must match the combo box entries, because combo indexes are used
        /// directly as indexes into Items.
        /// </summary>
        private SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;

        /// <summary>
        /// While true, InoDataGridView_SelectionChanged leaves inoTextBox alone, so filling or
        /// clearing the grid in code does not overwrite the preset or typed path.
        /// </summary>
        private bool _inoDataGridView_SelectionLock = false;

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.ComboBox storeComboBox;
        private System.Windows.Forms.Label storeLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.TextBox inoTextBox;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.DataGridView inoDataGridView;
        private System.Windows.Forms.Label inoLabel;
        private System.Windows.Forms.CheckBox inoAsStandardCheckBox;
        private System.Windows.Forms.Button inoBrowseButton;
        private System.Windows.Forms.TextBox inoQuickSearch;
        private System.Windows.Forms.Button inoQuickSearchNext;
        private System.Windows.Forms.Button inoQuickSearchPrev;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveFileDialogForm));
            this.storeComboBox = new System.Windows.Forms.ComboBox();
            this.storeLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.inoTextBox = new System.Windows.Forms.TextBox();
            this.settingsButton = new System.Windows.Forms.Button();
            this.inoDataGridView = new System.Windows.Forms.DataGridView();
            this.inoLabel = new System.Windows.Forms.Label();
            this.inoAsStandardCheckBox = new System.Windows.Forms.CheckBox();
            this.inoBrowseButton = new System.Windows.Forms.Button();
            this.inoQuickSearch = new System.Windows.Forms.TextBox();
            this.inoQuickSearchNext = new System.Windows.Forms.Button();
            this.inoQuickSearchPrev = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.inoDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // storeComboBox
            // 
            resources.ApplyResources(this.storeComboBox, "storeComboBox");
            this.storeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.storeComboBox.FormattingEnabled = true;
            this.storeComboBox.Name = "storeComboBox";
            // 
            // storeLabel
            // 
            resources.ApplyResources(this.storeLabel, "storeLabel");
            this.storeLabel.Name = "storeLabel";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // inoTextBox
            // 
            resources.ApplyResources(this.inoTextBox, "inoTextBox");
            this.inoTextBox.Name = "inoTextBox";
            // 
            // settingsButton
            // 
            resources.ApplyResources(this.settingsButton, "settingsButton");
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.UseVisualStyleBackColor = true;
            // 
            // inoDataGridView
            // 
            this.inoDataGridView.AllowUserToAddRows = false;
            this.inoDataGridView.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.inoDataGridView, "inoDataGridView");
            this.inoDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.inoDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.inoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.inoDataGridView.MultiSelect = false;
            this.inoDataGridView.Name = "inoDataGridView";
            this.inoDataGridView.ReadOnly = true;
            this.inoDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // inoLabel
            // 
            resources.ApplyResources(this.inoLabel, "inoLabel");
            this.inoLabel.Name = "inoLabel";
            // 
            // inoAsStandardCheckBox
            // 
            resources.ApplyResources(this.inoAsStandardCheckBox, "inoAsStandardCheckBox");
            this.inoAsStandardCheckBox.Name = "inoAsStandardCheckBox";
            this.inoAsStandardCheckBox.UseVisualStyleBackColor = true;
            // 
            // inoBrowseButton
            // 
            resources.ApplyResources(this.inoBrowseButton, "inoBrowseButton");
            this.inoBrowseButton.Name = "inoBrowseButton";
            this.inoBrowseButton.UseVisualStyleBackColor = true;
            // 
            // inoQuickSearch
            // 
            resources.ApplyResources(this.inoQuickSearch, "inoQuickSearch");
            this.inoQuickSearch.Name = "inoQuickSearch";
            // 
            // inoQuickSearchNext
            // 
            resources.ApplyResources(this.inoQuickSearchNext, "inoQuickSearchNext");
            this.inoQuickSearchNext.Image = global::ObneDex.Properties.Resources.GoLtrHS;
            this.inoQuickSearchNext.Name = "inoQuickSearchNext";
            this.inoQuickSearchNext.UseVisualStyleBackColor = true;
            this.inoQuickSearchNext.Click += new System.EventHandler(this.inoQuickSearchNext_Click);
            // 
            // inoQuickSearchPrev
            // 
            resources.ApplyResources(this.inoQuickSearchPrev, "inoQuickSearchPrev");
            this.inoQuickSearchPrev.Image = global::ObneDex.Properties.Resources.GoRtlHS;
            this.inoQuickSearchPrev.Name = "inoQuickSearchPrev";
            this.inoQuickSearchPrev.UseVisualStyleBackColor = true;
            this.inoQuickSearchPrev.Click += new System.EventHandler(this.inoQuickSearchPrev_Click);
            // 
            // SaveFileDialogForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.inoQuickSearchNext);
            this.Controls.Add(this.inoQuickSearchPrev);
            this.Controls.Add(this.inoQuickSearch);
            this.Controls.Add(this.inoBrowseButton);
            this.Controls.Add(this.inoAsStandardCheckBox);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.inoDataGridView);
            this.Controls.Add(this.inoLabel);
            this.Controls.Add(this.inoTextBox);
            this.Controls.Add(this.storeComboBox);
            this.Controls.Add(this.storeLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveFileDialogForm";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.inoDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Code

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // On first use there are no stored bounds, so a record sized to the designer's Width
            // and Height is created and filled by Save in OnClosed; later opens restore the saved
            // bounds instead.
            bool boundLoaded = (World.Settings.SaveFileDialogBounds != null);
            
            if (!boundLoaded) World.Settings.SaveFileDialogBounds = new WindowBoundsAndState(Width, Height);
            
            if (boundLoaded) World.Settings.SaveFileDialogBounds.Load(this);

            InitializeControls();
            
            // Clearing under the lock leaves no row highlighted while the text box keeps
            // _fileName.
            _inoDataGridView_SelectionLock = true; inoDataGridView.ClearSelection(); _inoDataGridView_SelectionLock = false;
            
            inoTextBox.SelectAll();
        }

        protected override void OnClosed(EventArgs e)
        {
            if (World.Settings.SaveFileDialogBounds != null) World.Settings.SaveFileDialogBounds.Save(this);

            base.OnClosed(e);
        }

        /// <summary>
        /// Maps the combo index to the store at the same position in _settingsPresenter.Items;
        /// returns null for no selection (index -1) or an index past the list, e.g. 3 when there
        /// are 3 items.
        /// </summary>
        private SettingsItem GetSelectedSettingsItem()
        {
            int iSelectedIndex = storeComboBox.SelectedIndex;

            return ((iSelectedIndex >= 0) && (iSelectedIndex < _settingsPresenter.Items.Count)) ?
                _settingsPresenter.Items[iSelectedIndex] : 
                null;
        }

        /// <summary>
        /// Builds the grid columns and the store list from scratch, so it can run again after the
        /// settings dialog; each run also resets the text box to _fileName and the checkbox to the
        /// saved setting.
        /// </summary>
        private void InitializeControls()
        {
            // setup DataGridView
            DataGridViewImageColumn colFileImage = new DataGridViewImageColumn();
            colFileImage.HeaderText = string.Empty;
            colFileImage.Resizable = DataGridViewTriState.False;
            colFileImage.SortMode = DataGridViewColumnSortMode.NotSortable;
            colFileImage.Width = 21;
            // Shown in every row whose image cell holds null; LoadInoNames puts the standard icon
            // on the actual row instead.
            colFileImage.Image = Properties.Resources.data_table_16;
            colFileImage.Name = "FileImage";

            DataGridViewTextBoxColumn colFileName = new DataGridViewTextBoxColumn();
            colFileName.HeaderText = Properties.Resources.strHdrName;
            colFileName.Resizable = DataGridViewTriState.True;
            colFileName.SortMode = DataGridViewColumnSortMode.NotSortable;
            colFileName.Width = 100;
            colFileName.Name = "FileName";

            DataGridViewTextBoxColumn colFileFullPath = new DataGridViewTextBoxColumn();
            colFileFullPath.HeaderText = Properties.Resources.strHdrPath;
            colFileFullPath.Resizable = DataGridViewTriState.True;
            colFileFullPath.SortMode = DataGridViewColumnSortMode.NotSortable;
            colFileFullPath.Width = 350;
            colFileFullPath.Name = "FileFullPath";

            DataGridViewTextBoxColumn colFileModified = new DataGridViewTextBoxColumn();
            colFileModified.HeaderText = Properties.Resources.strHdrModified;
            colFileModified.Resizable = DataGridViewTriState.True;
            colFileModified.SortMode = DataGridViewColumnSortMode.NotSortable;
            colFileModified.Width = 120;
            colFileModified.Name = "FileModified";

            DataGridViewTextBoxColumn colFileSize = new DataGridViewTextBoxColumn();
            colFileSize.HeaderText = Properties.Resources.strHdrSize;
            colFileSize.Resizable = DataGridViewTriState.True;
            colFileSize.SortMode = DataGridViewColumnSortMode.NotSortable;
            colFileSize.Width = 100;
            colFileSize.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            colFileSize.Name = "FileSize";

            inoDataGridView.AutoGenerateColumns = false;

            // Clearing first keeps a second call from doubling the columns; handlers read cells by
            // position, 1 for the name and 2 for the full path, so this order must stay.
            inoDataGridView.Columns.Clear();
            inoDataGridView.Columns.AddRange(colFileImage, colFileName, colFileFullPath, colFileModified, colFileSize);

            // init settings stores
            storeComboBox.BeginUpdate(); storeComboBox.Items.Clear();

            // Stays -1 when no store is marked actual; if several are, the last one wins.
            int iActualIndex = -1;

            for ( int i = 0; i < _settingsPresenter.Items.Count; i++ )
            {
                SettingsItem item = _settingsPresenter.Items[i];

                int iIndex = storeComboBox.Items.Add( string.Format( "{0} - {1}", item.StoreName, item.StoreAddress ) );

                if ( item.IsActual ) iActualIndex = iIndex;
            }

            storeComboBox.EndUpdate();



            // load previos input 
            inoTextBox.Text = _fileName;
            // Assigning Checked raises InoAsStandardCheckBox_CheckedChanged, which writes the same
            // value back to the settings.
            inoAsStandardCheckBox.Checked = World.Settings.LastInoFileAsStandard;

            // load selected store
            _inoDataGridView_SelectionLock = true;

            if ( (iActualIndex >= 0) && (iActualIndex < storeComboBox.Items.Count) )
            {
                // This raises StoreComboBox_SelectedIndexChanged, which loads the store's rows,
                // clears the selection and already releases the lock in its finally block.
                storeComboBox.SelectedIndex = iActualIndex;
            }

            _inoDataGridView_SelectionLock = false;
            
            UpdateControls();
        }

        /// <summary>
        /// The path can be edited only while at least one store exists; OK also needs non-empty
        /// text, and a missing store selection is reported later by OkButton_Click.
        /// </summary>
        private void UpdateControls()
        {
            inoTextBox.Enabled = (storeComboBox.Items.Count > 0);

            okButton.Enabled = ((storeComboBox.Items.Count > 0) && (!string.IsNullOrEmpty(inoTextBox.Text)));
        }

        /// <summary>
        /// Refills the grid with one row per .ino name of the given store, or leaves it empty for
        /// null. Rows start at 0 after the clear, so each returned row index equals the name's
        /// position and can be compared with InoNamesActualIndex; that row is selected and gets the
        /// standard icon.
        /// </summary>
        private void LoadInoNames(SettingsItem item)
        {
            inoDataGridView.Rows.Clear();
            inoDataGridView.ClearSelection();

            if (item != null)
            {
                foreach (SettingsInoNameItem d in item.InoNames)
                {
                    int iRowIndex = inoDataGridView.Rows.Add(null, d.FileName, d.FullPath, d.GetFileModified(), d.GetFileSize());

                    if (item.InoNamesActualIndex == iRowIndex)
                    {
                        DataGridViewRow row = inoDataGridView.Rows[iRowIndex];

                        row.Selected = true;
                        row.Cells[0].Selected = true;

                        // set standrad icon
                        row.Cells[0].Value = Properties.Resources.data_table_standard_16;
                    }
                }
            }

            UpdateControls();
        }

        #region SelectedIndexChanged

        /// <summary>
        /// Reloads the grid under the lock, then clears the selection so the actual row is marked
        /// only by its icon and the text box keeps its text; the finally block releases the lock
        /// even if loading throws.
        /// </summary>
        private void StoreComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _inoDataGridView_SelectionLock = true;

                SettingsItem item = GetSelectedSettingsItem();

                LoadInoNames(item);

                inoDataGridView.ClearSelection();
            }
            finally { _inoDataGridView_SelectionLock = false; }
        }

        #endregion

        #region QuickSearch

        /// <summary>
        /// Case-insensitive substring search on the name column that selects the first match from
        /// the top, e.g. 'ab' picks 'Lab.ino' in row 0 before 'Tab.ino' in row 2. The lock is not
        /// set, so the match's full path goes into the text box; an empty query or no match leaves
        /// the selection as it was.
        /// </summary>
        private void InoQuickSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string query = inoQuickSearch.Text.ToLower();

                if (!string.IsNullOrEmpty(query))
                {
                    for (int r = 0; r < inoDataGridView.Rows.Count; r++)
                    {
                        DataGridViewRow row = inoDataGridView.Rows[r];
                        string value = (string)row.Cells[1].Value;

                        if (value.ToLower().Contains(query))
                        {
                            row.Selected = true;
                            row.Cells[0].Selected = true;

                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Quick Search PREVIOUS button click event
        /// </summary>
        private void inoQuickSearchPrev_Click(object sender, EventArgs e)
        {
            try
            {
                string query = inoQuickSearch.Text.ToLower();

                if (!string.IsNullOrEmpty(query))
                {
                    // Searches upward from the row above the current selection without wrapping,
                    // e.g. a selection on row 3 checks rows 2, 1 and 0; with no row selected,
                    // SelectedRows[0] throws and the catch only traces it.
                    int startFrom = this.inoDataGridView.SelectedRows[0].Index - 1;
                    for (int r = startFrom; r >= 0; r--)
                    {
                        DataGridViewRow row = inoDataGridView.Rows[r];
                        string value = (string)row.Cells[1].Value;

                        if (value.ToLower().Contains(query))
                        {
                            row.Selected = true;
                            row.Cells[0].Selected = true;

                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Trace(ex.Message);
            }
        }

        /// <summary>
        /// Quick Search NEXT button click event
        /// </summary>
        private void inoQuickSearchNext_Click(object sender, EventArgs e)
        {
            try
            {
                string query = inoQuickSearch.Text.ToLower();

                if (!string.IsNullOrEmpty(query))
                {
                    // Same as the previous search but downward, stopping at the last row, e.g. a
                    // selection on row 3 of 6 checks rows 4 and 5.
                    int startFrom = this.inoDataGridView.SelectedRows[0].Index + 1;
                    for (int r = startFrom; r < inoDataGridView.Rows.Count; r++)
                    {
                        DataGridViewRow row = inoDataGridView.Rows[r];
                        string value = (string)row.Cells[1].Value;

                        if (value.ToLower().Contains(query))
                        {
                            row.Selected = true;
                            row.Cells[0].Selected = true;

                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Trace(ex.Message);
            }
        }
        #endregion

        private void InoTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Unless locked, copies the full path from column 2 of the selected row into the text box;
        /// an empty selection clears the text box, which in turn disables OK through
        /// UpdateControls.
        /// </summary>
        private void InoDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (!_inoDataGridView_SelectionLock)
            {
                string path = string.Empty;

                if (inoDataGridView.SelectedRows.Count > 0)
                {
                    DataGridViewRow row = inoDataGridView.SelectedRows[0];

                    if (row.Cells.Count >= 2) path = (string)row.Cells[2].Value;
                }

                inoTextBox.Text = path;
            }
        }

        /// <summary>
        /// Acts only on data rows (RowIndex -1 is the header) and only while a store exists; it
        /// fills the path from the row and then runs the OK logic directly.
        /// </summary>
        private void InoDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((inoTextBox.Enabled) && (e.RowIndex >= 0))
            {
                // set input path
                InoDataGridView_SelectionChanged(this, e);

                // save input file
                OkButton_Click(this, e);
            }
        }

        /// <summary>
        /// Because InitializeControls reloads the text box from _fileName, text typed since the
        /// dialog opened is replaced after the settings dialog closes.
        /// </summary>
        private void SettingsButton_Click(object sender, EventArgs e)
        {
            SettingsView view = new SettingsView(null);

            view.ShowDialog();

            InitializeControls();
        }

        /// <summary>
        /// Written to the settings at once, so it stays set even if this dialog is cancelled;
        /// OkButton_Click reads it from there.
        /// </summary>
        private void InoAsStandardCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            World.Settings.LastInoFileAsStandard = inoAsStandardCheckBox.Checked;
        }

        private void InoBrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();

                folderBrowserDialog.ShowNewFolderButton = false;
                folderBrowserDialog.Description = Text;

                // restore path
                string path = ObneDexSettings.GetDefaultDataPath();

                // GetDirectoryName throws on malformed text; the empty catch then keeps the
                // default data path as the start folder.
                try
                {
                    string curPath = Path.GetDirectoryName(inoTextBox.Text);

                    if (!string.IsNullOrEmpty(curPath)) path = curPath;
                }
                catch (Exception) { }

                folderBrowserDialog.SelectedPath = path;

                // restore name
                string inoName = "Neu.ino";

                // The typed file name is kept and given .ino when its extension differs, e.g.
                // 'plan' becomes 'plan.ino' and 'plan.txt' becomes 'plan.txt.ino'; an empty name
                // keeps the default.
                try
                {
                    string fileInoName = Path.GetFileName(inoTextBox.Text);

                    if (!string.IsNullOrEmpty(fileInoName))  inoName = fileInoName;

                    if (!Path.GetExtension(inoName).Equals(".ino", StringComparison.OrdinalIgnoreCase)) inoName = string.Format("{0}.ino", inoName);
                }
                catch (Exception) { }

                // Only a folder is picked in the dialog; the name worked out above is appended to
                // it.
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    inoTextBox.Text = Path.Combine(folderBrowserDialog.SelectedPath, inoName);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Runs after the OK button has already set DialogResult to OK, so each path that must keep
        /// the dialog open resets it to None; the double-click path relies on the final OK
        /// assignment instead.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // if user save INO -> save inavss.conf

            if (File.Exists(CurrentProject.WorkingDirectory + "inavss.conf"))
            {
                // Stages the current project's inavss.conf in the temp data folder, overwriting an
                // earlier copy; the folder strings are joined by plain concatenation, so they need
                // a trailing separator.
                File.Copy(CurrentProject.WorkingDirectory + "inavss.conf", World.Settings.TempDataPath + "inavss.conf", true);
            }
            else if (File.Exists(World.Settings.TempDataPath + "inavss.conf"))
            {
                // Without a project copy, a leftover staged file is removed so it is not moved
                // beside the new file below.
                File.Delete(World.Settings.TempDataPath + "inavss.conf");
            }


            try
            {
                // set input path
                string fileName = inoTextBox.Text;

                // A bare name goes into the default data folder, e.g. 'plan' becomes the default
                // data path plus 'plan', and the next line makes it 'plan.ino'.
                if (string.IsNullOrEmpty(Path.GetDirectoryName(fileName))) fileName = Path.Combine(ObneDexSettings.GetDefaultDataPath(), fileName);

                if (!Path.GetExtension(fileName).Equals(".ino", StringComparison.OrdinalIgnoreCase)) fileName = string.Format("{0}.ino", fileName);

                char[] invalidFileNameChars = Path.GetInvalidFileNameChars();

                // A base name that is empty, e.g. from '.ino', or that holds a character from
                // Path.GetInvalidFileNameChars leads to a Path.GetFullPath call whose result is
                // discarded; any exception from it goes to the catch below.
                if ((string.IsNullOrEmpty(Path.GetFileNameWithoutExtension(fileName))) || (Path.GetFileName(fileName).IndexOfAny(invalidFileNameChars) != -1)) Path.GetFullPath("*");

                // A path that GetFullPath would rewrite, e.g. the relative 'sub\plan.ino' or one
                // containing '..', reaches GetFullPath(string.Empty), which throws
                // ArgumentException, so the catch logs it and keeps the dialog open.
                if (!Path.GetFullPath(fileName).Equals(fileName)) Path.GetFullPath(string.Empty);

                IoNames.EnsureFolderExistsForPathname(Path.GetDirectoryName(fileName));

                SettingsItem selectedItem = GetSelectedSettingsItem();

                // The catch below logs this with the combo index and item count, and the dialog
                // stays open.
                if (selectedItem == null ) throw new InvalidOperationException( string.Format( "ArgumentError {0} {1}.", storeComboBox.SelectedIndex, storeComboBox.Items.Count ) );

                // search input path in other branch
                bool fileInAntotherBranch = false;

                // Checks every other store for the same full path, taking Number - 1 as the
                // selected store's position in Items; paths are compared by exact, case-sensitive
                // equality. At the first match, Yes sets the flag and leaves both loops, No keeps
                // the dialog open.
                for (int b = 0; b < _settingsPresenter.Items.Count; b++)
                {
                    if (b == (selectedItem.Number - 1)) continue;

                    for (int n = 0; n < _settingsPresenter.Items[b].InoNames.Count; n++)
                    {
                        if (fileName.Equals(_settingsPresenter.Items[b].InoNames[n].FullPath))
                        {
                           if (Log.MsgBoxYesNo(string.Format(Properties.Resources.strErrInoExistInAnotherBranch, selectedItem.StoreName)) == DialogResult.Yes)
                            {
                                fileInAntotherBranch = true;
                            }
                            else
                            {
                                this.DialogResult = DialogResult.None;
                                return;
                            }
                        }

                        if (fileInAntotherBranch) break;
                    }

                    if (fileInAntotherBranch) break;
                }

                // check input file exists
                if (File.Exists(fileName))
                {
                    // Declining the overwrite keeps the dialog open with the store settings
                    // unchanged.
                    if (Log.MsgBoxYesNo(string.Format(Properties.Resources.strFileSaveInoReplace, fileName)) != DialogResult.Yes)
                    {
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }

                // search input path
                SettingsInoNameItem actualItem = null;

                // Exact match against the selected store's paths; a path not found is added below
                // and the store's name list saved.
                for (int i = 0; i < selectedItem.InoNames.Count; i++)
                {
                    if (fileName.Equals(selectedItem.InoNames[i].FullPath))
                    {
                        actualItem = selectedItem.InoNames[i];
                        break;
                    }
                }

                // add new input path & save settings
                if (actualItem == null)
                {
                    actualItem = new SettingsInoNameItem(selectedItem, fileName);
                    selectedItem.InoNames.Add(actualItem);

                    _settingsPresenter.SaveInoNames(selectedItem);
                }

                // set input file as actual (as standard)
                if (World.Settings.LastInoFileAsStandard)
                {
                    // With the checkbox on, the file becomes the store's standard entry and the
                    // whole store is saved; otherwise only the name list may have been saved
                    // above.
                    actualItem.IsActual = true;

                    _settingsPresenter.SaveItem(selectedItem); // save stores
                }

                // InitializeControls preselects the store whose IsActual is set.
                selectedItem.IsActual = true;

                // FileName now returns the normalized path, with folder and .ino added where they
                // were missing.
                _fileName = fileName;

                //If inavss.conf exists in temp location, then copy the file in the project location after save as
                if (File.Exists(World.Settings.TempDataPath + "inavss.conf"))
                {
                    // An inavss.conf already in the project folder is overwritten.
                    File.Copy(World.Settings.TempDataPath + "inavss.conf", CurrentProject.BuildWorkingDir(fileName) + "inavss.conf", true);
                    File.Delete(World.Settings.TempDataPath + "inavss.conf");
                }

                // Needed on the double-click path, where no button set OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);

                // None cancels the close the OK button started, so the user can correct the input.
                DialogResult = DialogResult.None;
            }
        }

        #endregion
    }
}
