/*
 * Backup page that lists one InoViewItem per loaded INO and shows the change data of the clicked
 * item in the report viewer. Before data is loaded, and again after CleanUp, the panel holds only
 * a placeholder item, whose colour is used as the normal background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ObneDex.Reports.Fiscal.Data;
using ObneDex.Reports.Properties;
using ObneDex.Reports.Fiscal.Helper;



namespace ObneDex.Reports.Fiscal.Views
{
    public partial class FiscalBackupView : FiscalViewPageBase
    {
        private Color _normalColor;
        /// <summary>
        /// Background colour that marks the item whose details are being shown.
        /// </summary>
        private Color _activeColor = Color.LightGray;

        public FiscalBackupView()
        {
            InitializeComponent();
            InoViewItem lblNoEntry = new InoViewItem(Resources.strFiscalNoBackupFound); //Leeren Eintrag für "Keine Backup-Datei(en) festlegen
            _normalColor = lblNoEntry.BackgroundPanel.BackColor;
            lblNoEntry.Dock = DockStyle.Top;
            panel_Inos.Controls.Add(lblNoEntry);
        }

        protected override void fv_DataLoaded(object sender, DataLoadedEventArgs e)
        {
            base.fv_DataLoaded(sender, e);
            GenerateInoViewItems(_loader.Inos);
        }

        private void GenerateInoViewItems(FiscalData[] inos)
        {
            panel_Inos.Controls.Clear();
            foreach (FiscalData ino in inos)
            {
                // Each INO needs at least one dependent file; the first one is read as change data
                // now and stored in the item's Tag for Details_Click.
                FiscalChangeData[] fcd = ino.DependendFiles[0].GetFiscalChangeData();
                InoViewItem ivi = new InoViewItem(ino);
                ivi.Dock = DockStyle.Top;
                ivi.Details.Click += new EventHandler(Details_Click);
                ivi.Tag = fcd;
                panel_Inos.Controls.Add(ivi);
            }
        }

        private void Details_Click(object sender, EventArgs e)
        {
            // Every control in the panel is cast to InoViewItem, so only such items may be added
            // to it.
            foreach (InoViewItem ivi in panel_Inos.Controls)
                ivi.BackgroundPanel.BackColor = _normalColor;

            Button btn = (Button)sender;
            // The button's Tag is expected to hold its InoViewItem.
            InoViewItem tmp = (InoViewItem)btn.Tag;
            tmp.BackgroundPanel.BackColor = _activeColor;
            FiscalChangeData[] fcd = (FiscalChangeData[])tmp.Tag;

            string[] fcdContentStrings = FiscalChangeTextCreator.GetContentLines(fcd);
    
            FiscalClearViewSource data = new FiscalClearViewSource();
            // The item's text is the first line of the report, followed by the change lines.
            data.Add(tmp.Text);
            data.AddRange(fcdContentStrings);

            this.DataBindingSource.DataSource = data;
            DataBindingSource.DataSource = data.Data;
            this.reportViewer1.RefreshReport();
        }

        public override void CleanUp()
        {
            this.DataBindingSource.DataSource = null;
            DataBindingSource.DataSource = null;
            this.reportViewer1.RefreshReport();

            //Leeren Eintrag für "Keine Backup-Datei(en) festlegen
            panel_Inos.Controls.Clear();
            // Rebuilds the same placeholder that the constructor creates and re-reads its colour.
            InoViewItem lblNoEntry = new InoViewItem(Resources.strFiscalNoBackupFound);
            _normalColor = lblNoEntry.BackgroundPanel.BackColor;
            lblNoEntry.Dock = DockStyle.Top;
            panel_Inos.Controls.Add(lblNoEntry);

            base.CleanUp();
        }
    }
}
