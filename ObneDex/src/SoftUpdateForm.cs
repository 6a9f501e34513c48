/*
 * Modal dialog that asks for an update file and a store taken from the settings presenter's items.
 * The combo box is rebuilt from those items in order, so a combo index is also an item index.
 * Valid requires an existing file and a selected item whose address UriBuilder accepts, and it
 * drives the OK button. On OK the chosen item's name, address and dongle number are copied into
 * fields that the read-only properties return.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using ObneDex;
using ObneDex.Settings;
using ObneDex.Programm.Tools;

namespace ObneDex
{
  public class SoftUpdateForm : System.Windows.Forms.Form
  {
    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.Button cBrowseFilename;
    private System.Windows.Forms.Button cCancel;
    private System.Windows.Forms.Button cOk;
    private System.Windows.Forms.Label cFileNameLabel;
    private System.Windows.Forms.TextBox cFileName;
    private System.Windows.Forms.OpenFileDialog cOpenFileDialog;
    private System.Windows.Forms.ErrorProvider errorProvider;

    private System.Windows.Forms.Button settingsButton;
    private System.Windows.Forms.ComboBox storeComboBox;
    private System.Windows.Forms.Label storeLabel;

    /// <summary>
    /// These three fields are filled from the selected item only when OK succeeds.
    /// </summary>
    private string _storeName = String.Empty;
    private string _workstationAddress = String.Empty;
    private int _dongleNumber = 0;

    private TextBox dongleNumberTextBox;
    private Label dongleNumberLabel;
    /// <summary>
    /// The store list is read from this presenter on every reload.
    /// </summary>
    private SettingsPresenter _settingsPresenter = World.Settings.ModSettingsPresenter;

    public SoftUpdateForm()
    {
      InitializeComponent();
      storeComboBox.SelectedIndexChanged += new EventHandler(StoreComboBox_SelectedIndexChanged);
      settingsButton.Click += new EventHandler(SettingsButton_Click);
    }

    public string StoreName
    {
      get { return _storeName; }
    }

    public string WorkstationAddress
    {
      get
      {
        return _workstationAddress;
      }
      set
      {
        _workstationAddress = value;
      }
    }

    public string SoftUpdateFileName
    {
      // Assigning a different path here raises TextChanged, which revalidates the form.
      get { return cFileName.Text; }
      set { cFileName.Text = value; }
    }

    public int DongleNumber
    {
      get { return _dongleNumber; }
    }

    protected override void OnLoad ( EventArgs e )
    {
      base.OnLoad ( e );
      // The list is filled on load rather than in the constructor, and it is filled again after
      // the settings dialog closes.
      InitializeControls();
    }

    protected override void OnClosed ( EventArgs e )
    {
      base.OnClosed ( e );
    }

    private SettingsItem GetSelectedSettingsItem()
    {
      int index = storeComboBox.SelectedIndex;
      // Returns null both when nothing is selected (-1) and when the index is past the end of the
      // item list.
      return (index >= 0 && index < _settingsPresenter.Items.Count) ? _settingsPresenter.Items[index] : null;
    }

    private void InitializeControls()
    {
      storeComboBox.BeginUpdate();
      // The list is cleared before refilling so that items are not doubled and the indexes stay
      // aligned with Items.
      storeComboBox.Items.Clear();

      int actualItem = -1;
      for(int itemIndex = 0; itemIndex < _settingsPresenter.Items.Count; itemIndex++)
      {
        SettingsItem settingsItem = _settingsPresenter.Items[itemIndex];
        int i = storeComboBox.Items.Add(String.Format("{0} - {1}", settingsItem.StoreName, settingsItem.StoreAddress));
        // If several items are marked actual, the last one wins.
        if (settingsItem.IsActual)
          actualItem = i;
      }
      // Setting SelectedIndex raises SelectedIndexChanged, which fills the dongle box and
      // revalidates.
      if (actualItem >= 0 && actualItem < storeComboBox.Items.Count)
        storeComboBox.SelectedIndex = actualItem;
      storeComboBox.EndUpdate();
      // The OK button is also updated when no item is preselected.
      UpdateControls();
    }

    private void UpdateControls()
    {
      cOk.Enabled = Valid();
    }

    private bool Valid()
    {
      bool result = true;

      if (System.IO.File.Exists(cFileName.Text))
          errorProvider.SetError(cBrowseFilename, null);
      else
      {
        // The error icon is placed next to the browse button, not the text box.
        errorProvider.SetError(cBrowseFilename, Properties.Resources.strErrSoupIvalidFile);
        result = false;
      }

      try
      {
        SettingsItem item = GetSelectedSettingsItem();
        if (item != null)
        {
          // The builder is created only to check the address; any exception it throws is caught
          // below, and its message is shown beside the combo box.
          UriBuilder u = new UriBuilder(item.StoreAddress);
          errorProvider.SetError(storeComboBox, null);
        }
        else
        {
          // With no selection, the form is invalid but no error text is set on the combo box.
          result = false;
        }
      }
      catch (Exception e)
      {
        errorProvider.SetError(storeComboBox, e.Message);
        result = false;
      }

      return result;
    }

    private void StoreComboBox_SelectedIndexChanged ( object sender, EventArgs e )
    {
      SettingsItem item = GetSelectedSettingsItem();
      if (item != null)
      {
        // This box is display only: DongleNumber is taken from the item on OK, not from this text.
        dongleNumberTextBox.Text = item.DongleNumberString;
        UpdateControls();
      }
    }

    private void cBrowseFilename_Click(object sender, System.EventArgs e)
    {
      cOpenFileDialog.FileName = cFileName.Text;

      // The filter from resources replaces any filter set on the dialog before.
      cOpenFileDialog.Filter = Properties.Resources.strFileFilterSoup;

      if (cOpenFileDialog.ShowDialog() == DialogResult.OK)
        cFileName.Text = cOpenFileDialog.FileName;
    }

    private void OnTextChanged ( object sender, EventArgs e )
    {
      UpdateControls();
    }

    private void SettingsButton_Click(object sender, EventArgs e)
    {
      SettingsView view = new SettingsView ( null );
      view.ShowDialog();
      // The settings dialog may change the items, so the list and its selection are rebuilt.
      InitializeControls();
    }

    private void cOk_Click(object sender, EventArgs e)
    {
      // The form is checked again because the file may have disappeared since the last check; when
      // it is invalid, DialogResult is left unset and the dialog stays open.
      if (Valid())
      {
        SettingsItem item = GetSelectedSettingsItem();
        if (item != null)
        {
          // Marking the item actual makes it the preselected entry the next time the list is
          // rebuilt.
          item.IsActual = true;
          _storeName = item.StoreName;
          _workstationAddress = item.StoreAddress;
          _dongleNumber = item.DongleNumber;
          // Setting DialogResult closes the modal dialog with OK.
          this.DialogResult = DialogResult.OK;
        }
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

		#region Vom Windows-System generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. Der Inhalt der
		/// Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftUpdateForm));
      this.cBrowseFilename = new System.Windows.Forms.Button();
      this.cCancel = new System.Windows.Forms.Button();
      this.cOk = new System.Windows.Forms.Button();
      this.cFileNameLabel = new System.Windows.Forms.Label();
      this.cFileName = new System.Windows.Forms.TextBox();
      this.cOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.settingsButton = new System.Windows.Forms.Button();
      this.storeComboBox = new System.Windows.Forms.ComboBox();
      this.storeLabel = new System.Windows.Forms.Label();
      this.dongleNumberTextBox = new System.Windows.Forms.TextBox();
      this.dongleNumberLabel = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // cBrowseFilename
      // 
      resources.ApplyResources(this.cBrowseFilename, "cBrowseFilename");
      this.cBrowseFilename.Name = "cBrowseFilename";
      this.cBrowseFilename.UseVisualStyleBackColor = true;
      this.cBrowseFilename.Click += new System.EventHandler(this.cBrowseFilename_Click);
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
      // cFileNameLabel
      // 
      resources.ApplyResources(this.cFileNameLabel, "cFileNameLabel");
      this.cFileNameLabel.Name = "cFileNameLabel";
      // 
      // cFileName
      // 
      resources.ApplyResources(this.cFileName, "cFileName");
      this.cFileName.Name = "cFileName";
      this.cFileName.TextChanged += new System.EventHandler(this.OnTextChanged);
      // 
      // errorProvider
      // 
      this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.errorProvider.ContainerControl = this;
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
      // SoftUpdateForm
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
      this.Controls.Add(this.cBrowseFilename);
      this.Controls.Add(this.cCancel);
      this.Controls.Add(this.cOk);
      this.Controls.Add(this.cFileNameLabel);
      this.Controls.Add(this.cFileName);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SoftUpdateForm";
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion

  }
}
