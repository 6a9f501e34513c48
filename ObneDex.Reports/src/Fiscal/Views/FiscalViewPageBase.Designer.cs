namespace ObneDex.Reports.Fiscal.Views
{
    partial class FiscalViewPageBase
    {
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FiscalViewPageBase
            // 
            this.Name = "FiscalViewPageBase";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
