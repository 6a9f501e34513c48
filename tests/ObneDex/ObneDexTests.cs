using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalleMex;
using ObneDex;
using ObneDex.Settings;
using ObneDex.Tools;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The application's jobs, each from Program.Main as the user starts it: the main window and its
	/// Reports pane, Help › Info and Language, the window's place, files named on the command line,
	/// and the store settings, each kept over a restart. Every test has its own settings folder.
	/// </summary>
	public class ObneDexTests : IDisposable
	{
		static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		readonly string _home = Path.Combine(Path.GetTempPath(), "ObneDexTests", Guid.NewGuid().ToString("N"));

		public ObneDexTests()
		{
			Directory.CreateDirectory(_home);
			Environment.SetEnvironmentVariable("HOME", _home);
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(_home, "data"));
			Cis.Log.Unattended = true;
			Cis.Log.UnattendedAnswer = DialogResult.Yes;
			Cis.Log.Shown.Clear();
		}

		public void Dispose()
		{
			try { Directory.Delete(_home, true); } catch (IOException) { }
		}

		static object Field(object o, string name)
		{
			return o.GetType().GetField(name, Any).GetValue(o);
		}

		/// <summary>
		/// Runs Program.Main; once the main window is up, work runs on the UI thread and the window is
		/// closed, so Main saves the settings and returns.
		/// </summary>
		static void Start(Action<MainForm> work, params string[] args)
		{
			Exception failure = null;
			// Windows that other tests left open are not this start's dialogs.
			Form[] before = Application.OpenForms.Cast<Form>().ToArray();
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += delegate
			{
				// The start's own dialogs (command line files) must be done first.
				if (World.View == null || !World.View.Visible || Application.OpenForms.Cast<Form>().Any(f => f != World.View && f.Visible && !before.Contains(f))) return;
				timer.Stop();
				try { work(World.View); }
				catch (Exception e) { failure = e; }
				World.View.Close();
			};
			World.View = null;
			timer.Start();
			Program.Main(new[] { "/nosingleinstance" }.Concat(args).ToArray());
			timer.Dispose();
			if (failure != null) throw new Exception("in the running program", failure);
		}

		/// <summary>
		/// Does the work on the first open form of type T as soon as it shows; used for the modal
		/// dialogs the program opens.
		/// </summary>
		static void WhenShown<T>(Action<T> work) where T : Form
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (form == null) return;
				timer.Stop();
				timer.Dispose();
				work(form);
			};
			timer.Start();
		}

		static void Click(Control button)
		{
			typeof(Control).GetMethod("OnClick", Any).Invoke(button, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// A store's archive as the register packs it (cmos.bin of a 2.2 image and config.xml as a
		/// tar.gz), written through 001's accessors and the Packager.
		/// </summary>
		string NewArchive(string name)
		{
			string store = Path.Combine(_home, "pack", name);
			Directory.CreateDirectory(store);
			GalleMex.Accessor.DataAccessors data = RegisterImage.Create(2, 2);
			RegisterImage.UpdateCs(data);
			GalleMex.InoCovert.CmosHeader header = new GalleMex.InoCovert.CmosHeader { HdrVersion = 4, Length = 512, DataRev = 5630, SoftVerMajor = 2, SoftVerMinor = 2 };
			DataArchiveEntry writer = new DataArchiveEntry(null, null) { Header = header, Accessors = data };
			writer.BuildOffsets(header);
			writer.SaveAccessors(Path.Combine(store, DataArchiveEntry.CmosFileName));
			File.WriteAllText(Path.Combine(store, "config.xml"), "<Config Version=\"1\"><PosEdition>1</PosEdition></Config>");
			string tgz = Path.Combine(_home, name + ".tgz");
			new Packager.Package(true).Compress(tgz, store);
			return tgz;
		}

		[Fact]
		public void StartOpensTheMainWindowWithTheReportsPaneAndWritesTheLog()
		{
			ObneDexModuls selected = ObneDexModuls.Settings;
			string paneContent = null;
			Start(view =>
			{
				selected = view.ModulSelector.SelectedModul;
				Panel pane = ((System.Collections.Generic.Dictionary<ObneDexModuls, Panel>)Field(view.ModulSelector, "_panes"))[ObneDexModuls.Reports];
				paneContent = pane.Controls[0].GetType().FullName;
				Assert.True(view.mHelpInfo.Visible && view.mHelpLanguage.Visible);
				Assert.False(view.mFile.Visible);
			});

			Assert.Equal(ObneDexModuls.Reports, selected);
			Assert.Equal("ObneDex.Reports.ModReportsMenu", paneContent);
			string log = File.ReadAllText(Cis.Log.LogFile);
			Assert.Contains("Product: Obrotro USB Viewer", log);
			Assert.Contains("Module ObneDex.Reports.ReportsEntry", log);
			Assert.True(File.Exists(Path.Combine(Cis.Configuration.Globals.SettingsFolder, "Settings.xml")));
			Assert.Empty(Cis.Log.Shown);
		}

		[Fact]
		public void HelpInfoShowsTheProductAndVersion()
		{
			string product = null, version = null;
			Start(view =>
			{
				WhenShown<ObneDex.Common.AboutBox>(box =>
				{
					product = ((Label)Field(box, "productLabel")).Text;
					version = ((Label)Field(box, "versionLabel")).Text;
					box.Close();
				});
				view.mHelpInfo.GetType().GetMethod("OnActivate", Any).Invoke(view.mHelpInfo, new object[] { EventArgs.Empty });
			});

			Assert.Equal("Obrotro USB Viewer", product);
			Assert.Equal("Version: 2.2.0.0", version);
		}

		/// <summary>
		/// The language dialog offers the standard language and each translation beside the program;
		/// the choice is written to settings.ini as the dialog writes it, and the next start uses it.
		/// </summary>
		[Fact]
		public void HelpLanguageChoiceInSettingsIniIsUsedByTheNextStart()
		{
			string ini = Application.StartupPath + "\\settings.ini";
			string[] offered = null;
			string helpText = null, language = null;
			try
			{
				Start(view =>
				{
					WhenShown<CultureSelector>(dialog =>
					{
						offered = ((ComboBox)Field(dialog, "cCultures")).Items.Cast<System.Globalization.CultureInfo>().Select(c => c.Name).ToArray();
						dialog.Close();
					});
					new ObneDex.Cmd.HelpLanguage().Execute();
				});
				IniFile.IniWriteValue(ini, "Startup", "Language", "en");

				Start(view =>
				{
					helpText = view.mHelp.Text;
					language = Thread.CurrentThread.CurrentUICulture.Name;
				});
			}
			finally
			{
				File.Delete(ini.Replace('\\', Path.DirectorySeparatorChar));
			}

			Assert.Equal(new[] { "de", "en" }, offered.OrderBy(n => n));
			Assert.Equal("&Help", helpText);
			Assert.Equal("en", language);
			Assert.Equal("en", World.Settings.Language);
		}

		[Fact]
		public void WindowPlaceAndSizeAreRestoredOnTheNextStart()
		{
			Start(view => view.SetBounds(40, 30, 820, 610));

			System.Drawing.Rectangle bounds = System.Drawing.Rectangle.Empty;
			Start(view => bounds = view.Bounds);

			Assert.Equal(new System.Drawing.Rectangle(40, 30, 820, 610), bounds);
		}

		[Fact]
		public void FileOfAStoreOnTheCommandLineIsOpened()
		{
			string ino = NewArchive("Store1");
			Start(view =>
			{
				SettingsItem store = World.Settings.ModSettingsPresenter.Items[0];
				store.InoNames.Add(new SettingsInoNameItem(store, ino));
			});

			string opened = null;
			Start(view => opened = World.DataModel.LastDataArchive.DataEntry.FileName, ino);

			Assert.Equal(Path.GetFullPath(ino), opened);
			Assert.Equal(Path.GetFullPath(ino), World.Settings.LastInoFile);
			Assert.Empty(Cis.Log.Shown);
		}

		/// <summary>
		/// A file no store has asks whether to add it; Yes asks for the store, adds the file to it and
		/// opens it; No opens nothing.
		/// </summary>
		[Fact]
		public void FileOfNoStoreOnTheCommandLineAsksForAStore()
		{
			string ino = NewArchive("Other");
			int archives = -1;
			Cis.Log.UnattendedAnswer = DialogResult.No;
			Start(view => archives = World.DataModel.DataArchives.Count(a => a.HasData && a.DataEntry.FileName == ino), ino);
			Assert.Equal(0, archives);
			Assert.Single(Cis.Log.Shown);

			Cis.Log.UnattendedAnswer = DialogResult.Yes;
			bool asked = false;
			WhenShown<AddressInputDialog>(dialog => { asked = true; Click((Control)Field(dialog, "okButton")); });
			string[] files = null;
			Start(view =>
			{
				files = World.Settings.ModSettingsPresenter.Items[0].InoNames.Select(n => n.FullPath).ToArray();
				archives = World.DataModel.DataArchives.Count(a => a.HasData && a.DataEntry.FileName == ino);
			}, ino);

			Assert.True(asked);
			Assert.Equal(new[] { ino }, files);
			Assert.Equal(1, archives);
		}

		/// <summary>
		/// In the Settings pane the store count adds and removes stores, the name box renames one and
		/// the wizard and the remove button change its INO files; the connection test against the
		/// register stand-in shows its result at once, and the USB sync box below the files can be
		/// clicked. The dialog opened from the address dialog shows the same stores. All of it is
		/// there again after a restart.
		/// </summary>
		[Fact]
		public void StoreSettingsAddRenameAndRemoveStoresAndFilesAndKeepThem()
		{
			string folder = Path.Combine(_home, "inos");
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "a.ino"), "");
			File.WriteAllText(Path.Combine(folder, "b.ino"), "");
			string image = Path.Combine(_home, "cmos.raw");
			RegisterImage.Save(RegisterImage.Create(2, 2), image);
			string address;
			Process register = RegisterStandIn.Start(image, _home, out address);
			string[] stores = null, files = null, dialogStores = null;
			bool syncUsb = false;
			try
			{
				Start(view =>
				{
					view.ModulSelector.SelectPane(ObneDexModuls.Settings);
					view.ModulSelector.ActivateSelectedModul(null);
					SettingsView settings = view.ModulSelector.SettingsMenu.View;
					Application.DoEvents();
					SettingsTweaker tweaker = (SettingsTweaker)Field(settings, "_tweaker");
					TextBox maximum = (TextBox)Field(tweaker, "StoreMaximumTextBox");
					Control apply = (Control)Field(tweaker, "StoreApplyMaximumButton");

					maximum.Text = "3";
					Click(apply);
					Assert.Equal(3, World.Settings.ModSettingsPresenter.Items.Count);
					maximum.Text = "2";
					Click(apply);

					BindingSource source = (BindingSource)((DataGridView)Field(settings, "settingsDataGridView")).DataSource;
					source.Position = 1;
					((TextBox)Field(settings, "storeTextBox")).Text = "Filiale Nord";
					((TextBox)Field(settings, "addressTextBox")).Text = address;
					Click((Control)Field(settings, "onlineTestButton"));
					TextBox status = (TextBox)Field(settings, "onlineTestStatusTextBox");
					Assert.Contains("5630", status.Text);	// the stand-in's software version
					Assert.Equal(World.Settings.ModSettingsPresenter.Items[1].OnlineTestStatus, status.Text);
					Assert.Equal(World.Settings.ModSettingsPresenter.Items[1].OnlineTestDateString, ((TextBox)Field(settings, "onlineTestDateTextBox")).Text);
					Control usbPanel = (Control)Field(settings, "generalPanel");
					Assert.True(((Control)Field(settings, "inoGroupBox")).Bottom <= usbPanel.Top && usbPanel.Bottom <= usbPanel.Parent.ClientSize.Height, "the USB sync box shows below the files");
					Click((Control)Field(settings, "checkBox_SyncUsbArchive"));

					WhenShown<ModSettingsWizard>(wizard =>
					{
						((TextBox)Field(wizard, "cFolder")).Text = folder;
						wizard.Scan();
						wizard.GetType().GetMethod("OkButton_Click", Any).Invoke(wizard, new object[] { null, EventArgs.Empty });
					});
					Click((Control)Field(settings, "inoWizard"));

					DataGridView inoGrid = (DataGridView)Field(settings, "inoDataGridView");
					Assert.Equal(2, inoGrid.Rows.Count);
					source.GetRelatedCurrencyManager("InoNames").Position = 0;
					Click((Control)Field(settings, "inoRemoveButton"));
					settings.Close();
				});

				Start(view =>
				{
					stores = World.Settings.ModSettingsPresenter.Items.Select(i => i.StoreName).ToArray();
					syncUsb = World.Settings.ModSettingsPresenter.Items[1].SyncUsbArchive;
					files = World.Settings.ModSettingsPresenter.Items[1].InoNames.Select(n => n.FileName).ToArray();
					WhenShown<SettingsView>(settings =>
					{
						DataGridView grid = (DataGridView)Field(settings, "settingsDataGridView");
						dialogStores = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["StoreName"].Value).ToArray();
						settings.Close();
					});
					WhenShown<AddressInputDialog>(dialog =>
					{
						Click((Control)Field(dialog, "settingsButton"));
						dialog.Close();
					});
					new AddressInputDialog().ShowDialog();
				});
			}
			finally
			{
				register.Kill();
				register.WaitForExit();
			}

			Assert.True(syncUsb);
			Assert.Equal(2, stores.Length);
			Assert.Equal("Filiale Nord", stores[1]);
			Assert.Equal(new[] { "b.ino" }, files);
			Assert.Equal(stores, dialogStores);
		}

		/// <summary>
		/// Removing a file listed before the store's actual file keeps that file the actual one.
		/// </summary>
		[Fact]
		public void RemovingAFileBeforeTheActualOneKeepsTheActualFile()
		{
			string actual = null;
			Start(view =>
			{
				SettingsItem store = World.Settings.ModSettingsPresenter.Items[0];
				foreach (string name in new[] { "a.ino", "b.ino", "c.ino" })
					store.InoNames.Add(new SettingsInoNameItem(store, Path.Combine(_home, name)));
				store.InoNamesActualIndex = 1;
				view.ModulSelector.SelectPane(ObneDexModuls.Settings);
				view.ModulSelector.ActivateSelectedModul(null);
				SettingsView settings = view.ModulSelector.SettingsMenu.View;
				Application.DoEvents();
				BindingSource source = (BindingSource)((DataGridView)Field(settings, "settingsDataGridView")).DataSource;
				source.GetRelatedCurrencyManager("InoNames").Position = 0;
				Click((Control)Field(settings, "inoRemoveButton"));
				SettingsItem item = (SettingsItem)source.Current;
				actual = item.InoNames[item.InoNamesActualIndex].FileName;
				settings.Close();
			});

			Assert.Equal("b.ino", actual);
		}
	}
}
