namespace ObneDex.Reports.Fiscal.Views {
    partial class FiscalBackupView {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FiscalBackupView));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.DataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FiscalReportDataSourceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel_Inos = new System.Windows.Forms.Panel();
            this.label_RescueInos = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.DataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiscalReportDataSourceBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DataBindingSource
            // 
            this.DataBindingSource.DataMember = "Data";
            // 
            // FiscalReportDataSourceBindingSource
            // 
            this.FiscalReportDataSourceBindingSource.DataMember = "FiscalReportDataSource";
            // 
            // panel_Inos
            // 
            resources.ApplyResources(this.panel_Inos, "panel_Inos");
            this.panel_Inos.Name = "panel_Inos";
            // 
            // label_RescueInos
            // 
            resources.ApplyResources(this.label_RescueInos, "label_RescueInos");
            this.label_RescueInos.Name = "label_RescueInos";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // reportViewer1
            // 
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            reportDataSource1.Name = "ObneDex_Fiscal_Business_Data";
            reportDataSource1.Value = this.DataBindingSource;
            reportDataSource2.Name = "ObneDex_Fiscal_Business_FiscalReportDataSource";
            reportDataSource2.Value = this.FiscalReportDataSourceBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ObneDex.Reports.Fiscal.DocumentTemplates.StandardDoc.rdlc";
            this.reportViewer1.Name = "reportViewer1";
            // 
            // FiscalBackupView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel_Inos);
            this.Controls.Add(this.label_RescueInos);
            this.Name = "FiscalBackupView";
            ((System.ComponentModel.ISupportInitialize)(this.DataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiscalReportDataSourceBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Panel panel_Inos;
        private System.Windows.Forms.Label label_RescueInos;
        private System.Windows.Forms.Label label1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource DataBindingSource;
        private System.Windows.Forms.BindingSource FiscalReportDataSourceBindingSource;
    }
}
