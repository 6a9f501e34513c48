/*
 * A fixed-size modal prompt with one masked text box; Enter acts as OK and Escape as Cancel
 * through AcceptButton and CancelButton, and both buttons close the dialog with their
 * DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObneDex
{
	public class PasswordCheckInput : System.Windows.Forms.Form
	{
      private System.Windows.Forms.Button cCancel;
      private System.Windows.Forms.Button cOk;
      private System.Windows.Forms.Label cCurrentLabel;
      /// <summary>
      /// Public so the caller can read the entered text.
      /// </summary>
      public System.Windows.Forms.TextBox cCurrent;
      private System.ComponentModel.IContainer components = null;

		public PasswordCheckInput()
		{
			InitializeComponent();
		}

      protected override void OnLoad(EventArgs e)
      {
         CenterToParent();
      }

      protected override void Dispose(bool disposing)
      {
         if(disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Vom Windows Form-Designer generierter Code

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordCheckInput));
         this.cCancel = new System.Windows.Forms.Button();
         this.cOk = new System.Windows.Forms.Button();
         this.cCurrent = new System.Windows.Forms.TextBox();
         this.cCurrentLabel = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // cCancel
         // 
         this.cCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         resources.ApplyResources(this.cCancel, "cCancel");
         this.cCancel.Name = "cCancel";
         // 
         // cOk
         // 
         this.cOk.DialogResult = System.Windows.Forms.DialogResult.OK;
         resources.ApplyResources(this.cOk, "cOk");
         this.cOk.Name = "cOk";
         // 
         // cCurrent
         // 
         resources.ApplyResources(this.cCurrent, "cCurrent");
         this.cCurrent.Name = "cCurrent";
         this.cCurrent.UseSystemPasswordChar = true;
         // 
         // cCurrentLabel
         // 
         resources.ApplyResources(this.cCurrentLabel, "cCurrentLabel");
         this.cCurrentLabel.Name = "cCurrentLabel";
         // 
         // PasswordCheckInput
         // 
         this.AcceptButton = this.cOk;
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.cCancel;
         this.Controls.Add(this.cCurrentLabel);
         this.Controls.Add(this.cCurrent);
         this.Controls.Add(this.cOk);
         this.Controls.Add(this.cCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "PasswordCheckInput";
         this.ShowInTaskbar = false;
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      #endregion

   }
}
