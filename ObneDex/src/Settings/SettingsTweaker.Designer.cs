namespace ObneDex.Settings
{
  partial class SettingsTweaker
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

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsTweaker));
      this.branchGroupBox = new System.Windows.Forms.GroupBox();
      this.StoreMaximumTextBox = new Cis.Windows.Forms.NumericTextBox();
      this.StoreMaximumLabel = new System.Windows.Forms.Label();
      this.StoreApplyMaximumButton = new System.Windows.Forms.Button();
      this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.branchGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // branchGroupBox
      // 
      this.branchGroupBox.BackColor = System.Drawing.Color.Transparent;
      this.branchGroupBox.Controls.Add(this.StoreMaximumTextBox);
      this.branchGroupBox.Controls.Add(this.StoreMaximumLabel);
      this.branchGroupBox.Controls.Add(this.StoreApplyMaximumButton);
      resources.ApplyResources(this.branchGroupBox, "branchGroupBox");
      this.branchGroupBox.Name = "branchGroupBox";
      this.branchGroupBox.TabStop = false;
      // 
      // StoreMaximumTextBox
      // 
      resources.ApplyResources(this.StoreMaximumTextBox, "StoreMaximumTextBox");
      this.StoreMaximumTextBox.Name = "StoreMaximumTextBox";
      // 
      // StoreMaximumLabel
      // 
      resources.ApplyResources(this.StoreMaximumLabel, "StoreMaximumLabel");
      this.StoreMaximumLabel.Name = "StoreMaximumLabel";
      // 
      // StoreApplyMaximumButton
      // 
      resources.ApplyResources(this.StoreApplyMaximumButton, "StoreApplyMaximumButton");
      this.StoreApplyMaximumButton.Name = "StoreApplyMaximumButton";
      this.StoreApplyMaximumButton.UseVisualStyleBackColor = true;
      // 
      // ErrorProvider
      // 
      this.ErrorProvider.ContainerControl = this;
      // 
      // SettingsTweaker
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.branchGroupBox);
      this.Name = "SettingsTweaker";
      this.branchGroupBox.ResumeLayout(false);
      this.branchGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
      this.ResumeLayout(false);

    }

    private System.Windows.Forms.GroupBox branchGroupBox;
    internal System.Windows.Forms.Button StoreApplyMaximumButton;
    private System.Windows.Forms.Label StoreMaximumLabel;
    internal System.Windows.Forms.ErrorProvider ErrorProvider;
    internal Cis.Windows.Forms.NumericTextBox StoreMaximumTextBox;
    #endregion
  }
}
