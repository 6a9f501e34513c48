/*
 * Shows the fiscal log gathered by FiscalLoader in a ReportViewer that renders the embedded
 * StandardDoc.rdlc report. InitializeComponent wires the report's two data sources to binding
 * sources. When the base page signals loaded data, the log is bound to DataBindingSource and the
 * report is refreshed; CleanUp detaches the data and refreshes again.
 */
using System.Windows.Forms;
using System.ComponentModel;

using GalleMex;

using ObneDex.Reports.Model;
using ObneDex.Reports.Common;
using ObneDex.Reports.Generators;

using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Fiscal.Helper;
using ObneDex.Programm.Tools;

using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Fiscal.Views
{
    public class FiscalLogView : FiscalViewPageBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Content;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource DataBindingSource;
        private System.Windows.Forms.BindingSource FiscalReportDataSourceBindingSource;

        public FiscalLogView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalLogView));
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.DataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.FiscalReportDataSourceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label_Content = new System.Windows.Forms.Label();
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
            // label_Content
            // 
            resources.ApplyResources(this.label_Content, "label_Content");
            this.label_Content.Name = "label_Content";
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
            // FiscalLogView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.label_Content);
            this.Name = "FiscalLogView";
            ((System.ComponentModel.ISupportInitialize)(this.DataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiscalReportDataSourceBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void fv_DataLoaded(object sender, DataLoadedEventArgs e)
        {
            base.fv_DataLoaded(sender, e);

            // _loader comes from the base page. Logs is null when no log line was gathered, and
            // the report then refreshes with no data.
            if (_loader.Logs != null)
            {
                DataBindingSource.DataSource = _loader.Logs;

                // When the source exposes Data, that object replaces the source as the binding
                // target.
                if (_loader.Logs.Data != null)
                {
                    DataBindingSource.DataSource = _loader.Logs.Data;
                }
            }

            reportViewer1.RefreshReport();                                
        }

        public void CleanUp()
        {
            this.DataBindingSource.DataSource = null;
            this.DataBindingSource.DataSource = null;
            this.reportViewer1.RefreshReport();
        }
    }
}
