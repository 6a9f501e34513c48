/*
 * Lets the user either analyse a fiscal USB folder (migrate, then load) or load a folder that was
 * analysed before, and shows the result on five sub-pages stacked hidden in panel_Main. The data
 * path is built from the destination root in textBox_DestPath, the portfolio folder chosen in
 * comboBox_Name (kept in portfolioName) and a USB or analysed-folder id. Every migration or load
 * first empties all pages through CleanUpViews, and the button handlers then set AllViewsEnabled
 * to whether the operation succeeded. After a load, DataLoaded hands the FiscalLoader to
 * subscribers. Marker files in a Sanity_BE folder decide whether the Belgien indicator controls
 * and the sanity browse button appear.
 */
using System;
using System.Collections.Generic;
using ObneDex.Reports.Fiscal.Views;
using System.Windows.Forms;
using Cis.Windows.Forms;
using Cis.Cmd;
using ObneDex.Reports.Fiscal.Helper;
using Cis;
using ObneDex.Reports.Fiscal.Business;
using ObneDex.Reports.Fiscal.Business.Migration;
using System.IO;
using ObneDex;
using System.Drawing;
using ObneDex.Reports.Properties;

namespace ObneDex.Reports.Fiscal
{
    public class FiscalView : System.Windows.Forms.UserControl
    {
        #region Events

        /// <summary>
        /// Ereignis das beim Laden der Belege ausgelöst wird.
        /// </summary>
        public event DataLoadedHandler DataLoaded;

        #endregion

        #region private views
        /// <summary>
        /// journalView
        /// </summary>
        private FiscalJournalView journalView;

        /// <summary>
        /// changeView
        /// </summary>
        private FiscalChangeView changeView;

        /// <summary>
        /// logView
        /// </summary>
        private FiscalLogView logView;

        /// <summary>
        /// reportView
        /// </summary>
        private FiscalReportView reportView;

        /// <summary>
        /// backupView
        /// </summary>
        private FiscalBackupView backupView;

        /// <summary>
        /// reportTweaker
        /// </summary>
        private FiscalReportsTweaker reportTweaker = new FiscalReportsTweaker();

        /// <summary>
        /// changeTweaker
        /// </summary>
        private FiscalChangesTweaker changeTweaker = new FiscalChangesTweaker();
        #endregion

        /// <summary>
        /// Backing field for AllViewsEnabled; the constructor writes it directly, and every other
        /// change goes through the property.
        /// </summary>
        private bool allViewsEnabled;

        /// <summary>
        /// Designer component container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the analyse and load controls; ShowFiscalView makes it visible only for the Log
        /// page.
        /// </summary>
        private System.Windows.Forms.Panel panel_DataOperations;
        private System.Windows.Forms.TextBox textBox_AnalyseUSB;
        private System.Windows.Forms.Button button_BrowseAnalyse;
        /// <summary>
        /// Shared by both browse buttons; each handler sets its start folder before showing it.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button button_StartAnalyse;
        /// <summary>
        /// Parent of the five sub-pages created by InitializePages.
        /// </summary>
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Button button_Load;
        /// <summary>
        /// Lists the analysed subfolders of the current portfolio; its DropDownList style allows
        /// only listed entries, so SelectedIndex -1 means nothing is chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Load;
        private System.Windows.Forms.RadioButton radioButton_Load;
        private System.Windows.Forms.RadioButton radioButton_Analyse;
        private System.Windows.Forms.Button button_BrowseDestPath;
        /// <summary>
        /// Lists the portfolio folders under the destination root, but free text can also be typed.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Name;
        private System.Windows.Forms.Label label_Name;
        private System.Windows.Forms.TextBox textBox_DestPath;
        private System.Windows.Forms.Label label_DestinationPath;
        /// <summary>
        /// The three labels, three picture boxes, label_SanityBrowse and button_SanityBrowse below
        /// are shown and hidden together by SetBelgienVisibility.
        /// </summary>
        private System.Windows.Forms.Label label_inkabelgien;
        private System.Windows.Forms.PictureBox pictureBox_sanityMetaOK;
        private System.Windows.Forms.Label label_sanityMeta;
        private System.Windows.Forms.PictureBox pictureBox_belgienSanatyFileOK;
        private System.Windows.Forms.Label label_belgienSanityFile;
        private System.Windows.Forms.PictureBox pictureBox_inkabelgienOK;
        private System.Windows.Forms.Button button_SanityBrowse;
        private System.Windows.Forms.Label label_SanityBrowse;

        /// <summary>
        /// FiscalView
        /// </summary>
        public FiscalView()
        {
            // Must run first, because every control field used below is created there.
            InitializeComponent();
            // The indicators stay hidden until a CheckIsBelgien call finds marker files.
            this.SetBelgienVisibility(false);

            // Sets the field and not the property, so CommandUis.Update is not triggered during
            // construction.
            this.allViewsEnabled = true;
            // All five pages are created here, before any handler can run, because CleanUpViews
            // and ShowFiscalView dereference every page field without a null check.
            this.InitializePages(FiscalViewType.Log, FiscalViewType.Journal, FiscalViewType.Report, FiscalViewType.Change, FiscalViewType.Backup);

            // Both tweakers live in the host's tweaker container; ShowFiscalView later selects the
            // one that matches the visible page.
            World.View.cTaskTweaker.Controls.Add(this.reportTweaker);
            // Only the report tweaker is subscribed here: a chosen period is passed on to the
            // report page as a filter.
            this.reportTweaker.PeriodSelected += new ReportFilterApplyEventHandler(reportTweaker_PeriodSelected);
            World.View.cTaskTweaker.Controls.Add(this.changeTweaker);

            // The designer checks radioButton_Analyse, so the load combo box and button start
            // disabled while the analyse controls stay enabled.
            this.comboBox_Load.Enabled = this.radioButton_Load.Checked;
            this.button_Load.Enabled = this.radioButton_Load.Checked;

            // The destination path comes from the settings, and the portfolio list is filled from
            // that same path.
            this.textBox_DestPath.Text = World.Settings.FiscalPath;
            this.RefreshComboBoxName(World.Settings.FiscalPath);
        }

        /// <summary>
        /// All views are currently enabled.
        /// </summary>
        public bool AllViewsEnabled 
        {
            get
            {
                return this.allViewsEnabled;
            }
            private set
            {
                this.allViewsEnabled = value;
                // Refreshes the command UI state each time the flag changes, which happens in
                // CleanUpViews and after each analyse or load.
                Cis.Cmd.CommandUis.Update();
            }
        }

        void reportTweaker_PeriodSelected(object sender, ReportFilterApplyEventArgs e)
        {
            // Forwards the period start and end from the tweaker event to
            // FiscalReportView.FilterReports.
            this.reportView.FilterReports(e.PeriodStart, e.PeriodEnd);
        }

        /// <summary>
        /// Empties all pages and the load list, then fills the list with the analysed subfolders of
        /// path\portfolio. It also keeps portfolioName in step with the typed name. Example: for
        /// path D:\Fiscal and name Shop1 with subfolders A and B, where only A is accepted, the
        /// list holds "A".
        /// </summary>
        private void RefreshComboBoxLoad(string path)
        {
            this.CleanUpViews();
            this.comboBox_Load.Text = string.Empty;
            this.comboBox_Load.Items.Clear();
            // Only spaces are stripped, so a name of "   " counts as blank and the method stops,
            // leaving the list empty.
            if (this.comboBox_Name.Text.Replace(" ", string.Empty) == string.Empty)
            {
                return;
            }

            if (System.IO.Directory.Exists(path + "\\" + this.comboBox_Name.Text))
            {
                this.portfolioName = this.comboBox_Name.Text;
                string[] fiscalPaths = System.IO.Directory.GetDirectories(path + "\\" + this.portfolioName);
                foreach (string fiscalPath in fiscalPaths)
                {
                    string name = System.IO.Path.GetFileName(fiscalPath);
                    // Only the folder name is passed for this test, not the full path.
                    if (FiscalLoader.IsFiscalAnalysedFolder(name))
                    {
                        this.comboBox_Load.Items.Add(name);
                    }
                }
            }
            else
            {
                // If the missing folder's name is already recorded, the method returns without
                // asking again. This happens, for example, when Leave fires after Enter was
                // already handled.
                if (this.comboBox_Name.Text == this.portfolioName)
                {
                    return;
                }
                this.portfolioName = this.comboBox_Name.Text;

                // Answering Yes keeps the typed name as the portfolio even though its folder does
                // not exist yet.
                DialogResult result = Log.MsgBoxYesNo(Properties.Resources.strFiscalCustumerFolderDoesNotExsist);
                if (result != DialogResult.Yes)
                {
                    // On any answer other than Yes, both the text and portfolioName are reset to
                    // empty.
                    this.comboBox_Name.Text = string.Empty;
                    this.portfolioName = this.comboBox_Name.Text;
                }
            }
        }

        /// <summary>
        /// Current portfolio folder name. Migrate, Load and the Belgien checks use it to build
        /// paths, so it must be set before any of them run.
        /// </summary>
        private string portfolioName = string.Empty;

        /// <summary>
        /// RefreshComboBoxName
        /// </summary>
        /// <param name="path"></param>
        private void RefreshComboBoxName(string path)
        {
            // Clearing first means a missing or empty path leaves an empty name list.
            this.comboBox_Name.Text = string.Empty;
            this.comboBox_Name.Items.Clear();
            
            if (System.IO.Directory.Exists(path))
            {
                string[] fiscalPaths = System.IO.Directory.GetDirectories(path);
                foreach (string fiscalPath in fiscalPaths)
                {
                    string name = System.IO.Path.GetFileName(fiscalPath);
                    // The full subfolder path is tested here, and a folder is listed only if it
                    // contains an analysed folder.
                    if (FiscalLoader.HasFiscalAnalysedFolder(fiscalPath))
                    {
                        this.comboBox_Name.Items.Add(name);
                    }
                }
            }
        }

        /// <summary>
        /// Initialisiert die angezeigten Unter-Seiten.
        /// </summary>
        /// <param name="viewTypes"></param>
        private void InitializePages(params FiscalViewType[] viewTypes)
        {
            // Each requested type creates one page. Report and Change pages also get their
            // tweaker.
            foreach (FiscalViewType viewType in viewTypes)
            {
                IAmTweaker tweaker = null;
                FiscalViewPageBase view = null;
                switch (viewType)
                {
                    // Each case stores the page both in its field and in the local used for the
                    // shared setup below.
                    case FiscalViewType.Log: view = this.logView = new FiscalLogView(); break;
                    case FiscalViewType.Journal: view = this.journalView = new FiscalJournalView(); break;
                    case FiscalViewType.Report:
                        view = this.reportView = new FiscalReportView();
                        tweaker = reportTweaker;
                        break;
                    case FiscalViewType.Change:
                        view = this.changeView = new FiscalChangeView();
                        tweaker = changeTweaker;
                        break;
                    case FiscalViewType.Backup: view = this.backupView = new FiscalBackupView(); break;
                }
                // A value that matches no case leaves view null and is skipped.
                if (view != null)
                {
                    // The page can reach this control through its Tag.
                    view.Tag = this;
                    view.Dock = DockStyle.Fill;
                    // Pages with a tweaker use the Initialize overload that takes it.
                    if (tweaker == null)
                    {
                        view.Initialize();
                    }
                    else
                    {
                        view.Initialize(tweaker);
                    }
                    this.panel_Main.Controls.Add(view);
                    // Every page starts hidden; ShowFiscalView reveals one at a time.
                    view.Visible = false;
                }
            }
        }
        
        /// <summary>
        /// When disposing, removes the report tweaker from the host container and disposes it.
        /// Setting the field to null makes a second call do nothing.
        /// </summary>
        private void DisposeTweaker(bool disposing)
        {
            if (disposing && this.reportTweaker != null)
            {
                World.View.cTaskTweaker.Controls.Remove(this.reportTweaker);
                this.reportTweaker.Dispose();
                this.reportTweaker = null;
            }
        }

        /// <summary>
        /// Zeigt die gewünschte Unter-Seite an.
        /// </summary>
        public void ShowFiscalView(FiscalViewType viewType)
        {
            // Everything is hidden first, so at most one page is visible afterwards; a value with
            // no case leaves all pages hidden.
            this.panel_DataOperations.Visible = false;
            this.logView.Visible = false;
            this.changeView.Visible = false;
            this.reportView.Visible = false;
            this.journalView.Visible = false;
            this.backupView.Visible = false;
            ObneDex.World.View.TaskBar.HideBar();

            switch (viewType)
            {
                // Log is the only page that also shows the analyse/load panel.
                case FiscalViewType.Log:
                    this.panel_DataOperations.Visible = true;
                    this.logView.Visible = true;
                    break;

                case FiscalViewType.Journal:
                    this.journalView.Visible = true;
                    break;

                case FiscalViewType.Report:
                    this.reportView.Visible = true;
                    // Report and Change also switch the host to their own tweaker.
                    ObneDex.World.View.SelectTweaker(this.reportTweaker);
                    break;

                case FiscalViewType.Change:
                    this.changeView.Visible = true;
                    ObneDex.World.View.SelectTweaker(this.changeTweaker);
                    break;

                case FiscalViewType.Backup:
                    this.backupView.Visible = true;
                    break;
            }
        }
        
        /// <summary>
        /// clean up view
        /// </summary>
        private void CleanUpViews()
        {
            // Empties every page so that no data from an earlier portfolio or load remains while a
            // new one is prepared.
            this.logView.CleanUp();
            this.reportView.CleanUp();
            this.changeView.CleanUp();
            this.journalView.CleanUp();
            this.backupView.CleanUp();
            // Goes through the property, so the command UI is refreshed; the flag becomes true
            // again only when a button handler gets a successful result.
            this.AllViewsEnabled = false;
        }

        #region migration stuff
        /// <summary>
        /// Data Operations and all kind of save stuff.
        /// </summary>
        public bool MigrateAndLoad()
        {
            // Runs migration and then loading for the USB path in textBox_AnalyseUSB. It returns
            // true only if loading finally succeeds.
            bool result = false;
            FiscalUsb fiscalUsbDrive = null;
            try
            {
                // Only NoFiscalStickOrFolderException is caught here; any other exception from
                // Create reaches the caller.
                fiscalUsbDrive = FiscalUsb.Create(this.textBox_AnalyseUSB.Text);
            }
            catch (NoFiscalStickOrFolderException)
            {
                Log.Information(Properties.Resources.strFiscalNoValidFolder);
                return result;
            }
            // If migration succeeds, the data is loaded directly; if it fails, the user decides
            // whether to load anyway.
            result = Migrate(fiscalUsbDrive);

            if (result == true)
            {
                result = Load(fiscalUsbDrive);
            }
            else
            {
                // Progress and status are reset before the answer is acted on; No leaves result
                // false.
                DialogResult res = Log.MsgBoxYesNo(Properties.Resources.strFiscalErrorAnalyseData);
                World.View.StatusProgress.Value = 0;
                Log.Status(string.Empty);
                if (res == DialogResult.Yes)
                {
                    result = Load(fiscalUsbDrive);
                }

            }

            return result;
        }

        /// <summary>
        /// Startet die Migration des Fiskalspeichers
        /// </summary>
        /// <param name="usb"></param>
        /// <returns></returns>
        private bool Migrate(FiscalUsb usb)
        {
            // Empties the pages, runs FiscalMigrator for portfolioName on the USB folder, and
            // returns true on success.
            this.CleanUpViews();

            try
            {
                Log.Status(Resources.strFiscalAnalyseUsbAchive);

                FiscalMigrator migrator = new FiscalMigrator(this.portfolioName, usb);
                migrator.StartMigration();
                World.View.StatusProgress.Value = 0;

                return true;

            }
            catch (Exception migrationException)
            {
                // On failure, writes a header, a description, the exception message and a footer
                // to destPath\portfolio\UsbId\MigrationLog.txt. CreateText replaces any earlier
                // log there.
                StreamWriter analysisLog =
                File.CreateText(this.textBox_DestPath.Text + "\\" + this.portfolioName + "\\" + usb.UsbId + "\\MigrationLog.txt");
                analysisLog.Write(Properties.Resources.logFailureHeader);
                analysisLog.Write(Properties.Resources.logFailureDescription);
                analysisLog.Write(migrationException.Message);
                analysisLog.Write(Properties.Resources.logFailureFooter);
                analysisLog.Flush();
                analysisLog.Close();



                // A message that begins with "DefinitionChangeFailure " and ends with " :
                // missing\n" still counts as success. MigrateAndLoad then loads without asking the
                // user.
                if (migrationException.Message.StartsWith("DefinitionChangeFailure ")
                    && migrationException.Message.EndsWith(" :   missing\n"))
                {
                    /* ignore this exception.
                     * Behavior that's new in 5.1.3.2:
                     * 
                     * Migrations werden als Ok gemeldet und ihr könnt 
                     * diese laden. Anstatt z.B. folgende Fehlermeldung:
                     * DefinitionChangeFailure Material - Tariff :   missing
                     */

                    return true;
                }
                else
                {
                    // Any other failure makes MigrateAndLoad ask the user whether to load anyway.
                    return false;
                }
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        private bool Load(FiscalUsb usb)
        {
            // Loads by the stick's UsbId inside the current portfolio.
            return this.Load(usb.UsbId);
        }

        /// <summary>
        /// Load
        /// </summary>
        private bool Load(string fiscalPath, string usbId)
        {
            // Empties the pages, loads the data, raises DataLoaded, and checks the loaded root's
            // Sanity_BE folder for marker files.
            this.CleanUpViews();

            try
            {
                Log.Status(Properties.Resources.strFiscalReadUsbAchive);

                FiscalLoader loader = null;

                // Both calls in this file pass a null fiscalPath, so portfolioName is passed to
                // the loader in its place.
                if (string.IsNullOrEmpty(fiscalPath))
                {
                    loader = new FiscalLoader(this.portfolioName, usbId);
                }
                else
                {
                    loader = new FiscalLoader(fiscalPath, usbId);
                }
                loader.StartLoading();
                // Subscribers receive the loader before the progress and status are reset.
                this.OnDataLoaded(loader);
                World.View.StatusProgress.Value = 0;
                Log.Status(string.Empty);

                // CheckIsBelgien always disables the sanity browse label and button, so they are
                // enabled again here when marker files are found.
                if (this.CheckIsBelgien(loader.FiscalDestRootPath + "\\Sanity_BE\\"))
                {
                    this.label_SanityBrowse.Enabled = true;
                    this.button_SanityBrowse.Enabled = true;
                    this.SetBelgienVisibility(true);
                }

                // Stored only after a successful load; button_SanityBrowse_Click opens Sanity_BE
                // below this root.
                this.lastDestRoot = loader.FiscalDestRootPath;

                return true;

            }
            catch (Exception migrationException)
            {

                // Any loading error is reported with its message, and the method returns false.
                Log.Information(Resources.strFiscalErrorReadData, migrationException.Message);
                World.View.StatusProgress.Value = 0;
                Log.Status(string.Empty);

                return false;
            }
            
        }
        /// <summary>
        /// Loads the analysed folder with this id inside the current portfolio.
        /// </summary>
        private bool Load(string usbId)
        {
            return this.Load(null, usbId);
        }

        /// <summary>
        /// OnDataLoaded
        /// </summary>
        /// <param name="loader"></param>
        private void OnDataLoaded(FiscalLoader loader)
        {
            // Without subscribers nothing is raised.
            if (this.DataLoaded != null)
            {
                this.DataLoaded(this, new DataLoadedEventArgs(loader));
            }
        }

        /// <summary>
        /// Both radio buttons use this handler. Because it reads both Checked states, the result is
        /// the same whichever of the two events arrives last.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {

            this.textBox_AnalyseUSB.Enabled = this.radioButton_Analyse.Checked;
            this.button_BrowseAnalyse.Enabled = this.radioButton_Analyse.Checked;
            this.button_StartAnalyse.Enabled = this.radioButton_Analyse.Checked;
            this.comboBox_Load.Enabled = this.radioButton_Load.Checked;
            this.button_Load.Enabled = this.radioButton_Load.Checked;
            // The indicators are hidden first and shown again only in load mode, when a folder is
            // selected and marker files are found.
            this.SetBelgienVisibility(false);

            if (this.radioButton_Load.Checked)
            {
                if (this.comboBox_Load.SelectedItem == null)
                {
                    return;
                }

                // Checks destPath\portfolio\selected folder\Sanity_BE\; the browse button stays
                // disabled until a load.
                if (this.CheckIsBelgien(this.textBox_DestPath.Text + "\\" +
                    this.portfolioName + "\\" +
                    this.comboBox_Load.SelectedItem.ToString() + "\\Sanity_BE\\"))
                {
                    this.SetBelgienVisibility(true);
                }
            }
            else
            {
                this.SetBelgienVisibility(false);
            }


        }

        private void button_BrowseDestPath_Click(object sender, EventArgs e)
        {

            // The dialog opens at the current destination path.
            this.folderBrowserDialog1.SelectedPath = this.textBox_DestPath.Text;
            DialogResult result = this.folderBrowserDialog1.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.textBox_DestPath.Text = this.folderBrowserDialog1.SelectedPath;
                // A valid path is saved to the settings; an invalid one is reported and cleared.
                if (this.IsValidDestPath())
                {
                    World.Settings.FiscalPath = this.textBox_DestPath.Text;
                }
                else
                {
                    this.textBox_DestPath.Text = string.Empty;
                }
                // Both lists are rebuilt from the textbox, so a cleared path empties them.
                this.RefreshComboBoxName(this.textBox_DestPath.Text);
                this.RefreshComboBoxLoad(this.textBox_DestPath.Text);
            }
        }

        private void textBox_DestPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter saves a valid path but, unlike the browse button, leaves invalid text in the
            // box.
            if (e.KeyChar == '\r')
            {
                if (this.IsValidDestPath())
                {
                    World.Settings.FiscalPath = this.textBox_DestPath.Text;
                }
                this.RefreshComboBoxName(this.textBox_DestPath.Text);
                this.RefreshComboBoxLoad(this.textBox_DestPath.Text);
            }
        }

        private void textBox_DestPath_Leave(object sender, EventArgs e)
        {
            // Leaving the box behaves like pressing Enter.
            if (this.IsValidDestPath())
            {
                World.Settings.FiscalPath = this.textBox_DestPath.Text;
            }
            this.RefreshComboBoxName(this.textBox_DestPath.Text);
            this.RefreshComboBoxLoad(this.textBox_DestPath.Text);
        }

        private bool IsValidDestPath()
        {
            string path = this.textBox_DestPath.Text;
            // The text is copied to a local variable first because the check takes it by ref.
            if (!this.IsValidFilePath(ref path))
            {
                Log.Information(Properties.Resources.strFiscalErrorDestPath);
                return false;
            }
            return true;
        }

        private void comboBox_Name_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the pages and reloads the analysed-folder list for the selected portfolio.
            this.CleanUpViews();
            // Recording the text first makes RefreshComboBoxLoad return for a missing folder
            // without the yes/no prompt.
            this.portfolioName = this.comboBox_Name.Text;
            // Uses the saved settings path, not the textbox.
            this.RefreshComboBoxLoad(World.Settings.FiscalPath);
            if (this.comboBox_Name.SelectedItem != null)
            {
                // The selected item, if there is one, takes precedence over the text.
                this.portfolioName = this.comboBox_Name.SelectedItem.ToString();
            }
            this.SetBelgienVisibility(false);

        }

        private void comboBox_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter refreshes the analysed-folder list only for a non-blank name.
            if (e.KeyChar == '\r')
            {
                if (this.IsValidPortfolio())
                {
                    this.RefreshComboBoxLoad(this.textBox_DestPath.Text);
                }
                this.SetBelgienVisibility(false);
            }
        }

        private void comboBox_Name_Leave(object sender, EventArgs e)
        {
            // Leaving the box behaves like pressing Enter.
            if (this.IsValidPortfolio())
            {
                this.RefreshComboBoxLoad(this.textBox_DestPath.Text);
            }
            this.SetBelgienVisibility(false);
        }

        private bool IsValidPortfolio()
        {
            // Only spaces are stripped, so all-space names are rejected with a message.
            if (this.comboBox_Name.Text.Replace(" ", string.Empty) == string.Empty)
            {
                Log.Information(Properties.Resources.strFiscalErrorCustomerFolder);
                return false;
            }
            return true;
        }

        private void button_Browse_Click(object sender, EventArgs e)
        {
            // Chooses the USB folder to analyse.
            this.folderBrowserDialog1.SelectedPath = System.Environment.SpecialFolder.MyComputer.ToString();
            DialogResult result = this.folderBrowserDialog1.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                this.textBox_AnalyseUSB.Text = this.folderBrowserDialog1.SelectedPath;
                // A folder that FiscalUsb does not accept is reported and cleared.
                if (this.IsValidUsbPath())
                {
                    this.textBox_AnalyseUSB.Text = this.folderBrowserDialog1.SelectedPath;
                }
                else
                {
                    this.textBox_AnalyseUSB.Text = string.Empty;
                }
                // The marker files are looked for directly in the chosen USB folder, not in a
                // Sanity_BE subfolder.
                if (this.CheckIsBelgien(this.textBox_AnalyseUSB.Text))
                {
                    this.SetBelgienVisibility(true);
                }
            }
        }

        /// <summary>
        /// CheckIsBelgien
        /// </summary>
        private bool CheckIsBelgien(string destRootPath)
        {
            // Looks for three marker files in destRootPath and sets each picture box to check2_16
            // if its file exists or to delete2_16 if not. It returns true if at least one of the
            // files exists. Example: only belgien_sanity_file.txt present gives true, with one
            // check icon and two delete icons.
            bool result = false;

            if (System.IO.File.Exists(destRootPath + "\\inkabelgien"))
            { 
                this.pictureBox_inkabelgienOK.Image = Resources.check2_16; 
                result = true; 
            }
            else
            { this.pictureBox_inkabelgienOK.Image = Resources.delete2_16; }

            if (System.IO.File.Exists(destRootPath + "\\belgien_sanity_file.txt"))
            { 
                this.pictureBox_belgienSanatyFileOK.Image = Resources.check2_16; 
                result = true; 
            }
            else
            {
                this.pictureBox_belgienSanatyFileOK.Image = Resources.delete2_16; }

            if (System.IO.File.Exists(destRootPath + "\\sanityMeta.txt"))
            { 
                this.pictureBox_sanityMetaOK.Image = Resources.check2_16; 
                result = true; 
            }
            else
            { this.pictureBox_sanityMetaOK.Image = Resources.delete2_16; }

            // The browse label and button are always disabled here; only a successful Load enables
            // them again.
            this.label_SanityBrowse.Enabled = false;
            this.button_SanityBrowse.Enabled = false;

            return result;
        }
        private string lastSourceRoot = string.Empty;
        /// <summary>
        /// Root of the last successful load, used to open its Sanity_BE folder.
        /// </summary>
        private string lastDestRoot = string.Empty;

        /// <summary>
        /// SetBelgienVisibility
        /// </summary>
        /// <param name="isVisible"></param>
        private void SetBelgienVisibility(bool isVisible)
        {
            // Applies the same visibility to the three labels, the three picture boxes, the browse
            // label and the browse button.
            this.label_belgienSanityFile.Visible = isVisible;
            this.label_sanityMeta.Visible = isVisible;
            this.label_inkabelgien.Visible = isVisible;
            this.pictureBox_sanityMetaOK.Visible = isVisible;
            this.pictureBox_inkabelgienOK.Visible = isVisible;
            this.pictureBox_belgienSanatyFileOK.Visible = isVisible;
            this.label_SanityBrowse.Visible = isVisible;
            this.button_SanityBrowse.Visible = isVisible;
        }

        private void textBox_UsbPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter only reports an invalid USB path; the result is discarded and the text is
                // kept.
                this.IsValidUsbPath();
            }
        }
        private void button_Analyse_Click(object sender, EventArgs e)
        {
            // The && stops at the first failing check, so at most one error message appears.
            // Order: destination, portfolio, USB path.
            if (this.IsValidDestPath() && this.IsValidPortfolio() && this.IsValidUsbPath())
            {
                this.AllViewsEnabled = this.MigrateAndLoad();
            }
        }

        private bool IsValidUsbPath()
        {
            // Only the check by FiscalUsb.IsFiscalStick decides validity; a failure is reported
            // before returning false.
            if (!FiscalUsb.IsFiscalStick(this.textBox_AnalyseUSB.Text))
            {
                Log.Information(Properties.Resources.strFiscalErrorUsbPath);
                return false;
            }

            return true;
        }

        private void button_Load_Click(object sender, EventArgs e)
        {
            // With the DropDownList style, -1 means nothing is selected, and the user gets a
            // message box.
            if (this.comboBox_Load.SelectedIndex == -1)
            {
                MessageBox.Show(ObneDex.Reports.Properties.Resources.strFiscalErrorSource);
                return;
            }

            // The selected item is the analysed-folder id inside the current portfolio.
            this.AllViewsEnabled = this.Load(this.comboBox_Load.SelectedItem.ToString());
        }

        /// <summary>
        /// Validiert einen Zugriffspfad (schneller als .Net).
        /// Laufwerksangabe o. Frei_per_URL erlaubt
        /// </summary>
        /// <param name="path">Der zu validierende Pfad</param>
        /// <returns>true, wenn der Pfad gültig ist</returns>
        public bool IsValidFilePath(ref string path)
        {
            string s = @"^(([a-zA-Z]\:)|(\\))(\\{1}|((\\{1})[^\\]([^/:*?<>""|]*))+)$";
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(s, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled);
            // Where '/' separates folders (Mono), a rooted path is valid as well.
            return regex.IsMatch(path) || (System.IO.Path.DirectorySeparatorChar == '/' && System.IO.Path.IsPathRooted(path));
        }
        #endregion

        /// <summary>
        /// open explorer window and navigate to fiscal sanity check folder
        /// </summary>
        private void button_SanityBrowse_Click(object sender, EventArgs e)
        {
            // Opens Sanity_BE under lastDestRoot in Explorer in either mode; if neither radio
            // button is checked, nothing happens.
            if (this.radioButton_Analyse.Checked)
            {
                GuiHelper.OpenWindowsExplorer(this.lastDestRoot + "\\Sanity_BE\\");
                return;
            }
            if (this.radioButton_Load.Checked)
            {
                GuiHelper.OpenWindowsExplorer(this.lastDestRoot + "\\Sanity_BE\\");
                return;
            }
        }

        private void comboBox_Load_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the items or the selection leaves SelectedItem null, which is ignored.
            if (this.comboBox_Load.SelectedItem == null)
            {
                return;
            }

            // Same check as in radioButton_CheckedChanged; this handler only shows the indicators
            // and never hides them, though the icons are updated either way.
            if (this.CheckIsBelgien(this.textBox_DestPath.Text + "\\" +
                this.portfolioName + "\\" +
                this.comboBox_Load.SelectedItem.ToString() + "\\Sanity_BE\\")
                )
            {
                this.SetBelgienVisibility(true);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The tweaker is removed from the host before the designer components and the base
            // control are disposed.
            this.DisposeTweaker(disposing);
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: it builds every control, applies the resource layout, sets
        /// radioButton_Analyse as the default choice and attaches all handlers, with both radio
        /// buttons sharing radioButton_CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FiscalView));
            this.panel_DataOperations = new System.Windows.Forms.Panel();
            this.button_SanityBrowse = new System.Windows.Forms.Button();
            this.label_SanityBrowse = new System.Windows.Forms.Label();
            this.pictureBox_sanityMetaOK = new System.Windows.Forms.PictureBox();
            this.label_sanityMeta = new System.Windows.Forms.Label();
            this.pictureBox_belgienSanatyFileOK = new System.Windows.Forms.PictureBox();
            this.label_belgienSanityFile = new System.Windows.Forms.Label();
            this.pictureBox_inkabelgienOK = new System.Windows.Forms.PictureBox();
            this.label_inkabelgien = new System.Windows.Forms.Label();
            this.radioButton_Analyse = new System.Windows.Forms.RadioButton();
            this.button_StartAnalyse = new System.Windows.Forms.Button();
            this.button_BrowseAnalyse = new System.Windows.Forms.Button();
            this.textBox_DestPath = new System.Windows.Forms.TextBox();
            this.textBox_AnalyseUSB = new System.Windows.Forms.TextBox();
            this.button_BrowseDestPath = new System.Windows.Forms.Button();
            this.comboBox_Name = new System.Windows.Forms.ComboBox();
            this.label_Name = new System.Windows.Forms.Label();
            this.label_DestinationPath = new System.Windows.Forms.Label();
            this.radioButton_Load = new System.Windows.Forms.RadioButton();
            this.button_Load = new System.Windows.Forms.Button();
            this.comboBox_Load = new System.Windows.Forms.ComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.panel_DataOperations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_sanityMetaOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_belgienSanatyFileOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_inkabelgienOK)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_DataOperations
            // 
            this.panel_DataOperations.Controls.Add(this.button_SanityBrowse);
            this.panel_DataOperations.Controls.Add(this.label_SanityBrowse);
            this.panel_DataOperations.Controls.Add(this.pictureBox_sanityMetaOK);
            this.panel_DataOperations.Controls.Add(this.label_sanityMeta);
            this.panel_DataOperations.Controls.Add(this.pictureBox_belgienSanatyFileOK);
            this.panel_DataOperations.Controls.Add(this.label_belgienSanityFile);
            this.panel_DataOperations.Controls.Add(this.pictureBox_inkabelgienOK);
            this.panel_DataOperations.Controls.Add(this.label_inkabelgien);
            this.panel_DataOperations.Controls.Add(this.radioButton_Analyse);
            this.panel_DataOperations.Controls.Add(this.button_StartAnalyse);
            this.panel_DataOperations.Controls.Add(this.button_BrowseAnalyse);
            this.panel_DataOperations.Controls.Add(this.textBox_DestPath);
            this.panel_DataOperations.Controls.Add(this.textBox_AnalyseUSB);
            this.panel_DataOperations.Controls.Add(this.button_BrowseDestPath);
            this.panel_DataOperations.Controls.Add(this.comboBox_Name);
            this.panel_DataOperations.Controls.Add(this.label_Name);
            this.panel_DataOperations.Controls.Add(this.label_DestinationPath);
            this.panel_DataOperations.Controls.Add(this.radioButton_Load);
            this.panel_DataOperations.Controls.Add(this.button_Load);
            this.panel_DataOperations.Controls.Add(this.comboBox_Load);
            resources.ApplyResources(this.panel_DataOperations, "panel_DataOperations");
            this.panel_DataOperations.Name = "panel_DataOperations";
            // 
            // button_SanityBrowse
            // 
            resources.ApplyResources(this.button_SanityBrowse, "button_SanityBrowse");
            this.button_SanityBrowse.Name = "button_SanityBrowse";
            this.button_SanityBrowse.UseVisualStyleBackColor = true;
            this.button_SanityBrowse.Click += new System.EventHandler(this.button_SanityBrowse_Click);
            // 
            // label_SanityBrowse
            // 
            resources.ApplyResources(this.label_SanityBrowse, "label_SanityBrowse");
            this.label_SanityBrowse.Name = "label_SanityBrowse";
            // 
            // pictureBox_sanityMetaOK
            // 
            resources.ApplyResources(this.pictureBox_sanityMetaOK, "pictureBox_sanityMetaOK");
            this.pictureBox_sanityMetaOK.Name = "pictureBox_sanityMetaOK";
            this.pictureBox_sanityMetaOK.TabStop = false;
            // 
            // label_sanityMeta
            // 
            resources.ApplyResources(this.label_sanityMeta, "label_sanityMeta");
            this.label_sanityMeta.Name = "label_sanityMeta";
            // 
            // pictureBox_belgienSanatyFileOK
            // 
            resources.ApplyResources(this.pictureBox_belgienSanatyFileOK, "pictureBox_belgienSanatyFileOK");
            this.pictureBox_belgienSanatyFileOK.Name = "pictureBox_belgienSanatyFileOK";
            this.pictureBox_belgienSanatyFileOK.TabStop = false;
            // 
            // label_belgienSanityFile
            // 
            resources.ApplyResources(this.label_belgienSanityFile, "label_belgienSanityFile");
            this.label_belgienSanityFile.Name = "label_belgienSanityFile";
            // 
            // pictureBox_inkabelgienOK
            // 
            resources.ApplyResources(this.pictureBox_inkabelgienOK, "pictureBox_inkabelgienOK");
            this.pictureBox_inkabelgienOK.Name = "pictureBox_inkabelgienOK";
            this.pictureBox_inkabelgienOK.TabStop = false;
            // 
            // label_inkabelgien
            // 
            resources.ApplyResources(this.label_inkabelgien, "label_inkabelgien");
            this.label_inkabelgien.Name = "label_inkabelgien";
            // 
            // radioButton_Analyse
            // 
            resources.ApplyResources(this.radioButton_Analyse, "radioButton_Analyse");
            this.radioButton_Analyse.Checked = true;
            this.radioButton_Analyse.Name = "radioButton_Analyse";
            this.radioButton_Analyse.TabStop = true;
            this.radioButton_Analyse.UseVisualStyleBackColor = true;
            this.radioButton_Analyse.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // button_StartAnalyse
            // 
            resources.ApplyResources(this.button_StartAnalyse, "button_StartAnalyse");
            this.button_StartAnalyse.Name = "button_StartAnalyse";
            this.button_StartAnalyse.UseVisualStyleBackColor = true;
            this.button_StartAnalyse.Click += new System.EventHandler(this.button_Analyse_Click);
            // 
            // button_BrowseAnalyse
            // 
            resources.ApplyResources(this.button_BrowseAnalyse, "button_BrowseAnalyse");
            this.button_BrowseAnalyse.Name = "button_BrowseAnalyse";
            this.button_BrowseAnalyse.UseVisualStyleBackColor = true;
            this.button_BrowseAnalyse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // textBox_DestPath
            // 
            resources.ApplyResources(this.textBox_DestPath, "textBox_DestPath");
            this.textBox_DestPath.Name = "textBox_DestPath";
            this.textBox_DestPath.Leave += new System.EventHandler(this.textBox_DestPath_Leave);
            this.textBox_DestPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_DestPath_KeyPress);
            // 
            // textBox_AnalyseUSB
            // 
            resources.ApplyResources(this.textBox_AnalyseUSB, "textBox_AnalyseUSB");
            this.textBox_AnalyseUSB.Name = "textBox_AnalyseUSB";
            this.textBox_AnalyseUSB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UsbPath_KeyPress);
            // 
            // button_BrowseDestPath
            // 
            resources.ApplyResources(this.button_BrowseDestPath, "button_BrowseDestPath");
            this.button_BrowseDestPath.Name = "button_BrowseDestPath";
            this.button_BrowseDestPath.UseVisualStyleBackColor = true;
            this.button_BrowseDestPath.Click += new System.EventHandler(this.button_BrowseDestPath_Click);
            // 
            // comboBox_Name
            // 
            resources.ApplyResources(this.comboBox_Name, "comboBox_Name");
            this.comboBox_Name.FormattingEnabled = true;
            this.comboBox_Name.Name = "comboBox_Name";
            this.comboBox_Name.SelectedIndexChanged += new System.EventHandler(this.comboBox_Name_SelectedIndexChanged);
            this.comboBox_Name.Leave += new System.EventHandler(this.comboBox_Name_Leave);
            this.comboBox_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Name_KeyPress);
            // 
            // label_Name
            // 
            resources.ApplyResources(this.label_Name, "label_Name");
            this.label_Name.Name = "label_Name";
            // 
            // label_DestinationPath
            // 
            resources.ApplyResources(this.label_DestinationPath, "label_DestinationPath");
            this.label_DestinationPath.Name = "label_DestinationPath";
            // 
            // radioButton_Load
            // 
            resources.ApplyResources(this.radioButton_Load, "radioButton_Load");
            this.radioButton_Load.Name = "radioButton_Load";
            this.radioButton_Load.TabStop = true;
            this.radioButton_Load.UseVisualStyleBackColor = true;
            this.radioButton_Load.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // button_Load
            // 
            resources.ApplyResources(this.button_Load, "button_Load");
            this.button_Load.Name = "button_Load";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // comboBox_Load
            // 
            resources.ApplyResources(this.comboBox_Load, "comboBox_Load");
            this.comboBox_Load.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Load.FormattingEnabled = true;
            this.comboBox_Load.Name = "comboBox_Load";
            this.comboBox_Load.SelectedIndexChanged += new System.EventHandler(this.comboBox_Load_SelectedIndexChanged);
            // 
            // panel_Main
            // 
            resources.ApplyResources(this.panel_Main, "panel_Main");
            this.panel_Main.Name = "panel_Main";
            // 
            // FiscalView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_DataOperations);
            this.Name = "FiscalView";
            this.panel_DataOperations.ResumeLayout(false);
            this.panel_DataOperations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_sanityMetaOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_belgienSanatyFileOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_inkabelgienOK)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
