/*
 * Drives startup through the Visual Basic application framework. Run reads the command line and
 * settings.ini and then hands over to base.Run. The framework calls OnCreateSplashScreen,
 * OnStartup and OnCreateMainForm in turn. Those load World.Settings, set the UI culture and build
 * the main form, while the splash shows one more dot at each stage. When another launch is
 * forwarded to this instance, OnStartupNextInstance passes its command line to the running main
 * form.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using System.Threading;
using System.Globalization;
using System.Resources;
using System.Diagnostics;
using ObneDex.Tools;

using Cis;

namespace ObneDex
{
	public class WindowsFormsApplication : WindowsFormsApplicationBase
	{
        /// <summary>
        /// Language used when settings.ini gives none; during OnStartup it overrides the language
        /// stored in World.Settings.
        /// </summary>
        private string startUpLanguage = "de";

		public new SplashScreen SplashScreen
		{
			get { return (SplashScreen)base.SplashScreen; }
            set
            {
                base.SplashScreen = value;
            }
		}

		/// <summary>
		/// The message reaches the splash only while one exists, and the log every time.
		/// </summary>
		private void ShowStatusMessage(string message)
		{
			if (SplashScreen != null)
				SplashScreen.StatusMessage = message;

			Cis.Log.Trace(message);
		}

		#region Run
		public void Run(string[] commandLine)
		{
            // 1. Parameter "/nosingleinstance" suchen und auswerten ("IsSingleInstance = false" bewirkt dass beliebig viele Instanzen zugelässig sind)
            bool isSingleInstance = true;
            // Either /nosingleinstance or -nosingleinstance, in any letter case, surrounded by
            // spaces or not, anywhere on the command line allows several instances; every argument
            // is logged.
            for (int i = 0; (i < commandLine.Length); i++)
            {
                string	command = commandLine[i].Trim();
                Cis.Log.Trace("CommandLine", i, command);
                if (command.Equals("/nosingleinstance", StringComparison.OrdinalIgnoreCase) || command.Equals("-nosingleinstance", StringComparison.OrdinalIgnoreCase))
                {
                    isSingleInstance = false;
                }
            }
            // Must be set before base.Run, which reads it when deciding on single-instance
            // handling.
            IsSingleInstance = isSingleInstance;

            
            // 2. Startsprache aus der settings.ini lesen
            string startUpLanguage = IniFile.IniReadValue(Application.StartupPath + @"\settings.ini", "Startup", "Language");
            // The local variable shadows the field; only a non-empty ini value replaces the
            // default kept in this.startUpLanguage.
            if (string.IsNullOrEmpty(startUpLanguage) == false) this.startUpLanguage = startUpLanguage;
            
 
            // 3. Die eigentliche Run-Methode anstossen
			base.Run(commandLine);
		}
		#endregion Run

		protected override void OnStartupNextInstance(StartupNextInstanceEventArgs eventArgs)
		{
			base.OnStartupNextInstance(eventArgs);
            
            Cis.Log.Trace();

			// The forwarded arguments reach the form only if the main form exists and is a
			// MainForm.
			MainForm f = this.MainForm as MainForm;
			if (f != null)
			{
				f.CommandLineArgs = eventArgs.CommandLine;
				f.ExecuteFromCommandLineArgs(f.CommandLineArgs);
			}
        }

        protected override void OnCreateSplashScreen()
        {
            this.SplashScreen = new SplashScreen(startUpLanguage);
            this.ShowStatusMessage(String.Format(Properties.Resources.strLoading, "."));
        }
        
        protected override bool OnStartup(StartupEventArgs eventArgs)
        {
            this.ShowStatusMessage(String.Format(Properties.Resources.strLoading, ".."));
            
            
            #region Settings
			World.Settings = Cis.Configuration.Globals.AppSettings.Load<ObneDexSettings>();
            // The ini or default language always replaces the stored one, so the stored setting
            // never decides the start language.
            if (World.Settings.Language != startUpLanguage) World.Settings.Language = startUpLanguage;
            
            
            // A failure is shown over the splash screen, but startup continues.
            if (World.Settings.EnsureFoldersExistsForPathes() == false)
            {
                PasswordManager.ShowSafeErrorMessageBox(SplashScreen, Properties.Resources.strSettingsFolderDoesNotExist);
            }
            this.ShowStatusMessage(String.Format(Properties.Resources.strLoading, "..."));

            
            #region Write Settings to Log
            Cis.Log.Trace();
            Cis.Log.Trace();
            Cis.Log.Trace("Folders:");
            Cis.Log.Trace("Data (ino)           " + World.Settings.DataPath);
            Cis.Log.Trace("AccountArchive       " + World.Settings.AccountArchivePath);
            Cis.Log.Trace("Backup               " + World.Settings.DataBackupPath);
            Cis.Log.Trace("Fiscal               " + World.Settings.FiscalPath);
            Cis.Log.Trace("JournalMonitor       " + World.Settings.JourMonitorPath);
            Cis.Log.Trace("ReportSettings       " + World.Settings.ReportSettingsPath);
            Cis.Log.Trace("Reports              " + World.Settings.ReportsPath);
            Cis.Log.Trace("ReportExport         " + World.Settings.ReportsExportPath);
            Cis.Log.Trace("Log                  " + World.Settings.LogPath);
            Cis.Log.Trace("Settings             " + World.Settings.SettingsPath);
            Cis.Log.Trace("TempBackup           " + World.Settings.TempBackupPath);
            Cis.Log.Trace("TempData             " + World.Settings.TempDataPath);
            Cis.Log.Trace("TempJournalMonitor   " + World.Settings.TempJourMonitorPath);
            Cis.Log.Trace("TempReports          " + World.Settings.TempReportsPath);
            Cis.Log.Trace("Lager                " + World.Settings.ObrotroStockFilePath);
            Cis.Log.Trace();
            #endregion Write Settings to Log

            
			this.ShowStatusMessage(String.Format(Properties.Resources.strLoading, "...."));
			#endregion Settings

            
			#region Check Prerequisites
			Prerequisites prerequisites = new Prerequisites();
			prerequisites.CheckLanguageVersion();
			#endregion Check Prerequisites

            
            #region Thread The Same culture
			// From here on, resources read on this thread use the configured language; this runs
			// before OnCreateMainForm builds the main form.
			Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(World.Settings.Language);
			#endregion Thread The Same culture

            
			this.ShowStatusMessage(String.Format(Properties.Resources.strLoading, "....."));
            // The base result tells the framework whether to go on and create the main form.
            return base.OnStartup(eventArgs);
		}

        
        protected override void OnCreateMainForm()
        {
            this.ShowStatusMessage(String.Format(Properties.Resources.strLoading, "......"));

            #region MainWindow
            // The form is created through CistalkSystem and receives the original command line;
            // assigning MainForm makes it, by default, the window whose closing ends the run.
            MainForm f = Cis.Cistalk.CistalkSystem.Initialize<MainForm>();
            f.CommandLineArgs = this.CommandLineArgs;
            this.MainForm = f;
            #endregion MainWindow
			
			this.ShowStatusMessage(String.Format(Properties.Resources.strLoading, "......."));
        }
    }
    
}
