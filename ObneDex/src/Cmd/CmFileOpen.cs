/*
 * File menu commands, each a StaticCommand overriding Execute. The report password command reads
 * the stored value through PasswordManager and lets the user edit it. It then stores either null
 * or a hex string of the converted 10-byte buffer. The new and open commands show a dialog and, on
 * OK, refresh the view and pass themselves to ActivateConfigurator. The open variants hand over
 * the chosen path in OpenFileDialog.FileName, which the four recently-used subclasses fill from a
 * settings slot without any dialog, and the last two commands open a folder in Explorer or close
 * the main view.
 */
using System;
using System.IO;
using ObneDex;
using Cis.Cistalk;
using Cis.Windows.Forms;
using System.Windows.Forms;

namespace ObneDex.Cmd
{
	public class FileReportPassword : StaticCommand
	{
		public override void Execute()
		{
			// The stored setting goes through PasswordManager first, so pw holds the form that the
			// dialog shows and that the edited text is compared with.
			string pw = PasswordManager.GetReportPassword(World.Settings.ReportsPassword);

			using (PasswordInput dialog = new PasswordInput())
			{
				dialog.Text = ObneDex.Properties.Resources.strPwTitleReports;
				dialog.Password = pw;
				// Cancel or any other non-OK result leaves the setting untouched.
				if (DialogResult.OK != dialog.ShowDialog(World.View))
					return;

				// An unchanged password also returns early, so the setting is not rewritten.
				if (dialog.Password == pw)
					return;

				pw = dialog.Password;
			}

			// An emptied field clears the setting to null instead of storing a hex string.
			if (pw.Length == 0)
			{
				World.Settings.ReportsPassword = null;
			}
			else
			{
				// The buffer is zero-padded; non-ASCII characters become '?', and bytes beyond
				// the first 10 are dropped.
				byte [] bufferClosed = new byte[10];
				byte [] bufferOpen = System.Text.Encoding.ASCII.GetBytes(pw);
				Array.Copy(bufferOpen, bufferClosed, Math.Min(bufferOpen.Length, bufferClosed.Length));
				// The buffer is read back after this call, so what gets stored is the converter's
				// output for those 10 bytes, not the typed text.
				PasswordManager.IfxReportPasswordConverter(bufferClosed.Length, bufferClosed);

				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				// Each byte becomes two uppercase hex digits, so the stored value is always 20
				// characters long; for example the bytes 0x0A and 0xFF give "0AFF".
				for (int i = 0; i < 10; ++i)
				{
					builder.Append(bufferClosed[i].ToString("X2"));
				}

				World.Settings.ReportsPassword = builder.ToString();
			}
		}
	}

	public class FileNewIno : StaticCommand
	{
        /// <summary>
        /// Null until the first Execute; each Execute replaces it with a new dialog, which stays
        /// reachable through NewFileDialog after it closes.
        /// </summary>
        private Common.NewFileDialogForm _newFileDialog = null;
        public Common.NewFileDialogForm NewFileDialog
        {
            get
            {
                return _newFileDialog;
            }
        }

		public override void Execute()
		{
            _newFileDialog = new Common.NewFileDialogForm();
            if (_newFileDialog.ShowDialog() == DialogResult.OK)
            {
                World.View.Update();
                GuiHelper.KeepScreenClean();
                // The command itself is passed, so the configurator can reach the dialog just used
                // through NewFileDialog.
                World.View.ModulSelector.ActivateConfigurator(this);
            }
		}
	}

	public class FileOpenIno : StaticCommand
	{
        /// <summary>
        /// Carries the selected path: Execute and the recently-used subclasses write its FileName
        /// before passing this command to ActivateConfigurator.
        /// </summary>
        public OpenFileDialog OpenFileDialog = new OpenFileDialog();

		public FileOpenIno()
		{
			OpenFileDialog.Filter                   = ObneDex.Properties.Resources.strFileFilterInoTgz;
			OpenFileDialog.Multiselect              = false;
			OpenFileDialog.ReadOnlyChecked          = true;
			OpenFileDialog.RestoreDirectory         = true;
			OpenFileDialog.SupportMultiDottedExtensions = true;
			OpenFileDialog.Title                    = ObneDex.Properties.Resources.strFileOpenInoTitle;
		}

		public override void Execute()
        {
            OpenDialogForm openDialogForm = new OpenDialogForm();
            // The dialog starts with the last opened file from settings.
            openDialogForm.FileName = World.Settings.LastInoFile;
            if (openDialogForm.ShowDialog() == DialogResult.OK)
            {
                OpenFileDialog.FileName = openDialogForm.FileName;

                World.View.Update();
                GuiHelper.KeepScreenClean();
                World.View.ModulSelector.ActivateConfigurator(this);
            }
		}
	}

	/// <summary>
	/// Opens the file in the first recently-used slot directly, with no dialog; the next three
	/// classes do the same for slots 2 to 4.
	/// </summary>
	public class FileOpenRecentlyUsed1 : FileOpenIno
    {
        public override bool CanExecute()
        {
            // An unset or empty slot makes the command unavailable.
            if (string.IsNullOrEmpty(World.Settings.RecentlyUsedInoFile1))
                return false;
            return true;
        }

		public override void Execute()
		{
			OpenFileDialog.FileName = World.Settings.RecentlyUsedInoFile1;
			World.View.Update();
			GuiHelper.KeepScreenClean();
			World.View.ModulSelector.ActivateConfigurator(this);
		}
	}

	public class FileOpenRecentlyUsed2 : FileOpenIno
    {
        public override bool CanExecute()
        {
            if (string.IsNullOrEmpty(World.Settings.RecentlyUsedInoFile2))
                return false;
            return true;
        }
        public override void Execute()
		{
            OpenFileDialog.FileName = World.Settings.RecentlyUsedInoFile2;
			World.View.Update();
			GuiHelper.KeepScreenClean();
			World.View.ModulSelector.ActivateConfigurator(this);
		}
	}

	public class FileOpenRecentlyUsed3 : FileOpenIno
    {
        public override bool CanExecute()
        {
            if (string.IsNullOrEmpty(World.Settings.RecentlyUsedInoFile3))
                return false;
            return true;
        }
        public override void Execute()
		{
            OpenFileDialog.FileName = World.Settings.RecentlyUsedInoFile3;
			World.View.Update();
			GuiHelper.KeepScreenClean();
			World.View.ModulSelector.ActivateConfigurator(this);
		}
	}

	public class FileOpenRecentlyUsed4 : FileOpenIno
    {
        public override bool CanExecute()
        {
            if (string.IsNullOrEmpty(World.Settings.RecentlyUsedInoFile4))
                return false;
            return true;
        }
        public override void Execute()
		{
            OpenFileDialog.FileName = World.Settings.RecentlyUsedInoFile4;
			World.View.Update();
			GuiHelper.KeepScreenClean();
			World.View.ModulSelector.ActivateConfigurator(this);
		}
	}

	public class FileOpenWindowsExplorer : StaticCommand
	{
		public override void Execute()
		{
            string directory = World.Settings.DataPath;

            // With both Shift and Control held, Shift wins; with neither, the data folder is used.
            if ((Control.ModifierKeys & (Keys.Shift)) != 0)   // Ordner "Settings"
                directory = World.Settings.SettingsPath;
            else if ((Control.ModifierKeys & (Keys.Control)) != 0)  // Ordner "TempData"
                directory = World.Settings.TempDataPath;

            // An unset or missing folder falls back to the folder of the executable.
            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                directory = Application.StartupPath;

			GuiHelper.OpenWindowsExplorer(directory);
		}
	}

	public class FileExit : StaticCommand
	{
		public override void Execute()
		{
			World.View.Close();
		}
	}
}
