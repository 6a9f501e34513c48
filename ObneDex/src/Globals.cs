/*
 * Holds the program's persistent user settings in one object meant for XmlSerializer, plus the
 * small settings types nested inside it. Public fields are written and read directly. Members
 * marked XmlIgnore are either rebuilt at construction from the static GetDefault helpers or travel
 * through string properties: WorkstationGroupsCashe and WorkstationCredentialsCashe turn their
 * objects into XML text when read and rebuild them when assigned, and the credentials text also
 * passes through Cis.Base64CryptoString. Exceptions from these conversions, from DataPath and from
 * folder checks are logged with Cis.Log.Trace and swallowed. EnsureFoldersExistsForPathes checks
 * the working folders and resets several report paths to their defaults when a check fails.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace ObneDex
{
    /// <summary>
    /// Field initializers run on every construction, so when XmlSerializer creates an instance it
    /// starts from these defaults and only overwrites members present in the stored XML; settings
    /// missing from an older file keep their default values.
    /// </summary>
    public class ObneDexSettings
    {
//---Attribute-----------------------------
        public string LastInoFile;
        public bool LastInoFileAsStandard = true;
        /// <summary>
        /// RecentlyUsedInoFile1 also drives DataPath: the folder of this file becomes the data
        /// folder.
        /// </summary>
        public string RecentlyUsedInoFile1;
        public string RecentlyUsedInoFile2;
        public string RecentlyUsedInoFile3;
        public string RecentlyUsedInoFile4;
        public string Language = "de";
        public string Softwareupdate = "*.soup";
        public string LastModule;
        public string LastInoForm;
        public int ModSettingsRevision;
        /// <summary>
        /// Private, so XmlSerializer ignores it; callers reach it only through
        /// ModSettingsPresenter.
        /// </summary>
        private SettingsPresenter _settingsPresenter = new SettingsPresenter();
        public ModSettingsLayout ModSettingsLayout = new ModSettingsLayout();
        [XmlIgnore]
        public SettingsPresenter ModSettingsPresenter
        {
            // Loads items lazily on the first access that finds the list empty. A failing or empty
            // load is logged and the presenter is still returned, and the load is tried again on
            // the next access because Items.Count is still zero.
            get { try { if (_settingsPresenter.Items.Count == 0) _settingsPresenter.LoadItems(); } catch (Exception exc) { Cis.Log.Trace(exc); } return _settingsPresenter; }
        }
        [XmlIgnore]
        public WorkstationGroup WorkstationGroups;
        /// <summary>
        /// The whole group tree is stored as one string holding escaped XML. If serialization
        /// throws, the getter returns an empty string and that empty text is what gets stored.
        /// </summary>
        public string WorkstationGroupsCashe
        {
            get 
            {
                try
                {
                    using (StringWriter stringWriter = new StringWriter())
                    {
                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(WorkstationGroup));
                        xmlSerializer.Serialize(stringWriter, WorkstationGroups);
                        return stringWriter.ToString();
                    }
                }
                catch (Exception exc) { Cis.Log.Trace(exc); return string.Empty; }
            }
            set
            {
                try
                {
                    // A null value makes StringReader throw, and empty or malformed XML makes
                    // Deserialize throw; both are caught, so WorkstationGroups keeps whatever it
                    // held before.
                    using (StringReader stringReader = new StringReader(value))
                    {
                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(WorkstationGroup));
                        WorkstationGroups = (WorkstationGroup)xmlSerializer.Deserialize(stringReader);
                    }
                }
                catch (Exception exc) { Cis.Log.Trace(exc); }
            }
        }
        public int HelpEditMode;
        public Cis.Windows.Forms.WindowBoundsAndState OpenFileDialogBounds;
        public Cis.Windows.Forms.WindowBoundsAndState SaveFileDialogBounds;
        public Cis.Windows.Forms.WindowBoundsAndState SettingsWizardBounds;
        public bool AutoStart;

        public int WorkstationIndex = 0;
        public int WorkstationMaximum = GetDefaultWorkstationMaximum();
        public string WorkstationAddress = GetDefaultWorkstationAddress();
        /// <summary>
        /// Stored only in encrypted form through WorkstationCredentialsCashe, never as plain XML.
        /// </summary>
        [XmlIgnore]
        public List<WorkstationCredential> WorkstationCredentials = new List<WorkstationCredential>();
        public string WorkstationCredentialsCashe
        {
            get
            {
                try
                {
                    using (StringWriter stringWriter = new StringWriter())
                    {
                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<WorkstationCredential>));
                        xmlSerializer.Serialize(stringWriter, WorkstationCredentials);
                        // The credential list is first turned into XML text, then encrypted into a
                        // Base64 string with the given key; the setter must use the same key to
                        // read it back.
                        return Cis.Base64CryptoString.Encrypt(Encoding.Default, stringWriter.ToString(), "<settings-encryption-key>");
                    }
                }
                catch (Exception exc) { Cis.Log.Trace(exc); return string.Empty; }
            }
            set
            {
                try
                {
                    // Decryption runs before deserialization. A failure in either step is caught
                    // and the list stays as it was, which on a new instance is the empty list from
                    // the initializer.
                    using (StringReader stringReader = new StringReader(Cis.Base64CryptoString.Decrypt(value, "<settings-encryption-key>")))
                    {
                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<WorkstationCredential>));
                        WorkstationCredentials = (List<WorkstationCredential>)xmlSerializer.Deserialize(stringReader);
                    }
                }
                catch (Exception exc) { Cis.Log.Trace(exc); }
            }
        }
        /// <summary>
        /// The readonly XmlIgnore paths are computed once per instance from the GetDefault helpers
        /// and are never read from the settings file.
        /// </summary>
        [XmlIgnore]
        public readonly string SettingsPath = GetDefaultSettingsPath();
        [XmlIgnore]
        public readonly string LogPath = GetDefaultLogPath();
        /// <summary>
        /// Unlike the paths around it, this one can be changed at run time, but XmlIgnore keeps any
        /// change out of the stored settings.
        /// </summary>
        [XmlIgnore]
        public string FiscalUsbBackupPath = GetDefaultFiscalUsbBackupPath();
        [XmlIgnore]
        public readonly string TempBackupPath = GetDefaultTempBackupPath();
        [XmlIgnore]
        public readonly string TempDataPath = GetDefaultTempDataPath();
        [XmlIgnore]
        public readonly string TempReportsPath = GetDefaultTempReportsPath();
        [XmlIgnore]
        public readonly string TempJourMonitorPath = GetDefaultTempJourMonitorPath();
        [XmlIgnore]
        public readonly string TempFiscalUsbBackupPath = GetDefaultTempFiscalUsbBackupPath();
        public bool DataUpdateProtect = GetDefaultDataUpdateProtect();
        /// <summary>
        /// Derived, not stored. Example: RecentlyUsedInoFile1 = "C:\Data\shop.ino" gives
        /// "C:\Data\". When the field is null, or Path.GetDirectoryName throws or returns null (for
        /// a root path the following Trim then throws), the PersonalFolder default is returned.
        /// </summary>
        [XmlIgnore]
        public string DataPath
        {
            get
            {
                try
                {
                    if (RecentlyUsedInoFile1 != null)
                    {
                        string res = Path.GetDirectoryName(RecentlyUsedInoFile1).Trim();
                        // Adds a trailing separator so callers can append file names directly, the
                        // same way the default paths end with a backslash.
                        if (!res.EndsWith(Path.DirectorySeparatorChar.ToString())) res += Path.DirectorySeparatorChar;
                        return res;
                    }
                    return GetDefaultDataPath();
                }
                catch (Exception exc) { Cis.Log.Trace(exc); return GetDefaultDataPath(); }
            }
        }
        public bool DataBackupByReceiveIno = GetDefaultDataBackupByReceiveIno();
        public bool DataBackupBeforeSendIno = GetDefaultDataBackupBeforeSendIno();
        public bool DataBackupBeforeSyncAll = GetDefaultDataBackupSyncAll();
        public bool DataBackupBeforeSoftwareUpdate = GetDefaultDataBackupBeforeSoftwareUpdate();
        /// <summary>
        /// Built from GetDefaultDataPath, not from DataPath, so the backup folder does not follow
        /// the folder of RecentlyUsedInoFile1.
        /// </summary>
        [XmlIgnore]
        public readonly string DataBackupPath = GetDefaultDataBackupPath();
        //---Reports
        public string ReportSettingsPath = GetDefaultReportSettingsPath();
        /// <summary>
        /// Stored and user-changeable. EnsureFoldersExistsForPathes puts this and the next three
        /// paths back to their defaults when their folder check fails.
        /// </summary>
        public string ReportsPath = GetDefaultReportsPath();
        public string ReportsExportPath = GetDefaultReportsExportPath();
        public string SummaryPath = GetDefaultSummaryPath();
        public string JourMonitorPath = GetDefaultJourMonitorPath();
        public string AccountArchivePath = GetDefaultAccountArchivePath();
        public string FiscalPath = GetDefaultFiscalPath();
        /// <summary>
        /// A path to an executable file, not a folder; EnsureFoldersExistsForPathes does not check
        /// it.
        /// </summary>
        public string ObrotroStockFilePath = GetDefaultObrotroStockFilePath();

        /// <summary>
        /// The main window starts at 1024 by 768 until a stored size replaces it.
        /// </summary>
        public Cis.Windows.Forms.WindowBoundsAndState Window = new Cis.Windows.Forms.WindowBoundsAndState(1024, 768);
        public string LicenceCode;
        public string ActivationCode = string.Empty;
//Fiscal
		public bool ReportOpenMaximized_Fiscal = true;
		/// <summary>
		/// The _Fiscal flags, the _Explorer flags and the unsuffixed flags below hold the same
		/// kinds of options, one set each.
		/// </summary>
		public bool ReportOpenStandalone_Fiscal = true;
		public bool IpUnvisible_Fiscal = false;
		public bool PdfExport_Fiscal = false;
		public bool XmlExport_Fiscal = false;
		public bool XlsExport_Fiscal = false;
		public bool UserFriendlyNames_Fiscal = false;
//Explorer
		public bool ReportOpenMaximized_Explorer = true;
		public bool ReportOpenStandalone_Explorer = true;
		public bool IpUnvisible_Explorer = false;
		public bool PdfExport_Explorer = false;
		public bool XmlExport_Explorer = false;
		public bool XlsExport_Explorer = false;
		public bool UserFriendlyNames_Explorer = false;
//Tmp	
		public bool ReportOpenMaximized = true;
		public bool ReportOpenStandalone = true;
		public bool IpUnvisible = false;
		public bool ReportsExport = false;
        public int ReportsExportFormat = 0;
        public bool ReportTopasExport = false;
		public bool ObrotroStockExport = false;
		public bool PdfExport = false;
		public bool XmlExport = false;
		public bool XlsExport = false;
		public bool UserFriendlyNames = false;
	
//System

        public string ReportsPassword;
        /// <summary>
        /// After reports are received, the default is to save them and then show a preview.
        /// </summary>
        public ReportAfterReceiveAction ReportAfterReceiveAction = ReportAfterReceiveAction.SaveAndPreview;
        public StoreSettings DefaultStore = new StoreSettings();
        public string ObrotroStockBranch;
        public EmployeesFieldSelection EmployeesFieldSelection = new EmployeesFieldSelection();
        public MiFieldSelection MiFieldSelection = new MiFieldSelection();
        public CustomerFieldSelection CustomerFieldSelection = new CustomerFieldSelection();
        public string SettingsWizardLastScanPath;
        //Program Parameters
        public Microsoft.Reporting.WinForms.ZoomMode ReportPreviewZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
        /// <summary>
        /// In the report viewer a zoom percent only takes effect when the zoom mode is Percent, so
        /// with the PageWidth default this value is not in use.
        /// </summary>
        public int ReportPreviewZoomPercent = 100;
        public bool SchedulerAutoStart = false;
        public int SchedulerRepeatInterval = 15;
        public int SchedulerMaxRunCount = 3;
        public bool WarnIfJobTimeEnd = false;
        public int WarnDaysBefore = 7;
        public bool WarnDaily = false;
        public int JMInterval = 5000;
        /// <summary>
        /// Eight separate flags, one for each target price 2 through 9, each deciding whether price
        /// 1 is copied into that price.
        /// </summary>
        public bool MiCopyPrice1ToPrice2;
        public bool MiCopyPrice1ToPrice3;
        public bool MiCopyPrice1ToPrice4;
        public bool MiCopyPrice1ToPrice5;
        public bool MiCopyPrice1ToPrice6;
        public bool MiCopyPrice1ToPrice7;
        public bool MiCopyPrice1ToPrice8;
        public bool MiCopyPrice1ToPrice9;
        /// <summary>
        /// XmlSerializer adds the stored entries to this list, which starts empty on a new
        /// instance.
        /// </summary>
        public List<JMSettings> JMSettings = new List<JMSettings>();
        //Konfigurationen
        public KeyDesignSettings KeyDesignSettings = new KeyDesignSettings();
        public TableLayoutSettings TableLayoutSettings = new TableLayoutSettings();
        public PriceConversionSettings PriceConversionSettings = new PriceConversionSettings();
        public string ReportSeriesLastItem;
        //SystemGui
        public ConfigGuiSettings PosConfigSettings = new ConfigGuiSettings();
        public ConfigGuiSettings MemInfoSettings = new ConfigGuiSettings();
        public ConfigGuiSettings EmployeesSettings = new ConfigGuiSettings();
        public ConfigGuiSettings FamilyGroupSettings = new ConfigGuiSettings();
        public ConfigGuiSettings MenuItemsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings MiLinksSettings = new ConfigGuiSettings();
        public ConfigGuiSettings TablesSettings = new ConfigGuiSettings();
        public CustomersSettings CustomersSettings = new CustomersSettings();
        //KeyDesignerGui
        public ConfigGuiSettings CondimentsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings MacrosSettings = new ConfigGuiSettings();
        public ConfigGuiSettings BarCodesSettings = new ConfigGuiSettings();
        public ConfigGuiSettings LogosSettings = new ConfigGuiSettings();
        public ConfigGuiSettings RptConfigSettings = new ConfigGuiSettings();
        public ConfigGuiSettings EmployeeInvoiceGroupsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings MajorGroupsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings SortGroupsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings TableplansSettings = new ConfigGuiSettings();
        public ConfigGuiSettings TasTextsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings TouchLayersSettings = new ConfigGuiSettings();
        public ConfigGuiSettings ReceiptElemSettings = new ConfigGuiSettings();
        public ConfigGuiSettings PriceLevelsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings MsgItemsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings PrintPlacesSettings = new ConfigGuiSettings();
        public ConfigGuiSettings PrnAssignmentsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings PrnRedirectingsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings PrnParametersSettings = new ConfigGuiSettings();
        /// <summary>
        /// Uses CustomersSettings rather than ConfigGuiSettings, so it also stores
        /// CustomerColumnsLayout.
        /// </summary>
        public CustomersSettings GeneralParameterSettings = new CustomersSettings();
        public ConfigGuiSettings ReportSequencesSettings = new ConfigGuiSettings();
        public ConfigGuiSettings ReceiptPrintSettings = new ConfigGuiSettings();
        public ConfigGuiSettings GuestCheckSettings = new ConfigGuiSettings();
        public ConfigGuiSettings PrnSelectionSettings = new ConfigGuiSettings();
        public ConfigGuiSettings CurrenciesSettings = new ConfigGuiSettings();
        public ConfigGuiSettings TableGuestCheckSettings = new ConfigGuiSettings();

        public ConfigGuiSettings PosOptionsSettings = new ConfigGuiSettings();
        public ConfigGuiSettings HappyHourSettings = new ConfigGuiSettings();

//---Methods-------------------------------
        public bool EnsureFoldersExistsForPathes()
        {
            // Becomes false only when a check of one of the five user-changeable paths
            // (ReportSettingsPath, ReportsPath, ReportsExportPath, SummaryPath, JourMonitorPath)
            // fails; failures on temp, data and backup folders are only logged. LogPath,
            // FiscalUsbBackupPath, TempFiscalUsbBackupPath, AccountArchivePath and FiscalPath are
            // not passed here.
            bool res = true;
            // The four temp folders share one try, so an exception on one of them skips the ones
            // after it.
            try
            {
                Cis.IoNames.EnsureFolderExistsForPathname(TempBackupPath);
                Cis.IoNames.EnsureFolderExistsForPathname(TempDataPath);
                Cis.IoNames.EnsureFolderExistsForPathname(TempReportsPath);
                Cis.IoNames.EnsureFolderExistsForPathname(TempJourMonitorPath);
            }
            catch (Exception exc) { Cis.Log.Trace(exc); }
            // DataPath is recomputed from RecentlyUsedInoFile1 on each read, so this checks the
            // folder of the current file.
            try { Cis.IoNames.EnsureFolderExistsForPathname(DataPath); }
            catch (Exception exc) { Cis.Log.Trace(exc); }
            try { Cis.IoNames.EnsureFolderExistsForPathname(DataBackupPath); }
            catch (Exception exc) { Cis.Log.Trace(exc); }
            // On failure the path is reset to its default so later use does not hit the same bad
            // folder again. The default folder is not checked in this call.
            try { Cis.IoNames.EnsureFolderExistsForPathname(ReportSettingsPath); }
            catch (Exception exc) { ReportSettingsPath = GetDefaultReportSettingsPath(); Cis.Log.Trace(exc); res = false; }
            // The default here comes from GetDefaultReportSettingsPath, not from a custom
            // ReportSettingsPath, so a reset moves reports under PersonalFolder.
            try { Cis.IoNames.EnsureFolderExistsForPathname(ReportsPath); }
            catch (Exception exc) { ReportsPath = GetDefaultReportsPath(); Cis.Log.Trace(exc); res = false; }
            try { Cis.IoNames.EnsureFolderExistsForPathname(ReportsExportPath); }
            catch (Exception exc) { ReportsExportPath = GetDefaultReportsExportPath(); Cis.Log.Trace(exc); res = false; }
            try { Cis.IoNames.EnsureFolderExistsForPathname(SummaryPath); }
            catch (Exception exc) { SummaryPath = GetDefaultSummaryPath(); Cis.Log.Trace(exc); res = false; }
            try { Cis.IoNames.EnsureFolderExistsForPathname(JourMonitorPath); }
            catch (Exception exc) { JourMonitorPath = GetDefaultJourMonitorPath(); Cis.Log.Trace(exc); res = false; }
            return res;
        }

        //---DefaultValues-------------------
        public static int GetDefaultWorkstationMaximum() { return 1; }
        public static string GetDefaultWorkstationAddress() { return "192.168.100.2"; }
        public static string GetDefaultSettingsPath() { return Cis.Configuration.Globals.SettingsFolder; }
        /// <summary>
        /// string.Concat inserts no separator, so SettingsFolder and PersonalFolder must end with
        /// one for these results to be subfolders.
        /// </summary>
        public static string GetDefaultLogPath() { return string.Concat(Cis.Configuration.Globals.SettingsFolder, "Log\\"); }
        public static string GetDefaultFiscalUsbBackupPath() { return string.Concat(Cis.Configuration.Globals.PersonalFolder, "FiscalUsbBackup\\"); }
        public static string GetDefaultTempPath() { return string.Concat(Path.GetTempPath(), "ObneDex\\"); }
        /// <summary>
        /// Path.GetTempPath ends with a backslash. Example: with "C:\Temp\" this returns
        /// "C:\Temp\ObneDex\Backup\".
        /// </summary>
        public static string GetDefaultTempBackupPath() { return string.Concat(Path.GetTempPath(), "ObneDex\\Backup\\"); }
        public static string GetDefaultTempDataPath() { return string.Concat(Path.GetTempPath(), "ObneDex\\Data\\"); }
        public static string GetDefaultTempReportsPath() { return string.Concat(Path.GetTempPath(), "ObneDex\\Reports\\"); }
        public static string GetDefaultTempJourMonitorPath() { return string.Concat(Path.GetTempPath(), "ObneDex\\Monitor\\"); }
        public static string GetDefaultTempFiscalUsbBackupPath() { return string.Concat(Path.GetTempPath(), "ObneDex\\FiscalUsbBackup\\"); }
        /// <summary>
        /// Private because only the field initializers of this class use these boolean defaults.
        /// </summary>
        private static bool GetDefaultDataUpdateProtect() { return true; }
        private static bool GetDefaultDataBackupByReceiveIno() { return false; }
        private static bool GetDefaultDataBackupBeforeSendIno() { return false; }
        private static bool GetDefaultDataBackupSyncAll() { return false; }
        private static bool GetDefaultDataBackupBeforeSoftwareUpdate() { return true; }
        public static string GetDefaultDataPath() { return Cis.Configuration.Globals.PersonalFolder; }
        public static string GetDefaultDataBackupPath() { return string.Concat(GetDefaultDataPath(), "Backup\\"); }
        public static string GetDefaultReportSettingsPath() { return Cis.Configuration.Globals.PersonalFolder; }
        /// <summary>
        /// The report defaults build on one another. Example: PersonalFolder "D:\P\" gives
        /// ReportsPath "D:\P\Reports\", ReportsExportPath "D:\P\Reports\Export\" and SummaryPath
        /// "D:\P\Reports\Summary\".
        /// </summary>
        public static string GetDefaultReportsPath() { return string.Concat(GetDefaultReportSettingsPath(), "Reports\\"); }
        public static string GetDefaultReportsExportPath() { return string.Concat(GetDefaultReportSettingsPath(), "Reports\\Export\\"); }
        public static string GetDefaultSummaryPath() { return string.Concat(GetDefaultReportsPath(), "Summary\\"); }
        public static string GetDefaultJourMonitorPath() { return string.Concat(Cis.Configuration.Globals.PersonalFolder, "Monitor\\"); }
        public static string GetDefaultObrotroStockFilePath()
        {
            // GetFolderPath returns the folder without a trailing separator, so the literal starts
            // with one.
            return string.Concat(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles), @"\ObrotroLager400\ObrotroLager400.exe");
        }
        public static string GetDefaultAccountArchivePath() { return string.Concat(Cis.Configuration.Globals.PersonalFolder, "Accounts\\"); }
        public static string GetDefaultFiscalPath() { return string.Concat(Cis.Configuration.Globals.PersonalFolder, "Usb-Archive\\"); }
    }

    /// <summary>
    /// A recursive node: Content holds child groups, so a group tree is serialized as nested
    /// elements, with Name and Text written as attributes.
    /// </summary>
    public class WorkstationGroup
    {
        [XmlAttribute]
        public string Name;
        [XmlAttribute]
        public string Text;
        public List<WorkstationGroup> Content;
    }

    /// <summary>
    /// One entry per workstation, stored only inside the encrypted WorkstationCredentialsCashe
    /// text.
    /// </summary>
    public class WorkstationCredential
    {
        public string Address;
        public string User = GetDefaultUser();
        public string Password = GetDefaultUser();

        /// <summary>
        /// Stays at DateTime.MinValue until a value is assigned.
        /// </summary>
        public DateTime OnlineTestDate;
        public string OnlineTestStatus;

        public int DongleNumber;
        public string StoreName;
        public string StoreRemark;
        public int InoNamesActualIndex;
        public string[] InoNames;
        public bool SyncUsbArchive;
        public string VssActivationCode = string.Empty;

        public static string GetDefaultUser() { return "obrotro"; }
    }

    /// <summary>
    /// Both values are written as XML attributes, with Interval defaulting to 0.01 and Rounding to
    /// 1.
    /// </summary>
    public class PriceConversionSettings
    {
        [XmlAttribute]
        public decimal Interval = 0.01m;
        [XmlAttribute]
        public int Rounding = 1;
    }

    /// <summary>
    /// Layout strings stay null until a view saves its layout; the grid split position starts at
    /// 150.
    /// </summary>
    public class ConfigGuiSettings
    {
        public bool UseGridOnly;
        public string DockLayout;
        public string ColumnLayout;
        public int GridSplitPosition = 150;
    }

    /// <summary>
    /// Same layout data as ConfigGuiSettings but without UseGridOnly, kept as its own type for
    /// ModSettingsPresenter's view.
    /// </summary>
    public class ModSettingsLayout
    {
        public string DockLayout;
        public string ColumnLayout;
        public int GridSplitPosition = 150;
    }

    public class StoreSettings
    {
        /// <summary>
        /// Starts at -1 rather than 0, a value that is not a zero-based index.
        /// </summary>
        public int StoreIndex = -1;
        public string ReportHeader1;
        public string ReportHeader2;
        /// <summary>
        /// Both filter dates stay at DateTime.MinValue until they are set.
        /// </summary>
        public DateTime FilterPeriodStart;
        public DateTime FilterPeriodEnd;
        public ReportMode FilterReportMode;
    }

    public class JMSettings
    {
        public int Number;
        public string Name;
        public bool Active;
        public bool Message;
        public string Workstation;
        public string Waiter;
        public string Table;
    }

    public class KeyDesignSettings
    {
        public bool CellNumbers;
        public bool CellNumbersTouch;
        public bool CellAlphabet;
        public int CellFrame;
        public int KeyParamsSort;
        public int TouchParamsSort;
    }

    public class TableLayoutSettings
    {
        public bool TableAddNext;
    }

    /// <summary>
    /// Adds a second column layout on top of the inherited grid layout fields; used for
    /// CustomersSettings and GeneralParameterSettings.
    /// </summary>
    public class CustomersSettings : ConfigGuiSettings
    {
        public string CustomerColumnsLayout;
    }

}
