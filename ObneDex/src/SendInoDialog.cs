/*
 * Modal dialog in which the user picks a store entry from the settings presenter. On load the
 * combo box is filled from the presenter, optionally narrowed by FileNameFilter, while
 * _filteredItems is kept at the same indexes as the combo entries. A change of selection shows the
 * dongle number and runs validation again, which enables or disables OK. OK copies the chosen
 * entry's name, address and dongle number into the fields behind the public properties and marks
 * that entry as the current one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;
using Cis;
using GalleMex;

namespace ObneDex
{
	/// <summary>
	/// Zusammenfassung für SendInoDialog.
	/// </summary>
	public class SendInoDialog : Form
	{
		private Button cCancel;
		private Button cOk;
		private CheckBox cKeymap;
		private CheckBox cStartLogo;
		private ErrorProvider errorProvider;
    private Label cIpInfoLabel;
    public Label cIpInfo;
    /// <summary>
    /// StoreName, WorkstationAddress and DongleNumber get the chosen entry's values only after OK
    /// is accepted; until then they hold their defaults or the address the caller set.
    /// </summary>
    private string _storeName = string.Empty;
    private string _workstationAddress = string.Empty;
    /// <summary>
    /// Must be set before the dialog is shown, because OnLoad fills the list from it; an empty
    /// filter lists every entry.
    /// </summary>
    private string _fileNameFilter = string.Empty;
    private int _dongleNumber = 0;
    private System.Windows.Forms.TextBox dongleNumberTextBox;
    private System.Windows.Forms.Label dongleNumberLabel;
    private Button settingsButton;
    private ComboBox storeComboBox;
    private Label storeLabel;
    private SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;
    /// <summary>
    /// Parallel to storeComboBox.Items: combo entry i always shows _filteredItems[i], and
    /// GetSelectedSettingsItem depends on that.
    /// </summary>
    private BindingList<SettingsItem> _filteredItems = new BindingList<SettingsItem>();

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public SendInoDialog()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
      this.storeComboBox.SelectedIndexChanged += new EventHandler(StoreComboBox_SelectedIndexChanged);
      this.settingsButton.Click += new EventHandler(SettingsButton_Click);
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
      get { return _fileNameFilter;}
      set {_fileNameFilter = value;}
    }

    public bool WithKeyMap
    {
      get { return cKeymap.Checked; }
      set { cKeymap.Checked = value; }
    }

    public bool WithStartLogo
    {
      get { return cStartLogo.Checked; }
      set { cStartLogo.Checked = value; }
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
      int index = storeComboBox.SelectedIndex;
      // Null when nothing is selected (SelectedIndex -1) or when the index lies outside the list.
      return (index >= 0 && index < _filteredItems.Count) ? _filteredItems[index] : null;
    }

    private void InitializeControls()
    {
      storeComboBox.BeginUpdate();
      storeComboBox.Items.Clear();
      int storeIndex = -1;

      _filteredItems.Clear();
      // With a filter, an entry is added once for each InoNames path equal to the filter, and the
      // preselection is the first match unless a later matching entry is IsActual. For example, if
      // A matches and B matches and is actual, index 1 is selected. Without a filter every entry
      // is added and the last actual one wins.
      for (int i = 0; i < _settingsPresenter.Items.Count; i++)
      {
        SettingsItem item = _settingsPresenter.Items[i];

        if (!string.IsNullOrEmpty(_fileNameFilter))
        {
          for (int j = 0; j < item.InoNames.Count; j++)
          {
            if (_fileNameFilter.Equals(item.InoNames[j].FullPath))
            {
              _filteredItems.Add(item);
              storeComboBox.Items.Add(string.Format("{0} - {1}", item.StoreName, item.StoreAddress));

              if (storeIndex == -1 || item.IsActual)
                storeIndex = _filteredItems.IndexOf(item);
            }
          }

          if (storeIndex == -1 && item.IsActual)
            storeIndex = _filteredItems.IndexOf(item);
        }
        else
        {
          _filteredItems.Add(item);
          storeComboBox.Items.Add(string.Format("{0} - {1}", item.StoreName, item.StoreAddress));

          if (item.IsActual)
            storeIndex = _filteredItems.IndexOf(item);
        }
      }

      // Setting SelectedIndex raises SelectedIndexChanged, which fills the dongle box; with no
      // preselection nothing is selected and OK stays disabled.
      if (storeIndex >= 0 && storeIndex < storeComboBox.Items.Count)
        storeComboBox.SelectedIndex = storeIndex;

      storeComboBox.EndUpdate();
      UpdateControls();
    }

    private void UpdateControls()
    {
      cOk.Enabled = Valid();
    }

		private bool Valid()
		{
			try
			{
        SettingsItem item = GetSelectedSettingsItem();
        if (item != null)
        {
          // The builder is created only to see whether StoreAddress parses; if it throws, its
          // message appears beside the combo box and the method returns false.
          UriBuilder UriBuilder = new UriBuilder(item.StoreAddress);

          errorProvider.Clear();
          return true;
        }
			}
			catch (Exception ex)
			{
        errorProvider.SetError(storeComboBox, ex.Message);
			}

			// With no selected entry the method returns false and leaves the error provider as it
			// was.
			return false;
		}

    private void StoreComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      SettingsItem item = GetSelectedSettingsItem();
      if (item != null)
      {
        // The box only displays the number; DongleNumber is read from the entry itself on OK, not
        // from this text box.
        this.dongleNumberTextBox.Text = item.DongleNumberString;
        UpdateControls();
      }
    }

    private void SettingsButton_Click(object sender, EventArgs e)
    {
      ObneDex.Settings.SettingsView settingsView = new ObneDex.Settings.SettingsView(null);
      settingsView.ShowDialog();
      // Rebuilt so the list shows the presenter's items as they are after the settings view
      // closes.
      InitializeControls();
    }

    private void cOk_Click(object sender, EventArgs e)
    {
			if (Valid())
			{
        SettingsItem item = GetSelectedSettingsItem();
        if (item != null)
        {
          item.IsActual = true;
          _storeName = item.StoreName;
          _workstationAddress = item.StoreAddress;
          _dongleNumber = item.DongleNumber;

          // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
          // caller; if validation fails, the dialog stays open.
          DialogResult = DialogResult.OK;
        }
			}
    }

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}

      base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendInoDialog));
      this.cCancel = new System.Windows.Forms.Button();
      this.cOk = new System.Windows.Forms.Button();
      this.cKeymap = new System.Windows.Forms.CheckBox();
      this.cStartLogo = new System.Windows.Forms.CheckBox();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.cIpInfoLabel = new System.Windows.Forms.Label();
      this.cIpInfo = new System.Windows.Forms.Label();
      this.dongleNumberTextBox = new System.Windows.Forms.TextBox();
      this.dongleNumberLabel = new System.Windows.Forms.Label();
      this.settingsButton = new System.Windows.Forms.Button();
      this.storeComboBox = new System.Windows.Forms.ComboBox();
      this.storeLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // cCancel
      // 
      resources.ApplyResources(this.cCancel, "cCancel");
      this.cCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cCancel.Name = "cCancel";
      this.cCancel.UseVisualStyleBackColor = true;
      // 
      // cOk
      // 
      resources.ApplyResources(this.cOk, "cOk");
      this.cOk.Name = "cOk";
      this.cOk.UseVisualStyleBackColor = true;
      this.cOk.Click += new System.EventHandler(this.cOk_Click);
      // 
      // cKeymap
      // 
      resources.ApplyResources(this.cKeymap, "cKeymap");
      this.cKeymap.Name = "cKeymap";
      this.cKeymap.UseVisualStyleBackColor = true;
      // 
      // cStartLogo
      // 
      resources.ApplyResources(this.cStartLogo, "cStartLogo");
      this.cStartLogo.Name = "cStartLogo";
      this.cStartLogo.UseVisualStyleBackColor = true;
      // 
      // errorProvider
      // 
      this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.errorProvider.ContainerControl = this;
      // 
      // cIpInfoLabel
      // 
      resources.ApplyResources(this.cIpInfoLabel, "cIpInfoLabel");
      this.cIpInfoLabel.Name = "cIpInfoLabel";
      // 
      // cIpInfo
      // 
      this.cIpInfo.BackColor = System.Drawing.SystemColors.Info;
      this.cIpInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      resources.ApplyResources(this.cIpInfo, "cIpInfo");
      this.cIpInfo.Name = "cIpInfo";
      // 
      // dongleNumberTextBox
      // 
      resources.ApplyResources(this.dongleNumberTextBox, "dongleNumberTextBox");
      this.dongleNumberTextBox.Name = "dongleNumberTextBox";
      // 
      // dongleNumberLabel
      // 
      resources.ApplyResources(this.dongleNumberLabel, "dongleNumberLabel");
      this.dongleNumberLabel.Name = "dongleNumberLabel";
      // 
      // settingsButton
      // 
      resources.ApplyResources(this.settingsButton, "settingsButton");
      this.settingsButton.Name = "settingsButton";
      this.settingsButton.UseVisualStyleBackColor = true;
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
      // SendInoDialog
      // 
      this.AcceptButton = this.cOk;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cCancel;
      this.Controls.Add(this.dongleNumberTextBox);
      this.Controls.Add(this.dongleNumberLabel);
      this.Controls.Add(this.settingsButton);
      this.Controls.Add(this.storeComboBox);
      this.Controls.Add(this.storeLabel);
      this.Controls.Add(this.cIpInfo);
      this.Controls.Add(this.cIpInfoLabel);
      this.Controls.Add(this.cStartLogo);
      this.Controls.Add(this.cKeymap);
      this.Controls.Add(this.cCancel);
      this.Controls.Add(this.cOk);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SendInoDialog";
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion
	}
}
