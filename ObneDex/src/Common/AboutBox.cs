/*
 * Builds the about dialog: InitializeComponent lays it out from the form's resources, then the
 * constructor fills the logo and text fields from the assembly attributes and extends the caption.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ObneDex.Common
{
  /// <summary>
  /// Help › Info: the product, its version, maker and copyright, as the assembly states them.
  /// </summary>
  public class AboutBox : Form
  {
    private PictureBox logoPictureBox;
    internal Label productLabel;
    internal Label versionLabel;
    internal Label copyrightLabel;
    internal Label companyLabel;
    internal TextBox descriptionTextBox;
    private Button okButton;

    public AboutBox()
    {
      InitializeComponent();
      logoPictureBox.Image = Properties.Resources.obnedex.ToBitmap();
      productLabel.Text = AssemblyAttributes.Product;
      versionLabel.Text = Properties.Resources.strVersionInfo + AssemblyAttributes.Version;
      copyrightLabel.Text = AssemblyAttributes.Copyright;
      companyLabel.Text = AssemblyAttributes.Company;
      descriptionTextBox.Text = AssemblyAttributes.Description;
      // Text already holds the caption that ApplyResources set in InitializeComponent, so this
      // must run after it; the assembly title is appended after a space.
      Text = string.Format("{0} {1}", Text, AssemblyAttributes.Title);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutBox));
      logoPictureBox = new PictureBox();
      productLabel = new Label();
      versionLabel = new Label();
      copyrightLabel = new Label();
      companyLabel = new Label();
      descriptionTextBox = new TextBox();
      okButton = new Button();
      ((ISupportInitialize)logoPictureBox).BeginInit();
      SuspendLayout();
      // logoPictureBox
      resources.ApplyResources(logoPictureBox, "logoPictureBox");
      logoPictureBox.Name = "logoPictureBox";
      logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
      logoPictureBox.TabStop = false;
      // productLabel
      resources.ApplyResources(productLabel, "productLabel");
      productLabel.Name = "productLabel";
      // versionLabel
      resources.ApplyResources(versionLabel, "versionLabel");
      versionLabel.Name = "versionLabel";
      // copyrightLabel
      resources.ApplyResources(copyrightLabel, "copyrightLabel");
      copyrightLabel.Name = "copyrightLabel";
      // companyLabel
      resources.ApplyResources(companyLabel, "companyLabel");
      companyLabel.Name = "companyLabel";
      // descriptionTextBox
      resources.ApplyResources(descriptionTextBox, "descriptionTextBox");
      descriptionTextBox.Multiline = true;
      descriptionTextBox.Name = "descriptionTextBox";
      descriptionTextBox.ReadOnly = true;
      descriptionTextBox.TabStop = false;
      // okButton
      resources.ApplyResources(okButton, "okButton");
      okButton.DialogResult = DialogResult.OK;
      okButton.Name = "okButton";
      // AboutBox
      AcceptButton = okButton;
      CancelButton = okButton;
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(okButton);
      Controls.Add(descriptionTextBox);
      Controls.Add(companyLabel);
      Controls.Add(copyrightLabel);
      Controls.Add(versionLabel);
      Controls.Add(productLabel);
      Controls.Add(logoPictureBox);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "AboutBox";
      ShowInTaskbar = false;
      ((ISupportInitialize)logoPictureBox).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
