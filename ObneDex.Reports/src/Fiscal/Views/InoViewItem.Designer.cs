namespace ObneDex.Reports.Fiscal.Views
{
    partial class InoViewItem
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Bereinigen aller verwendeten Ressourcen.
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

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InoViewItem));
            this.label_Name = new System.Windows.Forms.Label();
            this.button_OpenIno = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_ShowDetails = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Name
            // 
            resources.ApplyResources(this.label_Name, "label_Name");
            this.label_Name.Name = "label_Name";
            // 
            // button_OpenIno
            // 
            resources.ApplyResources(this.button_OpenIno, "button_OpenIno");
            this.button_OpenIno.Name = "button_OpenIno";
            this.button_OpenIno.UseVisualStyleBackColor = true;
            this.button_OpenIno.Click += new System.EventHandler(this.button_OpenIno_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button_ShowDetails);
            this.panel1.Controls.Add(this.label_Name);
            this.panel1.Controls.Add(this.button_OpenIno);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // button_ShowDetails
            // 
            resources.ApplyResources(this.button_ShowDetails, "button_ShowDetails");
            this.button_ShowDetails.Name = "button_ShowDetails";
            this.button_ShowDetails.UseVisualStyleBackColor = true;
            // 
            // InoViewItem
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "InoViewItem";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.Button button_OpenIno;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_ShowDetails;
    }
}
