/*
 * Lets the user pick a store entry from the shared settings presenter and, on OK, copies its name,
 * address and dongle number into read-only results for the caller. A caller may set FileNameFilter
 * before showing the dialog, because OnLoad builds the list from it. The combo box and
 * _filteredItems are filled in lockstep, so a combo index maps straight to an item. Each selection
 * change refreshes the dongle text and re-runs validation, which enables OK only when the entry's
 * address can be parsed by UriBuilder. The settings button edits entries in a modal view and then
 * rebuilds the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ObneDex;
using ObneDex.Settings;

namespace ObneDex
{
    public class AddressInputDialog : Form
    {
		private Button okButton;
		private Button cancelButton;
		private FolderBrowserDialog cFolderBrowserDialog;
		private ErrorProvider errorProvider;
		private TextBox dongleNumberTextBox;
		private Label dongleNumberLabel;
		private Button settingsButton;
		private ComboBox storeComboBox;
		private Label storeLabel;
		private string _storeName = string.Empty;
		private string _workstationAddress = string.Empty;
		private string _fileNameFilter = string.Empty;
		private int _dongleNumber = 0;
		/// <summary>
		/// Shared presenter whose Items list is read on every rebuild; OkButton_Click writes
		/// IsActual back into one of its items.
		/// </summary>
		private SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;
		/// <summary>
		/// Parallel to storeComboBox.Items: position n here is the entry shown at combo index n.
		/// </summary>
		private BindingList<SettingsItem> _filteredItems = new BindingList<SettingsItem>();
		private IContainer components = null;

		public AddressInputDialog()
		{
			InitializeComponent();
            storeComboBox.SelectedIndexChanged += new EventHandler(StoreComboBox_SelectedIndexChanged);
   			okButton.Click += new EventHandler(OkButton_Click);
			settingsButton.Click += new EventHandler(SettingsButton_Click);
		}

		public string StoreName
		{
			get { return _storeName; }
		}

		public string WorkstationAddress
		{
			get { return _workstationAddress; }
			set { _workstationAddress = value; }
		}

		public string FileNameFilter
		{
			get { return _fileNameFilter; }
			set { _fileNameFilter = value; }
		}

		public int DongleNumber
		{
			get { return _dongleNumber; }
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitializeControls();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

		private SettingsItem GetSelectedSettingsItem()
		{
			int n = storeComboBox.SelectedIndex;
			// Returns null when nothing is selected (index -1) or the index falls outside the
			// filtered list.
			return n >= 0 && n < _filteredItems.Count ? _filteredItems[n] : null;
		}

        private void InitializeControls()
    	{
			storeComboBox.BeginUpdate();
			storeComboBox.Items.Clear();
			int index = -1;
			_filteredItems.Clear();
			for (int i = 0; i < _settingsPresenter.Items.Count; i++)
			{
				SettingsItem item = _settingsPresenter.Items[i];
                // With a filter, an entry is listed only if one of its InoNames has a FullPath
                // exactly equal to the filter, compared case-sensitively. The first listed entry
                // is preselected unless a later listed one is IsActual. For example, with entries
                // A, actual B and C, and the filter matching only A and C, A is selected because B
                // is never listed.
                if (!(string.IsNullOrEmpty(_fileNameFilter)))
                {
                    for (int j = 0; j < item.InoNames.Count; j++)
                    {
                        if (_fileNameFilter.Equals(item.InoNames[j].FullPath))
                        {

                            _filteredItems.Add(item);
                            storeComboBox.Items.Add(string.Format("{0} - {1}", item.StoreName, item.StoreAddress));
                            if (index == -1 || item.IsActual) index = _filteredItems.IndexOf(item);
                        }
                    }
                    if (index == -1 && item.IsActual) index = _filteredItems.IndexOf(item);
                }
                else
                {
                    // Without a filter every entry is listed and the last IsActual one is
                    // preselected; if none is marked, nothing is selected and OK stays disabled.
                    _filteredItems.Add(item);
                    storeComboBox.Items.Add(string.Format("{0} - {1}", item.StoreName, item.StoreAddress));
                    if (item.IsActual) index = _filteredItems.IndexOf(item);
                }
			}
			// Setting SelectedIndex raises SelectedIndexChanged, which fills the dongle text for
			// the preselected entry.
			if (index >= 0 && index < storeComboBox.Items.Count) storeComboBox.SelectedIndex = index;
			storeComboBox.EndUpdate();
			UpdateControls();
		}

		private void UpdateControls()
		{
			okButton.Enabled = Valid();
		}

		private bool Valid()
		{
			try
			{
				SettingsItem item = GetSelectedSettingsItem();
				if (item != null)
				{
					// Only the constructor matters here: an address UriBuilder can't parse throws,
					// and the catch shows that message beside the combo box.
					UriBuilder uri = new UriBuilder(item.StoreAddress);
					errorProvider.Clear();
					return true;
				}
			}
			catch (Exception ex) { errorProvider.SetError(storeComboBox, ex.Message); }
			return false;
		}

		private void StoreComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			SettingsItem item = GetSelectedSettingsItem();
			if (item != null)
			{
				// Display only: DongleNumber is later taken from the item's DongleNumber, not from
				// this text box.
				dongleNumberTextBox.Text = item.DongleNumberString;
				UpdateControls();
			}
		}

		private void SettingsButton_Click(object sender, EventArgs e)
		{
			SettingsView settingsView = new SettingsView(null);
			settingsView.ShowDialog();
			// Rebuild after the modal settings view closes, since its entries may have changed
			// there; the preselection comes again from IsActual.
			InitializeControls();
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			// okButton has no DialogResult of its own, so the dialog closes only when this handler
			// sets OK; a failed check leaves it open.
			if (Valid())
			{
				SettingsItem item = GetSelectedSettingsItem();
				if (item != null)
				{
					// Marks the chosen entry so the next InitializeControls, here or in
					// OpenDialogForm, preselects it.
					item.IsActual = true;
					_storeName = item.StoreName;
					_workstationAddress = item.StoreAddress;
					_dongleNumber = item.DongleNumber;
					DialogResult = DialogResult.OK;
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
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AddressInputDialog));
			okButton = new Button();
			cancelButton = new Button();
			cFolderBrowserDialog = new FolderBrowserDialog();
			errorProvider = new ErrorProvider(components);
			dongleNumberLabel = new Label();
			dongleNumberTextBox = new TextBox();
			settingsButton = new Button();
			storeComboBox = new ComboBox();
			storeLabel = new Label();
			((ISupportInitialize)errorProvider).BeginInit();
			SuspendLayout();
			// okButton
			resources.ApplyResources(okButton, "okButton");
			okButton.Name = "okButton";
			// cancelButton
			resources.ApplyResources(cancelButton, "cancelButton");
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.Name = "cancelButton";
			// cFolderBrowserDialog
			resources.ApplyResources(cFolderBrowserDialog, "cFolderBrowserDialog");
			// errorProvider
			errorProvider.ContainerControl = this;
			// dongleNumberLabel
			resources.ApplyResources(dongleNumberLabel, "dongleNumberLabel");
			dongleNumberLabel.Name = "dongleNumberLabel";
			// dongleNumberTextBox
			resources.ApplyResources(dongleNumberTextBox, "dongleNumberTextBox");
			dongleNumberTextBox.Name = "dongleNumberTextBox";
			// settingsButton
			resources.ApplyResources(settingsButton, "settingsButton");
			settingsButton.Name = "settingsButton";
			settingsButton.UseVisualStyleBackColor = true;
			// storeComboBox
			resources.ApplyResources(storeComboBox, "storeComboBox");
			storeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			storeComboBox.FormattingEnabled = true;
			storeComboBox.Name = "storeComboBox";
			// storeLabel
			resources.ApplyResources(storeLabel, "storeLabel");
			storeLabel.Name = "storeLabel";
			// AddressInputDialog
			AcceptButton = okButton;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = cancelButton;
			Controls.Add(settingsButton);
			Controls.Add(storeComboBox);
			Controls.Add(storeLabel);
			Controls.Add(dongleNumberTextBox);
			Controls.Add(dongleNumberLabel);
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AddressInputDialog";
			ShowInTaskbar = false;
			((ISupportInitialize)errorProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
