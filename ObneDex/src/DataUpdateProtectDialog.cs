/*
 * Confirmation dialog whose OK button stays disabled until the checkbox is ticked, so it can only
 * close with OK after that opt-in; Enter and Escape map to OK and Cancel, and texts, images and
 * layout come from the form's resources.
 */
using System;
using System.Windows.Forms;

namespace ObneDex
{
    public class DataUpdateProtectDialog : Form
    {
        private Button okButton;
        private Button cancelButton;
        private CheckBox daupOnCheckBox;
        private Label warningLabel;
        private PictureBox warningPictureBox;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataUpdateProtectDialog));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.daupOnCheckBox = new System.Windows.Forms.CheckBox();
            this.warningLabel = new System.Windows.Forms.Label();
            this.warningPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // daupOnCheckBox
            // 
            resources.ApplyResources(this.daupOnCheckBox, "daupOnCheckBox");
            this.daupOnCheckBox.Name = "daupOnCheckBox";
            this.daupOnCheckBox.UseVisualStyleBackColor = true;
            this.daupOnCheckBox.CheckedChanged += new System.EventHandler(this.daupOnCheckBox_CheckedChanged);
            // 
            // warningLabel
            // 
            resources.ApplyResources(this.warningLabel, "warningLabel");
            this.warningLabel.Name = "warningLabel";
            // 
            // warningPictureBox
            // 
            resources.ApplyResources(this.warningPictureBox, "warningPictureBox");
            this.warningPictureBox.Name = "warningPictureBox";
            this.warningPictureBox.TabStop = false;
            // 
            // DataUpdateProtectDialog
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.warningPictureBox);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.daupOnCheckBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataUpdateProtectDialog";
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.warningPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public DataUpdateProtectDialog()
        {
            InitializeComponent();
            this.okButton.Enabled = false;
        }

        void daupOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the box disables OK again.
            this.okButton.Enabled = this.daupOnCheckBox.Checked;
        }
    }
}
