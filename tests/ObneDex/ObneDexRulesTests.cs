using System;
using System.Diagnostics;
using System.IO;
using ObneDex;
using ObneDex.Tools;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The rules the application's jobs rest on: settings.ini, the language check at start and the
	/// store count.
	/// </summary>
	public class ObneDexRulesTests : IDisposable
	{
		readonly string _home = Path.Combine(Path.GetTempPath(), "ObneDexRules", Guid.NewGuid().ToString("N"));

		public ObneDexRulesTests()
		{
			Directory.CreateDirectory(_home);
			Environment.SetEnvironmentVariable("HOME", _home);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_home, "data"));
			Cis.Log.Unattended = true;
			Cis.Configuration.Globals.AppSettings = new Cis.Configuration.AppSettings("QuaviVel", "Obrotro USB Viewer", "2.x");
			// Loaded only after the environment variables point at the test folder, so the
			// settings come from there.
			World.Settings = Cis.Configuration.Globals.AppSettings.Load<ObneDexSettings>();
		}

		public void Dispose()
		{
			Directory.Delete(_home, true);
		}

		[Fact]
		public void IniFileReplacesOrAddsOneValueAndKeepsTheOthers()
		{
			string ini = Path.Combine(_home, "settings.ini");
			// A lower-case section name and spaces around the equals sign sit beside the same key
			// in another section. This tests that matching ignores case and blanks and stays
			// inside one section.
			File.WriteAllLines(ini, new[] { "[Other]", "Language=fr", "", "[startup]", "language = de", "Theme=blue" });

			IniFile.IniWriteValue(ini, "Startup", "Language", "en");
			// First a new key in an existing section, then a whole new section; the reads below
			// show that the earlier lines are kept.
			IniFile.IniWriteValue(ini, "Startup", "Scale", "2");
			IniFile.IniWriteValue(ini, "New", "Key", "v");

			Assert.Equal("en", IniFile.IniReadValue(ini, "Startup", "Language"));
			Assert.Equal("fr", IniFile.IniReadValue(ini, "Other", "Language"));
			Assert.Equal("blue", IniFile.IniReadValue(ini, "STARTUP", "theme"));
			Assert.Equal("2", IniFile.IniReadValue(ini, "Startup", "Scale"));
			Assert.Equal("v", IniFile.IniReadValue(ini, "New", "Key"));
			// A missing key and a missing file both read as an empty string, not null.
			Assert.Equal("", IniFile.IniReadValue(ini, "Startup", "Missing"));
			Assert.Equal("", IniFile.IniReadValue(Path.Combine(_home, "none.ini"), "Startup", "Language"));
		}

		[Fact]
		public void LanguageWithoutTranslationFallsBackToTheStandardLanguage()
		{
			World.Settings.Language = "fr";
			new Prerequisites().CheckLanguageVersion();
			// fr has no translation, so the check sets the standard language; en has one and is
			// kept.
			Assert.Equal("de", World.Settings.Language);

			World.Settings.Language = "en";
			new Prerequisites().CheckLanguageVersion();
			Assert.Equal("en", World.Settings.Language);
		}

		/// <summary>
		/// A lower store count hides the stores above it but keeps their settings, so a higher count
		/// brings them back; the actual store follows IsActual.
		/// </summary>
		[Fact]
		public void LoweringTheStoreCountKeepsTheHiddenStores()
		{
			SettingsPresenter presenter = World.Settings.ModSettingsPresenter;
			presenter.ItemsMaximum = 3;
			presenter.LoadItems();
			presenter.Items[2].StoreName = "Süd";
			presenter.Items[2].IsActual = true;

			presenter.ItemsMaximum = 2;
			presenter.LoadItems();
			Assert.Equal(2, presenter.Items.Count);
			// The credentials list keeps all three entries while only two items are shown.
			Assert.Equal(3, World.Settings.WorkstationCredentials.Count);

			presenter.ItemsMaximum = 3;
			presenter.LoadItems();
			Assert.Equal("Süd", presenter.Items[2].StoreName);
			Assert.True(presenter.Items[2].IsActual);
			Assert.False(presenter.Items[0].IsActual);
			// Only the item marked IsActual is actual, and the index follows it to 2.
			Assert.Equal(2, presenter.ItemsActualIndex);
		}

		/// <summary>
		/// Writing the report data back (the transfer of registers below 2416) tells success as
		/// true, as ReportXfer reads it.
		/// </summary>
		[Fact]
		public void WritingTheReportDataBackToTheRegisterReturnsTrue()
		{
			string image = Path.Combine(_home, "cmos.raw");
			RegisterImage.Save(RegisterImage.Create(2, 2), image);
			string address;
			Process register = RegisterStandIn.Start(image, _home, out address);
			try
			{
				Assert.True(new WksWebClient(address, true, false, false).SetReportData(File.ReadAllBytes(image)));
			}
			finally
			{
				register.Kill();
				register.WaitForExit();
			}
		}
	}
}
