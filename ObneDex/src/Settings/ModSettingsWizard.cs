/*
 * Lets the user pick a folder, lists the INO and TGZ files beneath it as checkable entries, and
 * adds the checked ones to the store given by number. Scan fills the list and pre-checks what the
 * store lacks, and OkButton_Click adds the checked files to that store's SettingsItem and has the
 * presenter save them. The scanned folder and the window bounds are kept in World.Settings between
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ObneDex.Settings
{
  /// <summary>
  /// Searches a folder and its subfolders for INO files and adds the chosen ones to a store. The
  /// folder and the window's place are kept in the settings.
  /// </summary>
  public class ModSettingsWizard : Form
  {
    /// <summary>
    /// The target store's 1-based number, resolved by GetStore each time it is needed.
    /// </summary>
    private readonly int _storeNumber;
    internal readonly TextBox cFolder = new TextBox();
    internal readonly CheckedListBox cFiles = new CheckedListBox();
    internal readonly Label cStatus = new Label();

    /// <param name="storeNumber">Number of the store the files are added to; -1 when none is selected.</param>
    public ModSettingsWizard(int storeNumber)
    {
      _storeNumber = storeNumber;
      Text = Properties.Resources.strFileAddInoTitle;
      MinimizeBox = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      ClientSize = new Size(520, 360);
      MinimumSize = new Size(400, 300);

      cFolder.Bounds = new Rectangle(12, 12, 330, 20);
      cFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      // The last scanned folder wins; DataPath is only the default before any scan.
      cFolder.Text = World.Settings.SettingsWizardLastScanPath ?? World.Settings.DataPath;
      Button browseButton = new Button { Text = "...", Bounds = new Rectangle(348, 10, 30, 24), Anchor = AnchorStyles.Top | AnchorStyles.Right };
      browseButton.Click += BrowseButton_Click;
      Button scanButton = new Button { Text = "Suchen", Bounds = new Rectangle(384, 10, 124, 24), Anchor = AnchorStyles.Top | AnchorStyles.Right };
      scanButton.Click += delegate { Scan(); };
      cFiles.Bounds = new Rectangle(12, 42, 496, 250);
      cFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      // One click toggles a file's check mark.
      cFiles.CheckOnClick = true;
      cFiles.HorizontalScrollbar = true;
      cStatus.Bounds = new Rectangle(12, 298, 496, 20);
      cStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      Button okButton = new Button { Text = "Übernehmen", Bounds = new Rectangle(332, 326, 85, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
      okButton.Click += OkButton_Click;
      Button cancelButton = new Button { Text = "Abbrechen", Bounds = new Rectangle(423, 326, 85, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };

      Controls.AddRange(new Control[] { cFolder, browseButton, scanButton, cFiles, cStatus, okButton, cancelButton });
      // Escape gives the cancel result; the OK button has no DialogResult of its own and sets it
      // in OkButton_Click once the files are added.
      CancelButton = cancelButton;
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Bounds are applied only after an earlier close has stored them.
      if (World.Settings.SettingsWizardBounds != null)
        World.Settings.SettingsWizardBounds.Load(this);
    }

    protected override void OnClosed(EventArgs e)
    {
      // The first close creates the holder from the current size before saving, so the next OnLoad
      // finds it.
      if (World.Settings.SettingsWizardBounds == null)
        World.Settings.SettingsWizardBounds = new Cis.Windows.Forms.WindowBoundsAndState(Width, Height);
      World.Settings.SettingsWizardBounds.Save(this);
      base.OnClosed(e);
    }

    private void BrowseButton_Click(object sender, EventArgs e)
    {
      using (FolderBrowserDialog dialog = new FolderBrowserDialog())
      {
        dialog.SelectedPath = cFolder.Text;
        if (dialog.ShowDialog(this) == DialogResult.OK)
          cFolder.Text = dialog.SelectedPath;
      }
    }

    private SettingsItem GetStore()
    {
      SettingsPresenter presenter = World.Settings.ModSettingsPresenter;
      return (_storeNumber >= 1 && _storeNumber <= presenter.Items.Count) ? presenter.Items[_storeNumber - 1] : null;
    }

    /// <summary>
    /// Lists the INO and TGZ files below the folder; the files the store does not have yet are
    /// checked.
    /// </summary>
    public void Scan()
    {
      cFiles.Items.Clear();
      cStatus.Text = Properties.Resources.strScanPrepare;
      // The search below runs on the UI thread and blocks it, so the label is repainted now or the
      // prepare text would never appear.
      cStatus.Update();
      try
      {
        // Stored before searching, so even a folder whose search fails is offered next time.
        World.Settings.SettingsWizardLastScanPath = cFolder.Text;
        SettingsItem store = GetStore();
        // Both searches include all subfolders; GetFullPath normalizes the paths so they compare
        // with the stored FullPath values, and the combined list is sorted by path.
        IEnumerable<string> files = Directory.GetFiles(cFolder.Text, "*.ino", SearchOption.AllDirectories)
          .Concat(Directory.GetFiles(cFolder.Text, "*.tgz", SearchOption.AllDirectories))
          .Select(f => Path.GetFullPath(f))
          .OrderBy(f => f);
        // A file is pre-checked when no store is resolved or when none of the store's paths equals
        // it exactly; the comparison is case-sensitive, so a path differing only in case counts as
        // new.
        foreach (string file in files)
          cFiles.Items.Add(file, store == null || !store.InoNames.Any(n => file.Equals(n.FullPath)));
        cStatus.Text = Properties.Resources.strScanFinished;
      }
      catch (Exception exc)
      {
        // A missing or unreadable folder ends up here; the list stays empty because both searches
        // finish before any item is added.
        Cis.Log.Trace(exc);
        cStatus.Text = Properties.Resources.strScanAbortedWithError + ": " + exc.Message;
      }
    }

    /// <summary>
    /// Adds the checked files that the store does not have yet; a file that another store has is
    /// added too, with a note.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
      SettingsItem store = GetStore();
      // Without a resolved store nothing is added and the dialog stays open.
      if (store == null)
      {
        Cis.Log.Warning(Properties.Resources.strErrInoPathExist);
        return;
      }
      List<string> notes = new List<string>();
      foreach (string file in cFiles.CheckedItems.Cast<string>())
      {
        // A file the store already has is skipped, so adding never creates a duplicate path.
        if (store.InoNames.Any(n => file.Equals(n.FullPath)))
          continue;
        // Another store holding the same path does not block the add; it only yields one note per
        // such store.
        foreach (SettingsItem other in World.Settings.ModSettingsPresenter.Items)
          if (other != store && other.InoNames.Any(n => file.Equals(n.FullPath)))
            notes.Add(string.Format(Properties.Resources.strWarnPathExist, file, other.StoreName));
        // The add raises the list's ListChanged, which already writes the path array into the
        // credential through the presenter.
        store.InoNames.Add(new SettingsInoNameItem(store, file));
        // The first file a store gets becomes its standard file.
        if (store.InoNames.Count == 1) store.InoNamesActualIndex = 0;
      }
      World.Settings.ModSettingsPresenter.SaveInoNames(store);
      Cis.Log.Trace(string.Format(Properties.Resources.strInoAddToStore, store.StoreName));
      if (notes.Count > 0)
        Cis.Log.Information(string.Join(Environment.NewLine, notes.ToArray()));
      // Setting DialogResult closes a dialog shown with ShowDialog and reports OK to the caller.
      DialogResult = DialogResult.OK;
    }
  }
}
