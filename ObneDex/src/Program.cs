/*
 * Entry point: logs product and version data, creates the global AppSettings and copies older
 * Settings.xml files into the shared 2.x settings folder before the application starts. It then
 * runs WindowsFormsApplication, which loads World.Settings. A finally block saves those settings
 * and disposes AppSettings even if the run throws. Setup, save and dispose each catch and log
 * their own errors, so one failing step does not stop the next.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

using Cis;

namespace ObneDex
{
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Log.CatchUnhandledExceptions();

			try
			{
				Log.Trace();
				Log.Trace("Product: " + AssemblyAttributes.Product);
				string version = string.Format("Version {0}.{1}.{2}.{3} {4}",
					AssemblyAttributes.Version.Major,
					AssemblyAttributes.Version.Minor,
					AssemblyAttributes.Version.Build,
					AssemblyAttributes.Version.Revision,
					AssemblyAttributes.Description);
				Log.Trace("Software Version: " + version);
				Log.Trace("DataRevision: " + 5630u);
				Log.Trace();

				Cis.Configuration.Globals.EnableVisualStyles();

				int major = Assembly.GetExecutingAssembly().GetName().Version.Major;
				int minor = Assembly.GetExecutingAssembly().GetName().Version.Minor;

				Cis.Configuration.Globals.AppSettings = new Cis.Configuration.AppSettings("QuaviVel", "Obrotro USB Viewer", "2.x");

				// The path is built with a trailing backslash, so the file names below are
				// appended without a separator.
				string settingsFolder = IoNames.EnsureFolderExistsForFilename(string.Format("{0}\\{1}\\{2}\\",
					Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
					Cis.Configuration.Globals.CompanyName,
					Cis.Configuration.Globals.ProductName));

				// For assembly version 2.2 this gives <folder>2.2\Settings.xml; the other names
				// are fixed older versions plus the shared 2.x file.
				string currentSettings = string.Format("{0}{1}.{2}\\Settings.xml", settingsFolder, major, minor);
				string settings11 = string.Format("{0}1.1\\Settings.xml", settingsFolder);
				string settings12 = string.Format("{0}1.2\\Settings.xml", settingsFolder);
				string settings13 = string.Format("{0}1.3\\Settings.xml", settingsFolder);
				string settings20 = string.Format("{0}2.0\\Settings.xml", settingsFolder);
				string settings21 = string.Format("{0}2.1\\Settings.xml", settingsFolder);
				string settings22 = string.Format("{0}2.2\\Settings.xml", settingsFolder);
				string settings2x = string.Format("{0}2.x\\Settings.xml", settingsFolder);

				// An existing 2.x file means nothing is copied.
				if (File.Exists(settings2x))
				{
				}
				else if (!File.Exists(currentSettings))
				{
					// Each 2.x-era file found is copied in turn, while of the 1.x files only the
					// newest one present is taken.
					if (File.Exists(settings22))
						CopySettings(settings22, settings2x);
					if (File.Exists(settings21))
						CopySettings(settings21, settings2x);
					if (File.Exists(settings20))
						CopySettings(settings20, settings2x);

					if (File.Exists(settings13))
						CopySettings(settings13, settings2x);
					else if (File.Exists(settings12))
						CopySettings(settings12, settings2x);
					else if (File.Exists(settings11))
						CopySettings(settings11, settings2x);
				}
				else if (File.Exists(currentSettings) && major == 2 && minor == 2)
				{
					// Reached when the 2.x file is missing but a file for the running version
					// exists; only version 2.2 copies it, any other version is logged as an error.
					CopySettings(currentSettings, settings2x);
				}
				else
				{
					Log.Trace("ERROR in SettingsVersion!!! ", currentSettings);
				}
			}
			catch (Exception ex)
			{
				Log.Trace(ex.Message);
			}

			try
			{
				try
				{
					WindowsFormsApplication application = new WindowsFormsApplication();
					application.Run(args);
				}
				catch (CantStartSingleInstanceException ex)
				{
					// Raised when starting as a single-instance application fails; it is only
					// logged and the cleanup below still runs.
					Log.Trace(ex.Message);
				}
			}
			finally
			{
				try
				{
					// World.Settings is only set once OnStartup has run, so an early failure skips
					// the save.
					if (Cis.Configuration.Globals.AppSettings != null && World.Settings != null)
						World.Settings.ModSettingsPresenter.SaveItems();
				}
				catch (Exception ex)
				{
					Log.Trace(ex.Message);
				}

				try
				{
					if (Cis.Configuration.Globals.AppSettings != null)
						Cis.Configuration.Globals.AppSettings.Dispose();
				}
				catch (Exception ex)
				{
					Log.Trace(ex.Message);
				}

				Application.Exit();
			}
		}

		private static void CopySettings(string source, string target)
		{
			Log.Trace("Copy", source, target);
			File.Copy(source, target);
		}
	}
}
