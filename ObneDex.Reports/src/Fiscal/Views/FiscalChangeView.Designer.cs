namespace ObneDex.Reports.Fiscal.Views {
    partial class FiscalChangeView {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalChangeView));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.FiscalChangeDataCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.FiscalChangeDataCollectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FiscalChangeDataCollectionBindingSource
            // 
            this.FiscalChangeDataCollectionBindingSource.DataSource = typeof(ObneDex.Reports.Fiscal.Data.FiscalChangeDataCollection);
            // 
            // ItemsBindingSource
            // 
            this.ItemsBindingSource.DataMember = "Items";
            this.ItemsBindingSource.DataSource = typeof(ObneDex.Reports.Fiscal.Data.FiscalChangeDataCollection);
            // 
            // reportViewer1
            // 
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            reportDataSource1.Name = "ObneDex_Reports_Fiscal_Business_FiscalChangeDataCollection";
            reportDataSource1.Value = this.FiscalChangeDataCollectionBindingSource;
            reportDataSource2.Name = "ObneDex_Reports_Fiscal_Business_Items";
            reportDataSource2.Value = this.ItemsBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ObneDex.Reports.Fiscal.DocumentTemplates.FiscalChangeData.rdlc";
            this.reportViewer1.Name = "reportViewer1";
            // 
            // FiscalChangeView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "FiscalChangeView";
            ((System.ComponentModel.ISupportInitialize)(this.FiscalChangeDataCollectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource FiscalChangeDataCollectionBindingSource;
        private System.Windows.Forms.BindingSource ItemsBindingSource;







    }
}
