/*
 * Screen for correcting bookings against a RechkorPresenter. Articles are listed in artikelGrid,
 * and the two combo boxes set the presenter's PeNr and BuchKeNr. The buttons add, delete and apply
 * bookings through the presenter, and RefreshButtons re-enables them after each change. Restore
 * copies a .bak file back over the data file and reloads from it. Exit can apply pending bookings,
 * optionally exports the accessors to the data file, and then returns to the report explorer.
 */
using Cis;
using Cis.Configuration;
using GalleMex;
using System;
using System.Windows.Forms;
using System.IO;
using GalleMex.Helper;

namespace ObneDex.Reports
{
    public partial class RechkorView : UserControl, IActivate
    {
        /// <summary>
        /// InitializeComponent must run first, because CreateBinding wires the controls it creates
        /// to _presenter, which the field initializer has already built.
        /// </summary>
        public RechkorView()
        {
            InitializeComponent();
            CreateBinding();
        }

        /// <summary>
        /// Every binding, grid and button handler refers to this one instance, so replacing it
        /// would leave them bound to the old object.
        /// </summary>
        private RechkorPresenter _presenter = new RechkorPresenter();
        public RechkorPresenter Presenter
        {
            get
            {
                return _presenter;
            }
        }

        #region interface IActivate
        /// <summary>
        /// Runs when the page is shown and needs a Parent, whose caption it sets; it then hides the
        /// task bar and re-selects the presenter's current choices.
        /// </summary>
        public void Activate()
        {
            Parent.Text = "Rechnungskorrektur";
            ObneDex.World.View.TaskBar.HideBar();
            ShowChoice();
        }

        /// <summary>
        /// Shows the presenter's price level, waiter and quantity after Load; Mono's combo boxes do
        /// not select the first item when Load refills the lookup lists.
        /// </summary>
        private void ShowChoice()
        {
            // Setting SelectedValue raises SelectedValueChanged, so the handlers write the same
            // numbers back to the presenter and refresh the buttons.
            peComboBox.SelectedValue = _presenter.PeNr;
            rkBuchKeComboBox.SelectedValue = _presenter.BuchKeNr;
            // Index 0 is the only binding CreateBinding adds to this box; ReadValue pulls
            // BuchAnzahl from the presenter at once, without waiting for a change event.
            rkBuchAnzahlTextBox.DataBindings[0].ReadValue();
        }

        public void DeActivate()
        {
        }
        #endregion

        #region private methods
        /// <summary>
        /// Sets up three groups, each inside SuspendBinding/ResumeBinding: the article list, the
        /// presenter's own booking fields, and the list of bookings still to apply.
        /// </summary>
        private void CreateBinding()
        {
            this.artikelBindingSource.RaiseListChangedEvents = true;
            this.artikelBindingSource.SuspendBinding();
            this.artikelBindingSource.DataMember = "ArtikelItems";
            this.artikelBindingSource.DataSource = _presenter;
            this.artikelGrid.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // Only the four mapped columns are shown; each DataPropertyName names a property of
            // the ArtikelItems entries.
            this.artikelGrid.AutoGenerateBoundColumns = false;
            colArtikelNr.DataPropertyName = "ArtikelNr";
            colArtikel.DataPropertyName = "Artikel";
            colAnzahl.DataFormatString = "{0:0.00}";
            colAnzahl.DataPropertyName = "Anzahl";
            colUmsatz.DataFormatString = "{0:0.00}";
            colUmsatz.DataPropertyName = "Umsatz";
            this.artikelGrid.DataSource = artikelBindingSource;
            // These boxes share artikelBindingSource with the grid, so they follow its current
            // row; the "0.00" format shows 3.5 as 3.50.
            rkArtikelNrTextBox.DataBindings.Add("Text", artikelBindingSource, "ArtikelNr", true, DataSourceUpdateMode.OnPropertyChanged);
            rkArtikelTextBox.DataBindings.Add("Text", artikelBindingSource, "Artikel", true, DataSourceUpdateMode.OnPropertyChanged);
            rkPreisTextBox.DataBindings.Add("Text", artikelBindingSource, "Preis", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            rkAnzahlTextBox.DataBindings.Add("Text", artikelBindingSource, "Anzahl", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            rkUmsatzTextBox.DataBindings.Add("Text", artikelBindingSource, "Umsatz", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            this.artikelBindingSource.ResumeBinding();

            this.buchBindingSource.RaiseListChangedEvents = true;
            this.buchBindingSource.SuspendBinding();
            // A null DataMember binds to the presenter object itself, so BuchAnzahl and BuchGesamt
            // below are its own properties; buchErrorProvider points at the same object.
            this.buchBindingSource.DataMember = null;
            this.buchBindingSource.DataSource = _presenter;
            this.buchErrorProvider.DataMember = null;
            this.buchErrorProvider.DataSource = _presenter;
            // The handler is attached before DataSource is set, so a selection made while the
            // items load is also passed to the presenter.
            this.peComboBox.SelectedValueChanged += new EventHandler(peComboBox_SelectedValueChanged);
            // Both combo boxes read their items from the presenter's lookup lists (Mono's list
            // controls do not follow a "PeLookup.Key" path through buchBindingSource).
            peComboBox.ValueMember = "Key";
            peComboBox.DisplayMember = "Value";
            peComboBox.DataSource = _presenter.PeLookup;
            this.rkBuchKeComboBox.SelectedValueChanged += new EventHandler(rkKorKeComboBox_SelectedValueChanged);
            rkBuchKeComboBox.ValueMember = "Key";
            rkBuchKeComboBox.DisplayMember = "Value";
            rkBuchKeComboBox.DataSource = _presenter.KeLookup;
            // With OnPropertyChanged the quantity is written to the presenter as it is typed
            // rather than when focus leaves the box.
            rkBuchAnzahlTextBox.DataBindings.Add("Text", this.buchBindingSource, "BuchAnzahl", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            rkBuchGesamtTextBox.DataBindings.Add("Text", this.buchBindingSource, "BuchGesamt", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
            this.buchBindingSource.ResumeBinding();
            // Mono's BindingSource over the single presenter does not pass on the presenter's
            // PropertyChanged, so the total's box and the buttons follow the presenter here.
            _presenter.PropertyChanged += (s, e) => { if (e.PropertyName == "BuchGesamt") rkBuchGesamtTextBox.DataBindings[0].ReadValue(); RefreshButtons(); };

            // The pending bookings shown in rkGrid; KeText and PeText are the display texts of
            // each booking's choices, not their numbers.
            this.rkBindingSource.RaiseListChangedEvents = true;
            this.rkBindingSource.SuspendBinding();
            this.rkBindingSource.DataMember = "BuchungItems";
            this.rkBindingSource.DataSource = _presenter;
            // rkErrorProvider follows the same BuchungItems list as rkGrid.
            this.rkErrorProvider.DataMember = "BuchungItems";
            this.rkErrorProvider.DataSource = _presenter;
            this.rkGrid.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.rkGrid.AutoGenerateBoundColumns = false;
            colRkKe.DataPropertyName = "KeText";
            colRkPe.DataPropertyName = "PeText";
            colRkArtikelNr.DataPropertyName = "ArtikelNr";
            colRkArtikel.DataPropertyName = "Artikel";
            colRkAnzahl.DataFormatString = "{0:0.00}";
            colRkAnzahl.DataPropertyName = "BuchAnzahl";
            colRkUmsatz.DataFormatString = "{0:0.00}";
            colRkUmsatz.DataPropertyName = "BuchGesamt";
            this.rkGrid.DataSource = rkBindingSource;

            this.rkBindingSource.ResumeBinding();
        }

        /// <summary>
        /// Moving to another article changes whether a new booking is allowed, which CanNeuBuchung
        /// checks by position.
        /// </summary>
        private void artikelBindingSource_PositionChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        private void buchBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        private void peComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is selected, and the presenter keeps its old
            // value; otherwise the cast expects PeLookup's keys to be ints.
            if (peComboBox.SelectedIndex != -1) {
                _presenter.PeNr = (int)peComboBox.SelectedValue;
            }
            RefreshButtons();
        }

        private void rkKorKeComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same rule as the price-level box: a -1 index leaves BuchKeNr unchanged, and
            // KeLookup's keys must be ints.
            if (rkBuchKeComboBox.SelectedIndex != -1) {
                _presenter.BuchKeNr = (int)rkBuchKeComboBox.SelectedValue;
            }
            RefreshButtons();
        }

        /// <summary>
        /// Recomputes all four buttons from the presenter; Restore needs parameters and a backup
        /// next to the data file, e.g. daten.xml checks for daten.bak.
        /// </summary>
        private void RefreshButtons()
        {
            rkNeuButton.Enabled = _presenter.CanNeuBuchung(artikelBindingSource.Position);
            rkLoeschenButton.Enabled = _presenter.BuchungItems.Count > 0;
            rkAktualizierenButton.Enabled = _presenter.BuchungItems.Count > 0;
            rkRestoreButton.Enabled = _presenter.RechkorParameters != null &&
                File.Exists(Path.ChangeExtension(_presenter.RechkorParameters.DataFileName, "bak"));
        }
        #endregion

        #region event callbacks - bar events
        /// <summary>
        /// CanNeuBuchung is checked again because the article position may have moved since the
        /// buttons were refreshed; NeuBuchung returns the new booking's index, and the booking grid
        /// moves to it.
        /// </summary>
        private void rkNeuButton_Click(object sender, EventArgs e)
        {
            int artPos = artikelBindingSource.Position;
            int buchPos = 0;
            if (_presenter.CanNeuBuchung(artPos)) {
                _presenter.NeuBuchung(artPos, out buchPos);
                rkBindingSource.Position = buchPos;
            }
        }

        private void rkLoeschenButton_Click(object sender, EventArgs e)
        {
            // Removes the booking at rkGrid's current row; RefreshButtons keeps this button
            // disabled while the list is empty.
            _presenter.LoeschenBuchung(rkBindingSource.Position);
        }

        private void rkAktualizierenButton_Click(object sender, EventArgs e)
        {
            AktualizierenBuchung();
        }

        /// <summary>
        /// Returns the presenter's result so callers can stop on failure; the buttons are refreshed
        /// either way, since applying may empty the list.
        /// </summary>
        private bool AktualizierenBuchung()
        {
            bool result = _presenter.AktualizierenBuchung();
            RefreshButtons();
            if (!result)
            {
                Log.Warning("Die Buchungen in der Buchungsliste werden ignoriert!");
            }
            return result; 
        }

        private void rkRestoreButton_Click(object sender, EventArgs e)
        {
            // Cancel and No both leave the files as they are; only Yes restores.
            DialogResult yesNo = Log.MsgBoxYesNoCancel("Möchten Sie Wiederherstellen?");
            if (DialogResult.Cancel == yesNo)
            {
                return;
            }

            if (DialogResult.Yes == yesNo)
            {
                string fileName = _presenter.RechkorParameters.DataFileName;
                string bakFileName = Path.ChangeExtension(fileName, "bak");
                if (File.Exists(bakFileName))
                {
                    try
                    {
                        Log.Trace(bakFileName, fileName);
                        // The data file is deleted first because File.Copy without overwrite fails
                        // on an existing target; the backup is kept, so Restore stays available.
                        File.Delete(fileName);
                        File.Copy(bakFileName, fileName);

                        // The restored bytes are deserialized into the parameters' Accessors; the
                        // presenter then reloads, and ShowChoice re-selects its choices in the
                        // controls.
                        MemoryStream rechkorDocument = new MemoryStream();
                        byte[] sourceBuffer = System.IO.File.ReadAllBytes(fileName);
                        rechkorDocument.Write(sourceBuffer, 0, sourceBuffer.Length);

                        StreamFormatter ms = new StreamFormatter(rechkorDocument);
                        ms.Deserialize(_presenter.RechkorParameters.Accessors);
                        _presenter.Load();
                        ShowChoice();
                        // As after an export, the explorer regenerates these reports from the file.
                        ((ReportExplorer)ModReportsMenu.UiPagesContainer.GetPage(ReportUiPages.ReportExplorer)).ClearDataEntry(_presenter.RechkorParameters.ReportParams);

                        Log.Information("Wiederherstellen erfolgreich beendet.");
                    }
                    catch (Exception e2)
                    {
                        // Errors are only logged, and the view stays open with its parameters.
                        Log.Error("Wiederherstellungs Fehler: " + e2.Message);
                    }
                }
                else
                {
                    Log.Error("Wiederherstellen nicht möglich.");
                }
            }
        }

        /// <summary>
        /// Exit runs in two steps. Pending bookings first: Cancel stops, Yes applies them and stops
        /// if that fails, and No keeps going without them. Then, if any update was counted, the
        /// user is asked whether to export before the page closes.
        /// </summary>
        private void rkBeendenButton_Click(object sender, EventArgs e)
        {
            if (_presenter.BuchungItems.Count > 0)
            {
                DialogResult yesNo = Log.MsgBoxYesNoCancel("Es sind noch unverarbeitete Buchungen vorhanden. Sollen diese aktualisiert werden?");
                if (DialogResult.Cancel == yesNo)
                {
                    return;
                }
                if (DialogResult.Yes == yesNo)
                {
                    if (!_presenter.AktualizierenBuchung())
                    {
                        return;
                    }
                }
            }

            if (0 < _presenter.RechkorParameters.DataUpdateCount)
            {
                DialogResult yesNo = Log.MsgBoxYesNoCancel("Möchten Sie exportieren?");
                if (DialogResult.Cancel == yesNo)
                {
                    return;
                }
                if (DialogResult.Yes == yesNo)
                {
                    string fileName = _presenter.RechkorParameters.DataFileName;
                    string bakFileName = Path.ChangeExtension(fileName, "bak");
                    // The backup is made only when none exists, so it keeps the file as it was
                    // before the first export, not before the latest one.
                    if (!File.Exists(bakFileName))
                    {
                        File.Copy(fileName, bakFileName);
                    }
                    Log.Trace(fileName, _presenter.RechkorParameters.DataUpdateCount);
                    try
                    {
                        MemoryStream rechkorDocument = new MemoryStream();
                        StreamFormatter ms = new StreamFormatter(rechkorDocument);
                        ms.Serialize(_presenter.RechkorParameters.Accessors);
                        rechkorDocument.Position = 0;
                        File.WriteAllBytes(fileName, rechkorDocument.ToArray());

                        // The explorer's entry for these report parameters is cleared after the
                        // file is written, as after a restore.
                        ReportExplorer pe = (ReportExplorer)ModReportsMenu.UiPagesContainer.GetPage(ReportUiPages.ReportExplorer);
                        pe.ClearDataEntry(_presenter.RechkorParameters.ReportParams);

                        Log.Information("Export erfolgreich beendet.");
                    }
                    catch (Exception e2)
                    {
                        Log.Error("Export Fehler: " + e2.Message);
                        // A failed export returns here, keeping the view and its parameters so the
                        // user can try again.
                        return;
                    }
                }
            }
            Log.Information("Die Ausführung der Rechnungskorrektur wird beendet.");
            // Parameters are cleared only once exit has passed every question; RefreshButtons then
            // disables Restore, because it checks for null first.
            _presenter.RechkorParameters = null;
            ModReportsMenu.UiPagesContainer.ActivatePage(ReportUiPages.ReportExplorer);
        }
        #endregion

    }
}
