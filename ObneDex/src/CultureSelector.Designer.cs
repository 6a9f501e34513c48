namespace ObneDex
{
  partial class CultureSelector
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code
    private System.Windows.Forms.Label cCuluresLabel;
    private System.Windows.Forms.Button cOk;
    private System.Windows.Forms.Button cCancel;
    private System.Windows.Forms.FolderBrowserDialog cFolderBrowserDialog;
    private System.Windows.Forms.ErrorProvider cErrorProvider;
    private System.Windows.Forms.Label cInfoLabel;
    private System.Windows.Forms.ComboBox cCultures;

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CultureSelector));
      this.cCuluresLabel = new System.Windows.Forms.Label();
      this.cOk = new System.Windows.Forms.Button();
      this.cCancel = new System.Windows.Forms.Button();
      this.cFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.cErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.cInfoLabel = new System.Windows.Forms.Label();
      this.cCultures = new System.Windows.Forms.ComboBox();
      ((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // cCuluresLabel
      // 
      resources.ApplyResources(this.cCuluresLabel, "cCuluresLabel");
      this.cCuluresLabel.Name = "cCuluresLabel";
      // 
      // cOk
      // 
      resources.ApplyResources(this.cOk, "cOk");
      this.cOk.Name = "cOk";
      this.cOk.Click += new System.EventHandler(this.cOk_Click);
      // 
      // cCancel
      // 
      this.cCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.cCancel, "cCancel");
      this.cCancel.Name = "cCancel";
      // 
      // cFolderBrowserDialog
      // 
      resources.ApplyResources(this.cFolderBrowserDialog, "cFolderBrowserDialog");
      // 
      // cErrorProvider
      // 
      this.cErrorProvider.ContainerControl = this;
      resources.ApplyResources(this.cErrorProvider, "cErrorProvider");
      // 
      // cInfoLabel
      // 
      resources.ApplyResources(this.cInfoLabel, "cInfoLabel");
      this.cInfoLabel.Name = "cInfoLabel";
      // 
      // cCultures
      // 
      resources.ApplyResources(this.cCultures, "cCultures");
      this.cCultures.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cCultures.FormattingEnabled = true;
      this.cCultures.Name = "cCultures";
      this.cCultures.Sorted = true;
      // 
      // CultureSelector
      // 
      this.AcceptButton = this.cOk;
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cCancel;
      this.Controls.Add(this.cCultures);
      this.Controls.Add(this.cInfoLabel);
      this.Controls.Add(this.cCancel);
      this.Controls.Add(this.cOk);
      this.Controls.Add(this.cCuluresLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CultureSelector";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.CultureSelector_Load);
      ((System.ComponentModel.ISupportInitialize)(this.cErrorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion
  }
}
