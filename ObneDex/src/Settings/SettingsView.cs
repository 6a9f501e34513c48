/*
 * Shows and edits a list of per-store settings items, either as an MDI child driven by a
 * ModSettingsMenu owner or as a fixed dialog without one. With an owner, the constructor hooks the
 * owner's tree and group buttons, adds a tweaker panel to the main view and builds a tree of store
 * groups, merging the saved WorkstationGroups with the presenter's items. OnLoad binds one
 * BindingSource over the filtered list to the text boxes and grids, and selecting a tree node
 * refills that list. Edits to a bound item flow through ListChanged back to the tree node text and
 * into the presenter's SaveItem. OnClosed saves the tree to World.Settings, removes the handlers
 * and releases the tweaker. In the tree, a node whose Tag holds a SettingsItem is a store, and a
 * node without a Tag is a group.
 */
using Cis;
using Cis.Windows.Forms;
using GalleMex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObneDex.Settings
{
    /// <summary>
    /// Ino-Einstellungen darstellen.
    /// </summary>
    public class SettingsView : Form
    {
        #region Properties

        /// <summary>
        /// Settings Presenter
        /// </summary>
        public SettingsPresenter Presenter
        {
            get
            {
                // This becomes null once OnClosed has run, so code that keeps the view after it
                // closes gets null here.
                return _settingsPresenter;
            }
        }

        /// <summary>
        /// Angezeigte Ino-Einstellungen vom Data Grid View
        /// </summary>
        protected BindingList<SettingsItem> FilteredItems
        {
            get
            {
                // The same list instance is the data of the BindingSource made in BindControls.
                // LoadFilteredItems refills it in place rather than replacing it, so the bindings
                // stay attached.
                return _filteredItems;
            }
        }

        #endregion

        #region Constructors, E-/Destructors

        /// <summary>
        /// Ino-Einstellungen initialisieren
        /// </summary>
        /// <param name="owner">Eltern des Objektes</param>
        public SettingsView(ModSettingsMenu owner)
        {
            // This must run first, because every following step touches controls that it creates.
            InitializeComponent();
            // The list cannot be grown or shrunk through the binding. Its contents change only
            // when LoadFilteredItems refills it.
            _filteredItems.AllowNew = false;
            _filteredItems.AllowRemove = false;
            try
            {
                // The periphery tab is closed before the cancel handler is attached below, so this
                // one close goes through. Any exception from the docking library is ignored.
                peripheryTabbedDocument.Close();
            }
            catch (Exception)
            {
                // ignore
            }
            // From here on, every attempt to close either tab document is cancelled by
            // TabbedDocumnent_Closing.
            generalTabbedDocument.Closing += TabbedDocumnent_Closing;
            peripheryTabbedDocument.Closing += TabbedDocumnent_Closing;

            // The icon is taken from the main window in both modes.
            Icon = World.View.Icon;
            // With an owner, the form lives inside the main window as an MDI child and the
            // close-button panel is hidden. Without one, it becomes a fixed, non-resizable dialog
            // centred on its parent. In that case it shows its own close button, and system
            // control colours replace the designer's LightSteelBlue.
            if (owner != null)
            {
                MdiParent = World.View;
                dialogPanel.Visible = false;
            }
            else
            {
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MinimizeBox = false;
                MaximizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                BackColor = SystemColors.Control;
                generalTabbedDocument.BackColor = SystemColors.Control;
                dialogPanel.BackColor = SystemColors.Control;
                dialogPanel.Visible = true;
            }

            GuiHelper.KeepScreenClean();
            // Only an MDI child takes its window state from the main view.
            if (owner != null) WindowState = World.View.GetMdiWindowState(this);

            lock (this)
            {
                // All list loading, validation and maximum handling below read this presenter, so
                // it must be set before MenuSubscribe and LoadStoreTreeView.
                _settingsPresenter = World.Settings.ModSettingsPresenter;
                if (owner != null)
                {
                    _owner = owner;
                    // The owner then points back at this view. OnClosed clears that link again.
                    _owner.View = this;
                    // The tweaker exists only in MDI mode, which is why every later use of
                    // _tweaker checks it for null first.
                    _tweaker = new SettingsTweaker();
                    _tweaker.StoreMaximumTextBox.KeyDown += StoreMaximumTextBox_KeyDown;
                    _tweaker.StoreApplyMaximumButton.Click += StoreApplyMaximumButton_Click;
                    // The tweaker panel is shown in the main view's task area. OnClosed removes
                    // and disposes it.
                    World.View.cTaskTweaker.Controls.Add(_tweaker);
                }
                // Without an owner there is nothing to subscribe to, and this call does nothing.
                MenuSubscribe();
                // With an owner, this builds the tree, and selecting its root fills the list.
                // Without one, the list is filled with all items directly.
                LoadStoreTreeView();
            }

            if (_tweaker != null)
            {
                // The initial text is set before TextChanged is subscribed, so this assignment
                // does not run UpdateStoreMaximumControl. That first runs through UpdateControls
                // in OnLoad.
                _tweaker.StoreMaximumTextBox.Text = _settingsPresenter.ItemsMaximum.ToString();
                _tweaker.StoreMaximumTextBox.TextChanged += new EventHandler(StoreMaximumTextBox_TextChanged);
            }
        }

        /// <summary>
        /// Ressourcen freigeben
        /// </summary>
        /// <param name="disposing">Gibt an ob die Ressourcen verwalteter und unverwalteter (false) Objekte freigegeben werden</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components held in the designer container are disposed here. The
            // tweaker is released in OnClosed instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// This cancels every close of a tabbed document, so the General and Periphery tabs cannot
        /// be closed by the user.
        /// </summary>
        private void TabbedDocumnent_Closing(object sender, TD.SandDock.DockControlClosingEventArgs e)
        {
            e.Cancel = true;
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// The designer-built layout puts both tabbed documents into one document layout, with
        /// General as the selected tab. The form stacks the tab container, a splitter, the settings
        /// grid and the dialog panel. Texts, sizes and positions come from the form's resources,
        /// and the ino grid is read-only with single full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsView));
            tabPageContainer = new TD.SandDock.DocumentContainer();
            generalTabbedDocument = new TD.SandDock.TabbedDocument();
            infoGroupBox = new GroupBox();
            infoLabel = new Label();
            remarkGroupBox = new GroupBox();
            remarkTextBox = new TextBox();
            storeActualButton = new Button();
            inoGroupBox = new GroupBox();
            inoWizard = new Button();
            inoActualButton = new Button();
            inoRemoveButton = new Button();
            inoAddButton = new Button();
            inoDataGridView = new DataGridView();
            storeTextBox = new TextBox();
            onlineTestGroupBox = new GroupBox();
            onlineTestStatusLabel = new Label();
            onlineTestDateLabel = new Label();
            onlineTestStatusTextBox = new TextBox();
            dongleNumberTextBox = new TextBox();
            onlineTestDateTextBox = new TextBox();
            onlineTestButton = new Button();
            dongleNumberLabel = new Label();
            addressLabel = new Label();
            addressTextBox = new TextBox();
            storeLabel = new Label();
            generalPanel = new Panel();
            peripheryTabbedDocument = new TD.SandDock.TabbedDocument();
            peripheryDataGridView = new DataGridView();
            cSandDockManager = new TD.SandDock.SandDockManager();
            settingsDataGridView = new DataGridView();
            settingsSplitter = new Splitter();
            errorProvider = new ErrorProvider(components);
            dialogPanel = new Panel();
            closeButton = new Button();
            checkBox_SyncUsbArchive = new CheckBox();
            tabPageContainer.SuspendLayout();
            generalTabbedDocument.SuspendLayout();
            infoGroupBox.SuspendLayout();
            remarkGroupBox.SuspendLayout();
            inoGroupBox.SuspendLayout();
            ((ISupportInitialize)inoDataGridView).BeginInit();
            onlineTestGroupBox.SuspendLayout();
            generalPanel.SuspendLayout();
            peripheryTabbedDocument.SuspendLayout();
            ((ISupportInitialize)peripheryDataGridView).BeginInit();
            ((ISupportInitialize)settingsDataGridView).BeginInit();
            ((ISupportInitialize)errorProvider).BeginInit();
            dialogPanel.SuspendLayout();
            SuspendLayout();
            //
            // tabPageContainer
            //
            tabPageContainer.Controls.Add(generalTabbedDocument);
            tabPageContainer.Controls.Add(peripheryTabbedDocument);
            tabPageContainer.LayoutSystem = new TD.SandDock.SplitLayoutSystem(567, 780, Orientation.Horizontal, new TD.SandDock.LayoutSystemBase[] {
                new TD.SandDock.DocumentLayoutSystem(567, 780, new TD.SandDock.DockControl[] {
                    generalTabbedDocument,
                    peripheryTabbedDocument
                }, generalTabbedDocument)
            });
            resources.ApplyResources(tabPageContainer, "tabPageContainer");
            tabPageContainer.Manager = cSandDockManager;
            tabPageContainer.Name = "tabPageContainer";
            //
            // generalTabbedDocument
            //
            generalTabbedDocument.BackColor = Color.LightSteelBlue;
            generalTabbedDocument.Controls.Add(infoGroupBox);
            generalTabbedDocument.Controls.Add(remarkGroupBox);
            generalTabbedDocument.Controls.Add(storeActualButton);
            generalTabbedDocument.Controls.Add(inoGroupBox);
            generalTabbedDocument.Controls.Add(storeTextBox);
            generalTabbedDocument.Controls.Add(onlineTestGroupBox);
            generalTabbedDocument.Controls.Add(storeLabel);
            generalTabbedDocument.Controls.Add(generalPanel);
            generalTabbedDocument.FloatingSize = new Size(550, 400);
            generalTabbedDocument.Guid = new Guid("0168d72d-61c7-40a5-83b1-cf12c2125f49");
            resources.ApplyResources(generalTabbedDocument, "generalTabbedDocument");
            generalTabbedDocument.Name = "generalTabbedDocument";
            //
            // infoGroupBox
            //
            resources.ApplyResources(infoGroupBox, "infoGroupBox");
            infoGroupBox.Controls.Add(infoLabel);
            infoGroupBox.Name = "infoGroupBox";
            infoGroupBox.TabStop = false;
            //
            // infoLabel
            //
            resources.ApplyResources(infoLabel, "infoLabel");
            infoLabel.Name = "infoLabel";
            //
            // remarkGroupBox
            //
            resources.ApplyResources(remarkGroupBox, "remarkGroupBox");
            remarkGroupBox.Controls.Add(remarkTextBox);
            remarkGroupBox.Name = "remarkGroupBox";
            remarkGroupBox.TabStop = false;
            //
            // remarkTextBox
            //
            resources.ApplyResources(remarkTextBox, "remarkTextBox");
            remarkTextBox.Name = "remarkTextBox";
            //
            // storeActualButton
            //
            resources.ApplyResources(storeActualButton, "storeActualButton");
            storeActualButton.Name = "storeActualButton";
            storeActualButton.UseVisualStyleBackColor = true;
            //
            // inoGroupBox
            //
            resources.ApplyResources(inoGroupBox, "inoGroupBox");
            inoGroupBox.Controls.Add(inoWizard);
            inoGroupBox.Controls.Add(inoActualButton);
            inoGroupBox.Controls.Add(inoRemoveButton);
            inoGroupBox.Controls.Add(inoAddButton);
            inoGroupBox.Controls.Add(inoDataGridView);
            inoGroupBox.Name = "inoGroupBox";
            inoGroupBox.TabStop = false;
            //
            // inoWizard
            //
            resources.ApplyResources(inoWizard, "inoWizard");
            inoWizard.Name = "inoWizard";
            inoWizard.UseVisualStyleBackColor = true;
            inoWizard.Click += new EventHandler(inoWizard_Click);
            //
            // inoActualButton
            //
            resources.ApplyResources(inoActualButton, "inoActualButton");
            inoActualButton.Name = "inoActualButton";
            inoActualButton.UseVisualStyleBackColor = true;
            inoActualButton.Click += new EventHandler(inoActualButton_Click);
            //
            // inoRemoveButton
            //
            resources.ApplyResources(inoRemoveButton, "inoRemoveButton");
            inoRemoveButton.Name = "inoRemoveButton";
            inoRemoveButton.UseVisualStyleBackColor = true;
            inoRemoveButton.Click += new EventHandler(inoRemoveButton_Click);
            //
            // inoAddButton
            //
            resources.ApplyResources(inoAddButton, "inoAddButton");
            inoAddButton.Name = "inoAddButton";
            inoAddButton.UseVisualStyleBackColor = true;
            inoAddButton.Click += new EventHandler(inoAddButton_Click);
            //
            // inoDataGridView
            //
            inoDataGridView.AllowUserToAddRows = false;
            inoDataGridView.AllowUserToDeleteRows = false;
            resources.ApplyResources(inoDataGridView, "inoDataGridView");
            inoDataGridView.BackgroundColor = SystemColors.Window;
            inoDataGridView.BorderStyle = BorderStyle.Fixed3D;
            inoDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            inoDataGridView.MultiSelect = false;
            inoDataGridView.Name = "inoDataGridView";
            inoDataGridView.ReadOnly = true;
            inoDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //
            // storeTextBox
            //
            resources.ApplyResources(storeTextBox, "storeTextBox");
            storeTextBox.Name = "storeTextBox";
            //
            // onlineTestGroupBox
            //
            resources.ApplyResources(onlineTestGroupBox, "onlineTestGroupBox");
            onlineTestGroupBox.Controls.Add(onlineTestStatusLabel);
            onlineTestGroupBox.Controls.Add(onlineTestDateLabel);
            onlineTestGroupBox.Controls.Add(onlineTestStatusTextBox);
            onlineTestGroupBox.Controls.Add(dongleNumberTextBox);
            onlineTestGroupBox.Controls.Add(onlineTestDateTextBox);
            onlineTestGroupBox.Controls.Add(onlineTestButton);
            onlineTestGroupBox.Controls.Add(dongleNumberLabel);
            onlineTestGroupBox.Controls.Add(addressLabel);
            onlineTestGroupBox.Controls.Add(addressTextBox);
            onlineTestGroupBox.Name = "onlineTestGroupBox";
            onlineTestGroupBox.TabStop = false;
            //
            // onlineTestStatusLabel
            //
            resources.ApplyResources(onlineTestStatusLabel, "onlineTestStatusLabel");
            onlineTestStatusLabel.Name = "onlineTestStatusLabel";
            //
            // onlineTestDateLabel
            //
            resources.ApplyResources(onlineTestDateLabel, "onlineTestDateLabel");
            onlineTestDateLabel.Name = "onlineTestDateLabel";
            //
            // onlineTestStatusTextBox
            //
            resources.ApplyResources(onlineTestStatusTextBox, "onlineTestStatusTextBox");
            onlineTestStatusTextBox.Name = "onlineTestStatusTextBox";
            //
            // dongleNumberTextBox
            //
            resources.ApplyResources(dongleNumberTextBox, "dongleNumberTextBox");
            dongleNumberTextBox.Name = "dongleNumberTextBox";
            //
            // onlineTestDateTextBox
            //
            resources.ApplyResources(onlineTestDateTextBox, "onlineTestDateTextBox");
            onlineTestDateTextBox.Name = "onlineTestDateTextBox";
            //
            // onlineTestButton
            //
            resources.ApplyResources(onlineTestButton, "onlineTestButton");
            onlineTestButton.Name = "onlineTestButton";
            onlineTestButton.UseVisualStyleBackColor = true;
            onlineTestButton.Click += new EventHandler(onlineTestButton_Click);
            //
            // dongleNumberLabel
            //
            resources.ApplyResources(dongleNumberLabel, "dongleNumberLabel");
            dongleNumberLabel.Name = "dongleNumberLabel";
            //
            // addressLabel
            //
            resources.ApplyResources(addressLabel, "addressLabel");
            addressLabel.Name = "addressLabel";
            //
            // addressTextBox
            //
            resources.ApplyResources(addressTextBox, "addressTextBox");
            addressTextBox.Name = "addressTextBox";
            //
            // storeLabel
            //
            resources.ApplyResources(storeLabel, "storeLabel");
            storeLabel.Name = "storeLabel";
            //
            // generalPanel
            //
            generalPanel.Controls.Add(checkBox_SyncUsbArchive);
            resources.ApplyResources(generalPanel, "generalPanel");
            generalPanel.Name = "generalPanel";
            //
            // peripheryTabbedDocument
            //
            peripheryTabbedDocument.BackColor = Color.LightSteelBlue;
            peripheryTabbedDocument.Controls.Add(peripheryDataGridView);
            peripheryTabbedDocument.FloatingSize = new Size(550, 400);
            peripheryTabbedDocument.Guid = new Guid("58265381-864d-4993-bf82-e9e524404544");
            resources.ApplyResources(peripheryTabbedDocument, "peripheryTabbedDocument");
            peripheryTabbedDocument.Name = "peripheryTabbedDocument";
            //
            // peripheryDataGridView
            //
            peripheryDataGridView.AllowUserToAddRows = false;
            peripheryDataGridView.AllowUserToDeleteRows = false;
            peripheryDataGridView.BackgroundColor = SystemColors.Window;
            peripheryDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(peripheryDataGridView, "peripheryDataGridView");
            peripheryDataGridView.MultiSelect = false;
            peripheryDataGridView.Name = "peripheryDataGridView";
            //
            // cSandDockManager
            //
            cSandDockManager.BorderStyle = TD.SandDock.Rendering.BorderStyle.None;
            cSandDockManager.DockingHints = TD.SandDock.DockingHints.Off;
            cSandDockManager.DockSystemContainer = this;
            cSandDockManager.OwnerForm = null;
            cSandDockManager.Renderer = new TD.SandDock.Rendering.Office2003Renderer();
            cSandDockManager.SerializeTabbedDocuments = true;
            //
            // settingsDataGridView
            //
            settingsDataGridView.AllowUserToAddRows = false;
            settingsDataGridView.AllowUserToDeleteRows = false;
            settingsDataGridView.BackgroundColor = SystemColors.Window;
            settingsDataGridView.BorderStyle = BorderStyle.Fixed3D;
            settingsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(settingsDataGridView, "settingsDataGridView");
            settingsDataGridView.MultiSelect = false;
            settingsDataGridView.Name = "settingsDataGridView";
            //
            // settingsSplitter
            //
            resources.ApplyResources(settingsSplitter, "settingsSplitter");
            settingsSplitter.Name = "settingsSplitter";
            settingsSplitter.TabStop = false;
            //
            // errorProvider
            //
            errorProvider.ContainerControl = this;
            //
            // dialogPanel
            //
            dialogPanel.BackColor = Color.LightSteelBlue;
            dialogPanel.BorderStyle = BorderStyle.Fixed3D;
            dialogPanel.Controls.Add(closeButton);
            resources.ApplyResources(dialogPanel, "dialogPanel");
            dialogPanel.Name = "dialogPanel";
            //
            // closeButton
            //
            resources.ApplyResources(closeButton, "closeButton");
            closeButton.Name = "closeButton";
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new EventHandler(closeButton_Click);
            //
            // checkBox_SyncUsbArchive
            //
            resources.ApplyResources(checkBox_SyncUsbArchive, "checkBox_SyncUsbArchive");
            checkBox_SyncUsbArchive.Name = "checkBox_SyncUsbArchive";
            checkBox_SyncUsbArchive.UseVisualStyleBackColor = true;
            //
            // SettingsView
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.InactiveCaptionText;
            Controls.Add(tabPageContainer);
            Controls.Add(settingsSplitter);
            Controls.Add(settingsDataGridView);
            Controls.Add(dialogPanel);
            DoubleBuffered = true;
            Name = "SettingsView";
            tabPageContainer.ResumeLayout(false);
            generalTabbedDocument.ResumeLayout(false);
            generalTabbedDocument.PerformLayout();
            infoGroupBox.ResumeLayout(false);
            infoGroupBox.PerformLayout();
            remarkGroupBox.ResumeLayout(false);
            remarkGroupBox.PerformLayout();
            inoGroupBox.ResumeLayout(false);
            ((ISupportInitialize)inoDataGridView).EndInit();
            onlineTestGroupBox.ResumeLayout(false);
            onlineTestGroupBox.PerformLayout();
            generalPanel.ResumeLayout(false);
            generalPanel.PerformLayout();
            peripheryTabbedDocument.ResumeLayout(false);
            ((ISupportInitialize)peripheryDataGridView).EndInit();
            ((ISupportInitialize)settingsDataGridView).EndInit();
            ((ISupportInitialize)errorProvider).EndInit();
            dialogPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion


        #region Methods

        /// <summary>
        /// Control-Daten Binden.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // BindControls creates the BindingSource that the BindingSource_* handlers later read
            // back from settingsDataGridView.DataSource.
            base.OnLoad(e);
            BindControls();
            UpdateControls();
            try
            {
                // The column layout and splitter position saved at the last close are restored
                // here. Any failure is only traced, so a bad saved layout does not stop the form
                // from opening.
                GuiHelper.SetColumnLayout(settingsDataGridView, World.Settings.ModSettingsLayout.ColumnLayout);
                settingsSplitter.SplitPosition = World.Settings.ModSettingsLayout.GridSplitPosition;
            }
            catch (Exception exc)
            {
                Cis.Log.Trace(exc);
            }

        }

        /// <summary>
        /// Freigabe der Control-Daten.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Nothing extra happens on closing. Saving and cleanup wait for OnClosed.
            base.OnClosing(e);
        }

        /// <summary>
        /// Freigabe der Control-Daten.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // The grid layout and split position are stored first, so the next OnLoad can restore
            // them.
            World.Settings.ModSettingsLayout.ColumnLayout = GuiHelper.GetColumnLayout(settingsDataGridView);
            World.Settings.ModSettingsLayout.GridSplitPosition = settingsSplitter.SplitPosition;
            lock (this)
            {
                // Removing the handlers first means later tree changes in this method no longer
                // reach this view's handlers.
                MenuUnsubscribe();
                // This must come before ClearStoreTreeView. Saving an empty tree would store null
                // and lose the group arrangement.
                SaveStoreTreeView();
                ClearStoreTreeView();
                // With the tree now empty, every owner button is disabled: Add needs at least one
                // node, and the others need a selection. The presenter is still set at this point,
                // which UpdateStoreMaximumControl requires.
                UpdateControls();
                if (_tweaker != null)
                {
                    // These unsubscribe exactly the two handlers added in the constructor before
                    // the tweaker is removed and disposed.
                    _tweaker.StoreMaximumTextBox.KeyDown -= StoreMaximumTextBox_KeyDown;
                    _tweaker.StoreApplyMaximumButton.Click -= StoreApplyMaximumButton_Click;
                    World.View.cTaskTweaker.Controls.Remove(_tweaker);
                    _tweaker.Dispose();
                    _tweaker = null;
                }
                // This undoes the back link set in the constructor.
                if (_owner != null) _owner.View = null;
                // After this, Presenter returns null and no handler should touch the presenter.
                _settingsPresenter = null;
            }
            base.OnClosed(e);
        }

        /// <summary>
        /// Ino-Einstellungen Aktivierung.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            // In MDI mode, activating the form also selects the Settings module pane and shows
            // this view's tweaker.
            if (_tweaker != null)
            {
                World.View.ModulSelector.SelectPane(ObneDexModuls.Settings);
                World.View.SelectTweaker(_tweaker);
            }
            base.OnActivated(e);
            // Each activation revalidates all addresses and moves the current row to the first
            // store with an invalid address, if there is one.
            BindingSource_ListValidateAndGoToFirstError();
            BindingSource_UpdateControls();
        }

        /// <summary>
        /// Ino-Einstellungen Deaktivierung.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            // When the view loses focus, the main view's task panel switches back to Start.
            World.View.TrySelectTaskPanel(TaskPanel.Start);
            base.OnDeactivate(e);
        }

        /// <summary>
        /// This subscribes the owner's tree and group buttons to this view's handlers.
        /// MenuUnsubscribe must remove exactly the same set.
        /// </summary>
        private void MenuSubscribe()
        {
            lock (this)
            {
                if (_owner != null)
                {
                    _owner.StoreTreeView.AfterSelect += StoreTreeView_AfterSelect;
                    _owner.StoreTreeView.ItemDrag += StoreTreeView_ItemDrag;
                    _owner.StoreTreeView.DragEnter += StoreTreeView_DragEnter;
                    _owner.StoreTreeView.DragDrop += StoreTreeView_DragDrop;
                    _owner.AddGroupButton.Click += AddGroupButton_Click;
                    _owner.EditGroupButton.Click += EditGroupButton_Click;
                    _owner.RemoveGroupButton.Click += RemoveGroupButton_Click;
                    _owner.MoveDownGroupButton.Click += MoveDownGroupButton_Click;
                    _owner.MoveUpGroupButton.Click += MoveUpGroupButton_Click;
                    _owner.MoveLeftGroupButton.Click += MoveLeftGroupButton_Click;
                    _owner.MoveRightGroupButton.Click += MoveRightGroupButton_Click;
                }
            }
        }

        /// <summary>
        /// This mirrors MenuSubscribe handler for handler, so that no owner control keeps calling
        /// into a closed view.
        /// </summary>
        private void MenuUnsubscribe()
        {
            lock (this)
            {
                if (_owner != null)
                {
                    _owner.StoreTreeView.AfterSelect -= StoreTreeView_AfterSelect;
                    _owner.StoreTreeView.ItemDrag -= StoreTreeView_ItemDrag;
                    _owner.StoreTreeView.DragEnter -= StoreTreeView_DragEnter;
                    _owner.StoreTreeView.DragDrop -= StoreTreeView_DragDrop;
                    _owner.AddGroupButton.Click -= AddGroupButton_Click;
                    _owner.EditGroupButton.Click -= EditGroupButton_Click;
                    _owner.RemoveGroupButton.Click -= RemoveGroupButton_Click;
                    _owner.MoveDownGroupButton.Click -= MoveDownGroupButton_Click;
                    _owner.MoveUpGroupButton.Click -= MoveUpGroupButton_Click;
                    _owner.MoveLeftGroupButton.Click -= MoveLeftGroupButton_Click;
                    _owner.MoveRightGroupButton.Click -= MoveRightGroupButton_Click;
                }
            }
        }

        #region TreeView




        /// <summary>
        /// This builds a node tree from saved groups recursively, with the same image index on
        /// every node. Nothing gets a Tag, so every loaded node, including saved store nodes named
        /// Store_n, starts out as a group until MergeTreeViewNode tags the matching ones.
        /// </summary>
        private TreeNode LoadTreeViewNode(WorkstationGroup group, int imageIndex)
        {
            TreeNode node = new TreeNode();
            node.Name = group.Name;
            node.Text = group.Text;
            node.ImageIndex = imageIndex;
            node.SelectedImageIndex = imageIndex;
            for (int i = 0; i < group.Content.Count; i++)
            {
                node.Nodes.Add(LoadTreeViewNode(group.Content[i], imageIndex));
            }
            return node;
        }

        /// <summary>
        /// This saves only Name, Text and the children, recursively. Tags and images are dropped,
        /// so a store node is saved as a leaf group that keeps its Store_n name and its place.
        /// </summary>
        private WorkstationGroup SaveTreeViewNode(TreeNode node)
        {
            WorkstationGroup group = new WorkstationGroup();
            group.Name = node.Name;
            group.Text = node.Text;
            group.Content = new List<WorkstationGroup>();
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                group.Content.Add(SaveTreeViewNode(node.Nodes[i]));
            }
            return group;
        }

        /// <summary>
        /// This is a depth-first search that checks the node itself before its children in order.
        /// It returns the first match, or null. A predicate that always returns false makes it
        /// visit every node, and MergeTreeViewNode uses that for a full walk.
        /// </summary>
        private TreeNode FindTreeViewNode(TreeNode node, Predicate<TreeNode> match)
        {
            TreeNode nodeFound = null;
            if (match(node))
            {
                nodeFound = node;
            }
            else
            {
                for (int i = 0; i < node.Nodes.Count; i++)
                {
                    nodeFound = FindTreeViewNode(node.Nodes[i], match);
                    if (nodeFound != null)
                    {
                        break;
                    }
                }
            }
            return nodeFound;
        }

        private void MergeTreeViewNode(TreeNode node, IList<SettingsItem> items, int itemsMaximum)
        {
            for (int i = 0; i < items.Count; i++)
            {
                SettingsItem item = items[i];
                // Each item is looked up by name anywhere below the root. For example, the item
                // with Number 7 matches the node Store_7 inside whatever group it was saved in.
                TreeNode treeNode = FindTreeViewNode(node, delegate (TreeNode match)
                {
                    return match.Name.Equals(GetStoreName(item.Number));
                });

                // A store with no saved node is appended directly under the root.
                if (treeNode == null)
                {
                    treeNode = new TreeNode();
                    treeNode.Name = GetStoreName(item.Number);
                    node.Nodes.Add(treeNode);
                }
                // Existing and new store nodes alike get the item's current name, the store image
                // and a tooltip built from name, address and dongle number.
                treeNode.Text = item.StoreName;
                treeNode.ImageIndex = GetStoreImageIndex(false);
                treeNode.SelectedImageIndex = treeNode.ImageIndex;
                treeNode.ToolTipText = GetStoreToolTipText(item.StoreName, item.StoreAddress, item.DongleNumberString);
                // The Tag both links the node to its item and marks the node as a store for every
                // Tag check in this view.
                treeNode.Tag = item; // Virtualisierung!
            }
            // Von welnen Store gibt es noch keine Einstellungen ...

            Queue<TreeNode> cleanupQueue = new Queue<TreeNode>();

            // This full walk collects every Store_ node that no item claimed. For example, a saved
            // Store_9 stays untagged when the presenter's items only go up to number 5. Group
            // names never start with Store_, so groups are not collected.
            FindTreeViewNode(node, delegate (TreeNode match)
            {
                if (match.Name.StartsWith("Store_") && match.Tag == null) cleanupQueue.Enqueue(match);
                return false;
            });

            // Nodes are removed only after the walk has finished, so the child collections are not
            // changed while FindTreeViewNode is iterating over them.
            while (cleanupQueue.Count > 0)
            {
                TreeNode treeNode = cleanupQueue.Dequeue();
                treeNode.Remove();
            }
        }

        #endregion

        #region BindingList

        private void LoadFilteredItems()
        {
            // Change events are switched off during the refill, so the single ResetBindings at the
            // end refreshes the bound controls once.
            FilteredItems.RaiseListChangedEvents = false; // Traponemodus Aus
            FilteredItems.Clear();
            for (int i = 0; i < _settingsPresenter.Items.Count; i++)
            {
                SettingsItem item = _settingsPresenter.Items[i];
                FilteredItems.Add(item);
            }
            FilteredItems.RaiseListChangedEvents = true; // Traponemodus Ein
            FilteredItems.ResetBindings();
        }

        /// <summary>
        /// With no node or the root selected, every item is listed. Otherwise an item is listed
        /// only if its store node is the selected node or lies below it. So a store shows just
        /// itself, and a group shows all stores in its subtree.
        /// </summary>
        private void LoadFilteredItems(TreeNode selectedNode)
        {
            FilteredItems.RaiseListChangedEvents = false; // Traponemodus Aus
            FilteredItems.Clear();
            for (int i = 0; i < _settingsPresenter.Items.Count; i++)
            {
                SettingsItem item = _settingsPresenter.Items[i];
                if ((selectedNode != null) && (selectedNode.Parent != null))
                {
                    if (FindTreeViewNode(selectedNode, delegate (TreeNode match)
                    {
                        return item.Equals(match.Tag); // Virtualisierung!
                    }) != null) FilteredItems.Add(item);
                }
                else
                {
                    FilteredItems.Add(item);
                }
            }
            FilteredItems.RaiseListChangedEvents = true; // Traponemodus Ein
            FilteredItems.ResetBindings();
        }
        #endregion

        #region Load/Save TreeView

        private void LoadStoreTreeView()
        {
            try
            {
                if (_owner != null)
                {
                    TreeView storeTreeView = _owner.StoreTreeView;
                    storeTreeView.BeginUpdate();
                    storeTreeView.Nodes.Clear();
                    // Saved groups are loaded with image 1. The root's image is set to 0 just
                    // below.
                    TreeNode storeGroupsNode = (World.Settings.WorkstationGroups != null) ? LoadTreeViewNode(World.Settings.WorkstationGroups, 1) : null;
                    if (storeGroupsNode == null)
                    {
                        storeGroupsNode = new TreeNode();
                    }
                    // The root is always named StoreGroups. A new empty node, or a saved root with
                    // another name, is renamed and given the resource text. A matching saved root
                    // keeps its text.
                    if (!storeGroupsNode.Name.Equals(GetStoreGroupsName()))
                    {
                        storeGroupsNode.Name = GetStoreGroupsName();
                        storeGroupsNode.Text = GetStoreGroupsText();
                    }
                    storeGroupsNode.ImageIndex = 0;
                    storeGroupsNode.SelectedImageIndex = 0;
                    storeTreeView.Nodes.Add(storeGroupsNode);
                    MergeTreeViewNode(storeGroupsNode, _settingsPresenter.Items, _settingsPresenter.ItemsMaximum);
                    // This seeds the counter for new group texts with the node count minus the
                    // root. For example, root, 3 groups and 5 stores make 9 nodes, so the counter
                    // starts at 8 and the next new group is numbered 9.
                    _storeGroupNumber = storeTreeView.GetNodeCount(true) - 1;
                    // The selection is cleared first, so setting it again always raises
                    // AfterSelect. That refills the list with all items even if the root was
                    // already selected.
                    if (storeTreeView.SelectedNode == storeGroupsNode) storeTreeView.SelectedNode = null;
                    storeTreeView.SelectedNode = storeGroupsNode;
                    storeTreeView.EndUpdate();
                    // The tree is expanded after EndUpdate, so every group shows its stores.
                    storeTreeView.ExpandAll();
                }
                else
                {
                    // Without an owner there is no tree to filter by, so all items are listed.
                    LoadFilteredItems();
                }
            }
            catch (Exception exc)
            {
                // Errors are logged and the view keeps whatever was built before the failure.
                Cis.Log.Error(exc);
            }
        }

        private void SaveStoreTreeView()
        {
            if (_owner == null) return;
            try
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                // Only the first root node is saved. An empty tree stores null, which
                // LoadStoreTreeView treats as "no saved groups".
                World.Settings.WorkstationGroups = (storeTreeView.Nodes.Count > 0) ? SaveTreeViewNode(storeTreeView.Nodes[0]) : null;
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }

        private void ClearStoreTreeView()
        {
            if (_owner == null) return;

            TreeView storeTreeView = _owner.StoreTreeView;
            storeTreeView.BeginUpdate();
            storeTreeView.Nodes.Clear();
            storeTreeView.EndUpdate();
        }
        #endregion

        #region Store Names / Texts

        private string GetStoreGroupsName()
        {
            return "StoreGroups";
        }

        private string GetStoreGroupsText()
        {
            return Properties.Resources.strBranchGroups;
        }

        /// <summary>
        /// The name is built from the current UTC time in binary form, so groups made at different
        /// moments get different names. The StoreGroup_ prefix does not start with Store_, so the
        /// cleanup in MergeTreeViewNode never removes a group.
        /// </summary>
        private string GetStoreGroupName()
        {
            string storeGroupName = "StoreGroup_{0}";
            DateTime dateTime = DateTime.Now;
            dateTime = dateTime.ToUniversalTime();
            return string.Format(storeGroupName, dateTime.ToBinary());
        }

        /// <summary>
        /// This is the visible group label: the resource word and the running number from
        /// _storeGroupNumber.
        /// </summary>
        private string GetStoreGroupText(int storeGroupNumber)
        {
            return string.Format("{0} {1}", Properties.Resources.strBranchGroup, storeGroupNumber);
        }

        /// <summary>
        /// Store nodes are matched by this name, for example number 12 gives Store_12. It must stay
        /// in step with the Store_ prefix test in MergeTreeViewNode.
        /// </summary>
        private string GetStoreName(int storeNumber)
        {
            return string.Format("Store_{0}", storeNumber);
        }

        private string GetStoreText(int storeNumber)
        {
            return string.Format("{0} {1}", Properties.Resources.strBranch, storeNumber);
        }

        /// <summary>
        /// The resource format receives name, address and dongle number as arguments 0, 1 and 2.
        /// </summary>
        private string GetStoreToolTipText(string storeName, string storeAddress, string dongleNumber)
        {
            return string.Format(Properties.Resources.strStoreToolTipText, storeName, storeAddress, dongleNumber);
        }

        /// <summary>
        /// This gives image 3 for true and image 2 for false.
        /// </summary>
        private int GetStoreImageIndex(bool actual)
        {
            return (actual) ? 3 : 2;
        }

        /// <summary>
        /// For a store node, this scans its siblings from its own position onward and returns the
        /// first one without a Tag, that is, the next group. The scan starts at the store itself,
        /// which is skipped because it has a Tag. For example, with siblings [StoreA, StoreB,
        /// Group1] and StoreA selected, the result is Group1. It returns null for a group, for the
        /// root and when no group follows.
        /// </summary>
        private TreeNode GetNextStoreGroupNode(TreeNode selectedNode)
        {
            try
            {
                if ((selectedNode != null) && (selectedNode.Tag != null))
                {
                    TreeNode parentNode = selectedNode.Parent;
                    if (parentNode != null)
                    {
                        for (int i = selectedNode.Index; i < parentNode.Nodes.Count; i++)
                        {
                            TreeNode node = parentNode.Nodes[i];
                            if (node.Tag == null) return node;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                Cis.Log.Trace(exc);
            }
            return null;
        }

        #endregion

        #region TreeView Events

        private void StoreTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // The list is refilled for the new selection, and then the owner buttons are
                // re-enabled to match it.
                if (e.Node != null) LoadFilteredItems(e.Node);
                UpdateControls();
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }
        #endregion

        #region TreeView Drag Events

        private void StoreTreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The root node cannot be dragged. Any other node starts a move carrying the TreeNode
            // itself.
            if (!GetStoreGroupsName().Equals(((TreeNode)e.Item).Name))
            {
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void StoreTreeView_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over the tree is accepted as a move. The real checks happen in
            // StoreTreeView_DragDrop.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// This returns true when parentNode is a proper ancestor of childNode, by walking up from
        /// childNode. A node is not its own ancestor. It is used to stop a node from being dropped
        /// into its own subtree.
        /// </summary>
        private bool HasChildNode(TreeNode parentNode, TreeNode childNode)
        {
            TreeNode parent = childNode;
            while (parent.Parent != null)
            {
                if (parent.Parent == parentNode) return true;
                parent = parent.Parent;
            }
            return false;
        }

        private void StoreTreeView_DragDrop(object sender, DragEventArgs e)
        {
            if (_owner == null) return;

            // The data format is the full type name of TreeNode, which is the type placed on the
            // drag by StoreTreeView_ItemDrag.
            if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
            {
                TreeNode dragNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
                // The drop point arrives in screen coordinates and has to be converted before the
                // node under it can be found.
                Point dropPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode dropNode = ((TreeView)sender).GetNodeAt(dropPoint);

                // A drop is only taken from this same tree, onto a group node (no Tag, which
                // includes the root), and never onto the dragged node or anything below it.
                // Dropping a group into its own child would otherwise detach the whole subtree.
                if (dragNode.TreeView == _owner.StoreTreeView &&
                    dropNode != null &&
                    dropNode != dragNode &&
                    dropNode.Tag == null &&
                    !HasChildNode(dragNode, dropNode))
                {
                    // The clone carries the children and the Tag reference. It is appended as the
                    // last child of the target group before the original is removed, and then it
                    // becomes the selection.
                    TreeNode treeNode = (TreeNode)dragNode.Clone();
                    dropNode.Nodes.Add(treeNode);
                    dragNode.Remove();

                    _owner.StoreTreeView.SelectedNode = treeNode;
                    _owner.StoreTreeView.ExpandAll();
                }
            }
        }

        #endregion

        #region TreeView Menu Events

        /// <summary>
        /// This adds a new group as a sibling of the selected node, under that node's parent. When
        /// the root is selected, the new group goes directly under the root instead.
        /// </summary>
        private void AddGroupButton_Click(object sender, EventArgs e)
        {
            if (_owner == null) return;
            try
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                TreeNode selectedNode = storeTreeView.SelectedNode;
                if (selectedNode != null)
                {
                    TreeNode parentNode = (storeTreeView.Nodes.Count > 0) ? storeTreeView.Nodes[0] : null;
                    TreeNode groupNode = (selectedNode.Parent != null) ? selectedNode.Parent : parentNode;
                    if (groupNode != null)
                    {
                        TreeNode treeNode = new TreeNode();
                        treeNode.Name = GetStoreGroupName();
                        // The counter is incremented before use, so a counter of 8 gives the text
                        // "… 9" and stays at 9.
                        treeNode.Text = GetStoreGroupText(_storeGroupNumber = _storeGroupNumber + 1);
                        treeNode.ImageIndex = 1;
                        treeNode.SelectedImageIndex = 1;
                        groupNode.Nodes.Add(treeNode);
                        // Clearing and re-setting the selection forces AfterSelect, which
                        // refilters the list for the new, empty group.
                        if (storeTreeView.SelectedNode == treeNode) storeTreeView.SelectedNode = null;
                        storeTreeView.SelectedNode = treeNode;
                    }
                    storeTreeView.ExpandAll();
                }
                storeTreeView.Focus();
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }

        /// <summary>
        /// This renames any node except the root. For a store node, the new text is also written to
        /// the item's StoreName.
        /// </summary>
        private void EditGroupButton_Click(object sender, EventArgs e)
        {
            if (_owner == null) return;
            try
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                TreeNode selectedNode = storeTreeView.SelectedNode;
                if ((selectedNode != null) && (selectedNode.Parent != null))
                {
                    EditNameView v = new EditNameView();
                    Rectangle tvRect = storeTreeView.RectangleToScreen(storeTreeView.Bounds);
                    // The rename dialog is placed 150 pixels right of and 50 below the top-left of
                    // the tree's screen rectangle.
                    v.Location = new Point(tvRect.Left + 150, tvRect.Top + 50);
                    v.NameTextBox.Text = selectedNode.Text;
                    if (v.ShowDialog() == DialogResult.OK)
                    {
                        selectedNode.Text = v.NameTextBox.Text;
                        if (selectedNode.Tag != null) ((SettingsItem)selectedNode.Tag).StoreName = selectedNode.Text;
                    }
                }
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }

        /// <summary>
        /// This deletes only group nodes, never the root or a store. The group's children are
        /// lifted into its parent at the group's own position and keep their order.
        /// </summary>
        private void RemoveGroupButton_Click(object sender, EventArgs e)
        {
            if (_owner == null) return;
            try
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                TreeNode selectedNode = storeTreeView.SelectedNode;
                if ((selectedNode != null) && (selectedNode.Tag == null))
                {
                    TreeNode parentNode = selectedNode.Parent;
                    if (parentNode != null)
                    {
                        // The position is captured before any moves, because it is used both as
                        // the insert point and to choose the next selection.
                        int selectedIndex = selectedNode.Index; // Sicherzungnachher 

                        // For example, with parent [A, G, B] and G holding [x, y], the children
                        // are inserted at 1 and 2, giving [A, x, y, G, B]. Removing G leaves [A,
                        // x, y, B], and index 1 then selects x.
                        int insertIndex = selectedIndex;
                        while (selectedNode.Nodes.Count > 0)
                        {
                            TreeNode node = selectedNode.Nodes[0];
                            node.Remove();
                            parentNode.Nodes.Insert(insertIndex++, node);
                        }
                        selectedNode.Remove();

                        if (parentNode.Nodes.Count > 0)
                        {
                            // If the removed group was last, the selection falls back to the new
                            // last child. If no children remain, the parent itself is selected.
                            if (selectedIndex >= parentNode.Nodes.Count) storeTreeView.SelectedNode = parentNode.Nodes[parentNode.Nodes.Count - 1]; else storeTreeView.SelectedNode = parentNode.Nodes[selectedIndex];
                        }
                        else
                        {
                            storeTreeView.SelectedNode = parentNode;
                        }

                        storeTreeView.ExpandAll();
                    }
                }
                storeTreeView.Focus();
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }

        /// <summary>
        /// This moves a store one place down among its siblings. For example, [A, B, C] with A
        /// selected becomes [B, A, C]. UpdateControls enables the button only when the node is not
        /// last, which keeps the insert index within the shortened list.
        /// </summary>
        private void MoveDownGroupButton_Click(object sender, EventArgs e)
        {
            if (_owner == null) return;
            try
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                TreeNode selectedNode = storeTreeView.SelectedNode;
                if ((selectedNode != null) && (selectedNode.Tag != null))
                {
                    TreeNode parentNode = selectedNode.Parent;
                    if (parentNode != null)
                    {
                        int selectedIndex = selectedNode.Index;
                        selectedNode.Remove();
                        parentNode.Nodes.Insert(selectedIndex + 1, selectedNode);
                        // Clearing the selection first makes the next assignment raise AfterSelect
                        // again for the moved node.
                        if (storeTreeView.SelectedNode == selectedNode) storeTreeView.SelectedNode = null;
                        storeTreeView.SelectedNode = selectedNode;
                        storeTreeView.ExpandAll();
                    }
                }
                storeTreeView.Focus();
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }

        /// <summary>
        /// This moves a store one place up among its siblings. For example, [A, B, C] with C
        /// selected becomes [A, C, B]. The button is enabled only when the node's index is above 0.
        /// </summary>
        private void MoveUpGroupButton_Click(object sender, EventArgs e)
        {
            if (_owner == null) return;
            try
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                TreeNode selectedNode = storeTreeView.SelectedNode;
                if ((selectedNode != null) && (selectedNode.Tag != null))
                {
                    TreeNode parentNode = selectedNode.Parent;
                    if (parentNode != null)
                    {
                        int selectedIndex = selectedNode.Index;
                        selectedNode.Remove();
                        parentNode.Nodes.Insert(selectedIndex - 1, selectedNode);
                        if (storeTreeView.SelectedNode == selectedNode) storeTreeView.SelectedNode = null;
                        storeTreeView.SelectedNode = selectedNode;
                        storeTreeView.ExpandAll();
                    }
                }
                storeTreeView.Focus();
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }

        /// <summary>
        /// This moves a store out of its group into the grandparent, placed just before that group.
        /// For example, root [G1[S]] becomes root [S, G1]. It only works when a grandparent exists
        /// and is a group.
        /// </summary>
        private void MoveLeftGroupButton_Click(object sender, EventArgs e)
        {
            if (_owner == null) return;
            try
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                TreeNode selectedNode = storeTreeView.SelectedNode;
                if ((selectedNode != null) && (selectedNode.Tag != null))
                {
                    TreeNode parentNode = selectedNode.Parent;
                    if (parentNode != null)
                    {
                        TreeNode parentParentNode = parentNode.Parent;
                        if ((parentParentNode != null) && (parentParentNode.Tag == null))
                        {
                            selectedNode.Remove();
                            // The group's index is read after the store has been removed. That is
                            // still the group's position, so the store lands directly before it.
                            parentParentNode.Nodes.Insert(parentNode.Index, selectedNode);
                            if (storeTreeView.SelectedNode == selectedNode) storeTreeView.SelectedNode = null;
                            storeTreeView.SelectedNode = selectedNode;
                            storeTreeView.ExpandAll();
                        }
                    }
                }
                storeTreeView.Focus();
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }

        /// <summary>
        /// This moves a store into the next group that follows it among its siblings, as that
        /// group's first child. For example, [S, G1] becomes [G1[S]].
        /// </summary>
        private void MoveRightGroupButton_Click(object sender, EventArgs e)
        {
            if (_owner == null) return;
            try
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                TreeNode selectedNode = storeTreeView.SelectedNode;
                if ((selectedNode != null) && (selectedNode.Tag != null))
                {
                    TreeNode nextNode = GetNextStoreGroupNode(selectedNode);
                    if (nextNode != null)
                    {
                        selectedNode.Remove();
                        nextNode.Nodes.Insert(0, selectedNode);
                        if (storeTreeView.SelectedNode == selectedNode) storeTreeView.SelectedNode = null;
                        storeTreeView.SelectedNode = selectedNode;
                        storeTreeView.ExpandAll();
                    }
                }
                storeTreeView.Focus();
            }
            catch (Exception exc)
            {
                Cis.Log.Error(exc);
            }
        }

        #endregion

        #region DataGridViews

        /// <summary>
        /// Four fixed columns are bound by property name to the item: StoreImage, Number, StoreName
        /// and StoreAddress. Image and number are read-only on a pale yellow background, while name
        /// and address can be edited in the grid.
        /// </summary>
        private void BindSettingsDataGridView(BindingSource bindingSource)
        {
            DataGridViewImageColumn storeImageColumn = new DataGridViewImageColumn();
            storeImageColumn.HeaderText = string.Empty;
            storeImageColumn.Resizable = DataGridViewTriState.False;
            storeImageColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            storeImageColumn.Width = 21;
            storeImageColumn.Name = "StoreImage";
            storeImageColumn.DataPropertyName = "StoreImage";
            storeImageColumn.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
            storeImageColumn.ReadOnly = true;

            DataGridViewTextBoxColumn storeNumberColumn = new DataGridViewTextBoxColumn();
            storeNumberColumn.HeaderText = Properties.Resources.strHdrNumber;
            storeNumberColumn.Resizable = DataGridViewTriState.True;
            storeNumberColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            storeNumberColumn.Width = 50;
            storeNumberColumn.Name = "Number";
            storeNumberColumn.DataPropertyName = "Number";
            storeNumberColumn.DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
            storeNumberColumn.ReadOnly = true;
            storeNumberColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            DataGridViewTextBoxColumn storeNameColumn = new DataGridViewTextBoxColumn();
            storeNameColumn.HeaderText = Properties.Resources.strHdrBranchName;
            storeNameColumn.Resizable = DataGridViewTriState.True;
            storeNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            storeNameColumn.Width = 150;
            storeNameColumn.Name = "StoreName";
            storeNameColumn.DataPropertyName = "StoreName";

            DataGridViewTextBoxColumn storeAddressColumn = new DataGridViewTextBoxColumn();
            storeAddressColumn.HeaderText = Properties.Resources.strHdrIpAddress;
            storeAddressColumn.Resizable = DataGridViewTriState.True;
            storeAddressColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            storeAddressColumn.Width = 100;
            storeAddressColumn.Name = "StoreAddress";
            storeAddressColumn.DataPropertyName = "StoreAddress";

            // With automatic columns switched off, only the four columns built above are shown,
            // whatever other properties the item has.
            settingsDataGridView.AutoGenerateColumns = false;
            settingsDataGridView.DataBindings.Clear();
            settingsDataGridView.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            // Columns are cleared before adding, so binding again does not add duplicate columns.
            settingsDataGridView.Columns.Clear();
            settingsDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                storeImageColumn,
                storeNumberColumn,
                storeNameColumn,
                storeAddressColumn
            });
            settingsDataGridView.DataSource = bindingSource;
        }

        /// <summary>
        /// The ino grid uses the same BindingSource but the InoNames member. It therefore lists the
        /// files of whichever store is current in the settings grid.
        /// </summary>
        private void BindInoDataGridView(BindingSource bindingSource)
        {
            DataGridViewImageColumn fileImageColumn = new DataGridViewImageColumn();
            fileImageColumn.HeaderText = string.Empty;
            fileImageColumn.Resizable = DataGridViewTriState.False;
            fileImageColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            fileImageColumn.Width = 21;
            fileImageColumn.Name = "FileImage";
            fileImageColumn.DataPropertyName = "FileImage";

            DataGridViewTextBoxColumn fileNameColumn = new DataGridViewTextBoxColumn();
            fileNameColumn.HeaderText = Properties.Resources.strHdrName;
            fileNameColumn.Resizable = DataGridViewTriState.True;
            fileNameColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            fileNameColumn.Width = 100;
            fileNameColumn.Name = "FileName";
            fileNameColumn.DataPropertyName = "FileName";

            DataGridViewTextBoxColumn fileFullPathColumn = new DataGridViewTextBoxColumn();
            fileFullPathColumn.HeaderText = Properties.Resources.strHdrPath;
            fileFullPathColumn.Resizable = DataGridViewTriState.True;
            fileFullPathColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            fileFullPathColumn.Width = 350;
            fileFullPathColumn.Name = "FullPath";
            fileFullPathColumn.DataPropertyName = "FullPath";

            inoDataGridView.AutoGenerateColumns = false;
            inoDataGridView.DataBindings.Clear();
            inoDataGridView.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            inoDataGridView.Columns.Clear();
            inoDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                fileImageColumn,
                fileNameColumn,
                fileFullPathColumn
            });
            // DataSource goes first: Mono clears DataMember when DataSource is set on a shown grid.
            inoDataGridView.DataSource = bindingSource;
            inoDataGridView.DataMember = "InoNames";
        }

        private void BindPeripheryDataGridView(BindingSource bindingSource)
        {

        }

        #endregion

        #region Bind, Update ...

        private void BindControls()
        {
            // One BindingSource is shared by all text boxes and the settings and ino grids, so
            // they all follow the same current item.
            BindingSource bindingSource = new BindingSource(FilteredItems, null);
            bindingSource.PositionChanged += new EventHandler(BindingSource_PositionChanged);

            bindingSource.ListChanged += new ListChangedEventHandler(BindingSource_ListChanged);
            storeTextBox.DataBindings.Clear();
            // Formatting is switched on, and OnPropertyChanged writes every keystroke straight
            // into the bound item. Each write can raise ItemChanged in BindingSource_ListChanged
            // and trigger a save.
            storeTextBox.DataBindings.Add("Text", bindingSource, "StoreName", true, DataSourceUpdateMode.OnPropertyChanged);
            addressTextBox.DataBindings.Clear();
            addressTextBox.DataBindings.Add("Text", bindingSource, "StoreAddress", true, DataSourceUpdateMode.OnPropertyChanged);

            dongleNumberTextBox.DataBindings.Clear();
            dongleNumberTextBox.DataBindings.Add("Text", bindingSource, "DongleNumberString", true, DataSourceUpdateMode.OnPropertyChanged);
            onlineTestDateTextBox.DataBindings.Clear();
            onlineTestDateTextBox.DataBindings.Add("Text", bindingSource, "OnlineTestDateString", true, DataSourceUpdateMode.OnPropertyChanged);
            onlineTestStatusTextBox.DataBindings.Clear();
            onlineTestStatusTextBox.DataBindings.Add("Text", bindingSource, "OnlineTestStatus", true, DataSourceUpdateMode.OnPropertyChanged);
            remarkTextBox.DataBindings.Clear();
            remarkTextBox.DataBindings.Add("Text", bindingSource, "StoreRemark", true, DataSourceUpdateMode.OnPropertyChanged);

            checkBox_SyncUsbArchive.DataBindings.Clear();
            // The check box is bound to SyncUsbArchive on the current item through its Checked
            // property.
            checkBox_SyncUsbArchive.DataBindings.Add("Checked", bindingSource, "SyncUsbArchive", true, DataSourceUpdateMode.OnPropertyChanged);

            BindSettingsDataGridView(bindingSource);
            BindInoDataGridView(bindingSource);
            BindPeripheryDataGridView(bindingSource);
        }

        /// <summary>
        /// This enables each owner button under the same conditions its click handler checks. For
        /// example, Remove needs a selected non-root group, and Move Down needs a store that is not
        /// last among its siblings.
        /// </summary>
        private void UpdateControls()
        {
            if (_owner != null)
            {
                TreeView storeTreeView = _owner.StoreTreeView;
                TreeNode selectedNode = storeTreeView.SelectedNode;

                _owner.AddGroupButton.Enabled = storeTreeView.Nodes.Count > 0;
                _owner.EditGroupButton.Enabled = (selectedNode != null) && (selectedNode.Parent != null);
                _owner.RemoveGroupButton.Enabled = (selectedNode != null) && (selectedNode.Parent != null) && (selectedNode.Tag == null);
                _owner.MoveDownGroupButton.Enabled = (selectedNode != null) && (selectedNode.Tag != null) && (selectedNode.Parent != null) && (selectedNode.Index < selectedNode.Parent.Nodes.Count - 1);
                _owner.MoveUpGroupButton.Enabled = (selectedNode != null) && (selectedNode.Tag != null) && (selectedNode.Parent != null) && (selectedNode.Index > 0);
                _owner.MoveLeftGroupButton.Enabled = (selectedNode != null) && (selectedNode.Tag != null) && (selectedNode.Parent != null) && (selectedNode.Parent.Parent != null) && (selectedNode.Parent.Parent.Tag == null);
                _owner.MoveRightGroupButton.Enabled = (selectedNode != null) && (selectedNode.Tag != null) && (GetNextStoreGroupNode(selectedNode) != null);
            }
            // With no items in the list, the settings grid, both tabs and the address box are
            // disabled.
            bool initialized = FilteredItems.Count > 0;
            settingsDataGridView.Enabled = initialized;
            generalTabbedDocument.Enabled = initialized;
            peripheryTabbedDocument.Enabled = initialized;
            addressTextBox.Enabled = initialized;
            // This reads the presenter, so UpdateControls must not run after OnClosed has cleared
            // it.
            UpdateStoreMaximumControl();
        }

        /// <summary>
        /// For a valid current item, this enables the online test button, and enables the ino
        /// remove and actual buttons only when the store has at least one file. With no valid
        /// position, the buttons keep their previous state.
        /// </summary>
        private void BindingSource_UpdateControls()
        {
            BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
            if ((dataGridViewBindingSource != null) && (dataGridViewBindingSource.Position >= 0) && (dataGridViewBindingSource.Position < dataGridViewBindingSource.Count))
            {
                SettingsItem item = (SettingsItem)dataGridViewBindingSource[dataGridViewBindingSource.Position];
                if (item != null)
                {
                    onlineTestButton.Enabled = true;
                    bool dataStored = item.InoNames.Count > 0;
                    inoRemoveButton.Enabled = dataStored;
                    inoActualButton.Enabled = dataStored;
                }
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// A non-null error is set on the cell and appended to the row text as "header: message",
        /// separated by ", " from earlier entries. A null error clears only the cell, and the
        /// caller clears the row text.
        /// </summary>
        private void SetCellError(DataGridViewRow row, string cellName, string errorText)
        {
            DataGridViewCell cell = row.Cells[cellName];
            if (errorText != null)
            {
                cell.ErrorText = errorText;
                if (row.ErrorText.Length > 0) row.ErrorText += ", ";
                row.ErrorText += string.Format("{0}: {1}", cell.OwningColumn.HeaderText, cell.ErrorText);
            }
            else
            {
                cell.ErrorText = null;
            }
        }

        /// <summary>
        /// This checks every listed item's StoreAddress by constructing a UriBuilder from it. Any
        /// exception counts as invalid, and its message becomes the error text. It returns the
        /// index of the first invalid row, or -1 when all are valid or the grid has no
        /// BindingSource.
        /// </summary>
        private int BindingSource_ListValidate()
        {
            int errorRowIndex = -1;
            BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
            if (dataGridViewBindingSource != null)
            {
                for (int i = 0; i < dataGridViewBindingSource.Count; i++)
                {
                    SettingsItem item = (SettingsItem)dataGridViewBindingSource[i];
                    if (item != null)
                    {
                        string addressError = null;
                        try
                        {
                            UriBuilder test = new UriBuilder(item.StoreAddress);
                        }
                        catch (Exception exc)
                        {
                            addressError = exc.Message;
                            if (errorRowIndex == -1) errorRowIndex = i;
                        }
                        // The error icon next to the address box reflects only the current item. A
                        // null error clears the icon.
                        if (dataGridViewBindingSource.Position == i)
                        {
                            errorProvider.SetError(addressTextBox, addressError);
                        }
                        // This bounds check keeps the row lookup safe when the grid has fewer rows
                        // than the binding source has items.
                        if ((i >= 0) && (i < settingsDataGridView.Rows.Count))
                        {
                            DataGridViewRow row = settingsDataGridView.Rows[i];
                            SetCellError(row, "StoreAddress", addressError);
                            if (addressError == null) row.ErrorText = null;
                        }
                    }
                }
            }
            return errorRowIndex;
        }

        /// <summary>
        /// When an invalid row exists, moving Position there makes that store current. That also
        /// raises PositionChanged and revalidates.
        /// </summary>
        private void BindingSource_ListValidateAndGoToFirstError()
        {
            BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
            if (dataGridViewBindingSource != null)
            {
                int errorRowIndex = BindingSource_ListValidate();
                if (errorRowIndex != -1)
                {
                    dataGridViewBindingSource.Position = errorRowIndex;
                }
            }
        }

        #endregion

        #region BindingSource Events

        /// <summary>
        /// Mono's related list keeps the files of the store it was first read for; naming its member
        /// again reads the current store's files.
        /// </summary>
        private void BindingSource_RefreshInoNames(BindingSource bindingSource)
        {
            BindingSource inoNames = bindingSource.GetRelatedCurrencyManager("InoNames").List as BindingSource;
            // When the related list is not a BindingSource, nothing is refreshed.
            if (inoNames == null) return;
            inoNames.DataMember = string.Empty;
            inoNames.DataMember = "InoNames";
        }

        /// <summary>
        /// Each change of the current store refreshes its file list, revalidates the addresses and
        /// updates the buttons for the new item.
        /// </summary>
        private void BindingSource_PositionChanged(object sender, EventArgs e)
        {
            BindingSource_RefreshInoNames((BindingSource)sender);
            BindingSource_ListValidate();
            BindingSource_UpdateControls();
        }

        private void BindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // A Reset comes from ResetBindings, either after LoadFilteredItems refills the list or
            // after an online test, so the file list and validation are redone.
            if (e.ListChangedType == ListChangedType.Reset)
            {
                BindingSource_RefreshInoNames((BindingSource)sender);
                BindingSource_ListValidate();
            }

            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
                if (dataGridViewBindingSource != null)
                {
                    if ((e.NewIndex >= 0) && (e.NewIndex < dataGridViewBindingSource.Count))
                    {
                        SettingsItem item = (SettingsItem)dataGridViewBindingSource[e.NewIndex];
                        if (item != null)
                        {
                            // Only a change of name or address needs the tree node's text and
                            // tooltip updated and the addresses revalidated.
                            if ((e.PropertyDescriptor != null) && (e.PropertyDescriptor.Name.Equals("StoreName") || e.PropertyDescriptor.Name.Equals("StoreAddress")))
                            {
                                if (_owner != null)
                                {
                                    TreeView storeTreeView = _owner.StoreTreeView;
                                    if (storeTreeView.Nodes.Count > 0)
                                    {
                                        TreeNode storeGroupsNode = storeTreeView.Nodes[0];
                                        TreeNode treeNode = FindTreeViewNode(storeGroupsNode, delegate (TreeNode match)
                                        {
                                            // The node is found by its Store_n name, so it is
                                            // found in any group.
                                            return match.Name.Equals(GetStoreName(item.Number));
                                        });
                                        if (treeNode != null)
                                        {
                                            treeNode.Text = item.StoreName;
                                            treeNode.ToolTipText = GetStoreToolTipText(item.StoreName, item.StoreAddress, item.DongleNumberString);
                                        }

                                    }
                                }

                                BindingSource_ListValidate();
                                BindingSource_UpdateControls();
                            }
                            // Every change to a valid listed item, not only name and address, is
                            // saved through the presenter.
                            if (_settingsPresenter != null) _settingsPresenter.SaveItem(item);
                        }
                    }
                }

            }
            // The buttons are updated after every kind of list change, including ones not handled
            // above.
            BindingSource_UpdateControls();
        }

        #endregion

        #region TweakPanel-Settings

        private void StoreMaximumTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the maximum box acts like the apply button, but only while that
            // button is enabled, that is, while the value is valid and different from the current
            // maximum.
            if ((e.KeyData).Equals(Keys.Return))
            {
                if (_tweaker != null)
                {
                    if (_tweaker.StoreApplyMaximumButton.Enabled)
                    {
                        StoreApplyMaximumButton_Click(this, EventArgs.Empty);
                    }
                }
            }
        }

        private int GetStoreMaximum()
        {
            int value = 1;
            // Without a tweaker the result is 1. With one, a failed parse leaves value at 0, for
            // example for "abc", and ValidateStoreMaximum then rejects it as below 1.
            if (_tweaker != null) int.TryParse(_tweaker.StoreMaximumTextBox.Text, out value);
            return value;
        }

        private bool ValidateStoreMaximum(int value, int limit)
        {
            // The valid range is 1 to limit inclusive. For example, with a limit of 50, the value
            // 60 sets the formatted range error on the tweaker box, and 30 clears it.
            string error = ((value < 1) || (value > limit)) ? string.Format(Properties.Resources.strValidateMinMaxValue, 1, limit) : null;
            if (_tweaker != null) _tweaker.ErrorProvider.SetError(_tweaker.StoreMaximumTextBox, error);
            return error == null;
        }

        private void UpdateStoreMaximumControl()
        {
            int itemsLimit = _settingsPresenter.ItemsLimit;
            int itemsMaximum = _settingsPresenter.ItemsMaximum;
            int storeMaximum = GetStoreMaximum();

            if (_tweaker != null)
            {
                // The maximum can only be edited when the limit allows more than one store. Apply
                // is enabled for a valid value that differs from the current maximum.
                _tweaker.StoreMaximumTextBox.Enabled = (itemsLimit > 1);
                _tweaker.StoreApplyMaximumButton.Enabled = ValidateStoreMaximum(storeMaximum, itemsLimit) && (storeMaximum != itemsMaximum);
            }
        }

        private void StoreMaximumTextBox_TextChanged(object sender, EventArgs e)
        {
            UpdateStoreMaximumControl();
        }

        private void StoreApplyMaximumButton_Click(object sender, EventArgs e)
        {
            int itemsLimit = _settingsPresenter.ItemsLimit;
            int itemsMaximum = _settingsPresenter.ItemsMaximum;
            int storeMaximum = GetStoreMaximum();
            if (ValidateStoreMaximum(storeMaximum, itemsLimit))
            {
                if (storeMaximum != itemsMaximum)
                {
                    // Raising the maximum above 100 needs a Yes in a confirmation box. Any other
                    // answer leaves everything unchanged.
                    if (storeMaximum > 100)
                    {
                        if (!(Cis.Log.MsgBoxYesNo(string.Format(Properties.Resources.strDoYouWantToChangeNumberOfStore, storeMaximum)) == DialogResult.Yes)) return;
                    }
                    // The tree is saved before the items are reloaded, so the group arrangement
                    // survives the reload. LoadStoreTreeView then merges the new item set into it
                    // and drops Store_n nodes that no item matches.
                    SaveStoreTreeView();
                    _settingsPresenter.ItemsMaximum = storeMaximum;
                    _settingsPresenter.LoadItems();
                    World.View.CleanupRecentlyUsedFiles();
                    Cis.Cmd.CommandUis.Update();
                    LoadStoreTreeView();
                }

            }
        }
        /// <summary>
        /// This takes the current settings into a new SettingsConfig and trims
        /// WorkstationCredentials to the presenter's maximum. For example, 20 credentials with a
        /// maximum of 5 removes 15 entries, starting at index 5.
        /// </summary>
        public SettingsConfig GetConfig()
        {
            SettingsConfig config = new SettingsConfig();
            config.ImportFromCurrent();

            int storeMaximum = _settingsPresenter.ItemsMaximum;
            config.WorkstationCredentials.RemoveRange(storeMaximum, config.WorkstationCredentials.Count - storeMaximum);
            return config;
        }

        /// <summary>
        /// This applies the config to the current settings and reloads the same way as the apply
        /// button. Writing the tweaker text also raises TextChanged, which refreshes the apply
        /// button.
        /// </summary>
        public void SetConfig(SettingsConfig config)
        {
            config.ExportToCurrent();
            _settingsPresenter.LoadItems();
            if (_tweaker != null) _tweaker.StoreMaximumTextBox.Text = _settingsPresenter.ItemsMaximum.ToString();
            World.View.CleanupRecentlyUsedFiles();
            Cis.Cmd.CommandUis.Update();
            LoadStoreTreeView();
        }

        #endregion

        #endregion

        #region Button Events

        private void storeActualButton_Click(object sender, EventArgs e)
        {
        }

        #region onlineTestButton_Click

        private void SetOnlineTestStatus(SettingsItem item, string message)
        {
            // The test time is stamped with local time, together with the status message.
            item.OnlineTestDate = DateTime.Now;
            item.OnlineTestStatus = message;
            // Mono's BindingSource passes neither the item's PropertyChanged nor ResetCurrentItem on
            // to the bound boxes; a reset of the bindings does.
            ((BindingSource)settingsDataGridView.DataSource).ResetBindings(false);
        }

        /// <summary>
        /// This tests the current store by connecting to its address. A reported software version
        /// below 3553 stores an update message, logs it and stops. Otherwise the status is OK
        /// unless the reply has no "dongle" entry or reports 0 for it, in which case a warning
        /// replaces it. Any exception is stored as an error status and logged.
        /// </summary>
        private void onlineTestButton_Click(object sender, EventArgs e)
        {
            BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
            if ((dataGridViewBindingSource != null) && (dataGridViewBindingSource.Position >= 0) && (dataGridViewBindingSource.Position < dataGridViewBindingSource.Count))
            {
                SettingsItem item = (SettingsItem)dataGridViewBindingSource[dataGridViewBindingSource.Position];
                if (item != null)
                {
                    int softVersion = 0;
                    string errorText = string.Empty;
                    try
                    {
                        // The using block disposes the client on every way out, including the
                        // early return after the version check.
                        using (WksWebClient wres = new WksWebClient(item.StoreAddress, true))
                        {
                            softVersion = wres.GetSoftVersion();
                            if (softVersion < 3553)
                            {
                                errorText = string.Format(Properties.Resources.strXferSoupPleaseUpdateSoftware, 3553);
                                SetOnlineTestStatus(item, errorText);
                                Cis.Log.Error(errorText);
                                return;
                            }
                            Dictionary<string, int> content = wres.GetStatus();
                            int aplanz = content.ContainsKey("aplanz") ? content["aplanz"] : 0;
                            // A reply without a "dongle" key gives -1, which selects the
                            // not-supported warning below.
                            int dongle = content.ContainsKey("dongle") ? content["dongle"] : -1;
                            errorText = Properties.Resources.strOnlineTestStatusOk;
                            if (dongle < 0) errorText = string.Format(Properties.Resources.strOnlineTestStatusWarningDongleNotSupported, 4492); // Dongle support requires at least SoftVersion 4492
                            // A dongle value of 0 replaces the OK text with the no-dongle warning.
                            // A positive value keeps the OK text.
                            if (dongle == 0) errorText = Properties.Resources.strOnlineTestStatusWarningNoDongle;

                            SetOnlineTestStatus(item, string.Format(Properties.Resources.strOnlineTestStatusMessage, softVersion, errorText));
                        }
                    }
                    catch (Exception exc)
                    {
                        errorText = exc.Message;
                        SetOnlineTestStatus(item, string.Format(Properties.Resources.strOnlineTestStatusError, errorText));

                        Cis.Log.Error(errorText);
                    }

                }
            }
        }
        #endregion

        #endregion

        #region Ino Button Events

        /// <summary>
        /// This adds one file chosen in a dialog, which is preset to the last ino file, to the
        /// current store. A file already listed for this store is refused with a warning. If
        /// another store already lists it, Yes continues and No leaves everything unchanged.
        /// </summary>
        private void inoAddButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = Properties.Resources.strFileFilterInoTgz;
            fileDialog.Multiselect = false;
            fileDialog.ReadOnlyChecked = true;
            fileDialog.RestoreDirectory = true;
            fileDialog.SupportMultiDottedExtensions = true;
            fileDialog.Title = Properties.Resources.strFileAddInoTitle;
            fileDialog.FileName = World.Settings.LastInoFile;
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
                if ((dataGridViewBindingSource != null) && (dataGridViewBindingSource.Position >= 0) && (dataGridViewBindingSource.Position < dataGridViewBindingSource.Count))
                {
                    SettingsItem item = (SettingsItem)dataGridViewBindingSource[dataGridViewBindingSource.Position];
                    if (item != null)
                    {
                        for (int i = 0; i < item.InoNames.Count; i++)
                        {
                            if (fileDialog.FileName.Equals(item.InoNames[i].FullPath))
                            {
                                Cis.Log.Warning(Properties.Resources.strErrInoExistInThisBranch);
                                return;
                            }
                        }
                        bool deletePrevious = false;
                        for (int i = 0; i < _settingsPresenter.Items.Count; i++)
                        {
                            // Items[i] is taken to be the store with Number i + 1, so the current
                            // store is skipped by number rather than by reference.
                            if (i != item.Number - 1)
                            {
                                for (int j = 0; j < _settingsPresenter.Items[i].InoNames.Count; j++)
                                {
                                    if (fileDialog.FileName.Equals(_settingsPresenter.Items[i].InoNames[j].FullPath))
                                    {
                                        // The first Yes ends both loops through deletePrevious. A
                                        // No returns without adding the file.
                                        if (Cis.Log.MsgBoxYesNo(string.Format(Properties.Resources.strErrInoExistInAnotherBranch, item.StoreName)) == DialogResult.Yes) deletePrevious = true; else return;
                                    };
                                    if (deletePrevious) break;
                                }
                            }
                            if (deletePrevious) break;
                        }
                        item.InoNames.Add(new SettingsInoNameItem(item, fileDialog.FileName));
                        // The first file added to a store becomes its actual file, at index 0.
                        if (item.InoNames.Count == 1) item.InoNamesActualIndex = 0;
                        // Resetting the current item redraws the bound controls and the ino grid
                        // with the new file.
                        dataGridViewBindingSource.ResetCurrentItem();
                    }
                }
            }
        }

        /// <summary>
        /// This removes the file selected in the ino grid from the current store. It is refused
        /// while a ConfigForm MDI child is open and any data archive entry uses that file. The file
        /// is also dropped from the recent-files list when no store refers to it any more.
        /// </summary>
        private void inoRemoveButton_Click(object sender, EventArgs e)
        {
            BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
            if ((dataGridViewBindingSource != null) && (dataGridViewBindingSource.Position >= 0) && (dataGridViewBindingSource.Position < dataGridViewBindingSource.Count))
            {
                SettingsItem item = (SettingsItem)dataGridViewBindingSource[dataGridViewBindingSource.Position];
                if (item != null)
                {

                    CurrencyManager filteredBindingSource = dataGridViewBindingSource.GetRelatedCurrencyManager("InoNames");
                    if (filteredBindingSource != null)
                    {
                        if ((filteredBindingSource.Position >= 0) && (filteredBindingSource.Position < item.InoNames.Count))
                        {
                            string fileName = item.InoNames[filteredBindingSource.Position].FullPath;
                            foreach (Form form in World.View.MdiChildren)
                            {
                                if (form.Name.Equals("ConfigForm"))
                                {
                                    for (int i = 0; i < World.DataModel.DataArchives.Count; i++)
                                    {
                                        DataArchiveEntry entry = World.DataModel.DataArchives[i].DataEntry;
                                        if (entry != null)
                                        {
                                            if (!string.IsNullOrEmpty(entry.FileName) && entry.FileName.Equals(fileName))
                                            {
                                                Cis.Log.Information(Properties.Resources.strPleaseCloseStoreFlie);
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                            // For example, with files [a, b, c] and actual 2, removing index 0
                            // makes actual 1. Removing index 2 with actual 0 keeps 0. Removing the
                            // only file with actual 0 leaves 0 against a count of 0, so it becomes
                            // -1.
                            int removedIndex = filteredBindingSource.Position;
                            item.InoNames.RemoveAt(removedIndex);
                            if (!World.View.IsFileBelongsToAnyStore(fileName)) World.View.RemoveRecentlyUsedFile(fileName);
                            if (item.InoNamesActualIndex >= 0)
                            {
                                // A removal before or at the actual file moves the index down by
                                // one. The actual index is then clamped to the last remaining
                                // file. When the list becomes empty it becomes -1.
                                if ((removedIndex <= item.InoNamesActualIndex) && (item.InoNamesActualIndex > 0)) item.InoNamesActualIndex--;
                                if (item.InoNamesActualIndex >= item.InoNames.Count) item.InoNamesActualIndex = item.InoNames.Count - 1;
                            }
                            dataGridViewBindingSource.ResetCurrentItem();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This makes the file selected in the ino grid the store's actual file, by storing its row
        /// index.
        /// </summary>
        private void inoActualButton_Click(object sender, EventArgs e)
        {
            BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
            if ((dataGridViewBindingSource != null) && (dataGridViewBindingSource.Position >= 0) && (dataGridViewBindingSource.Position < dataGridViewBindingSource.Count))
            {
                SettingsItem item = (SettingsItem)dataGridViewBindingSource[dataGridViewBindingSource.Position];
                if (item != null)
                {
                    CurrencyManager filteredBindingSource = dataGridViewBindingSource.GetRelatedCurrencyManager("InoNames");
                    if (filteredBindingSource != null)
                    {
                        if ((filteredBindingSource.Position >= 0) && (filteredBindingSource.Position < item.InoNames.Count))
                        {
                            item.InoNamesActualIndex = filteredBindingSource.Position;
                            dataGridViewBindingSource.ResetCurrentItem();
                        }
                    }
                }
            }
        }


        #endregion

        #region Wizzard Button Events

        private void inoWizard_Click(object sender, EventArgs e)
        {
            // When no store is current, the wizard receives -1 as the store number.
            int storeNumber = -1;
            BindingSource dataGridViewBindingSource = (BindingSource)settingsDataGridView.DataSource;
            if ((dataGridViewBindingSource != null) && (dataGridViewBindingSource.Position >= 0) && (dataGridViewBindingSource.Position < dataGridViewBindingSource.Count))
            {
                SettingsItem item = (SettingsItem)dataGridViewBindingSource[dataGridViewBindingSource.Position];
                if (item != null)
                {
                    storeNumber = item.Number;
                }
            }

            ModSettingsWizard modSettingsWizard = new ModSettingsWizard(storeNumber);
            modSettingsWizard.ShowDialog();
            // As after the add button, the INO grid is refreshed for the files the wizard added.
            if (dataGridViewBindingSource != null) dataGridViewBindingSource.ResetCurrentItem();
        }

        #endregion

        #region Info, Close Button Events

        /// <summary>
        /// This is only visible in dialog mode, where it closes the form and so runs OnClosed.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Member Fields

        /// <summary>
        /// Designer-created controls, built and laid out in InitializeComponent.
        /// </summary>
        private TD.SandDock.DocumentContainer tabPageContainer;
        private TD.SandDock.TabbedDocument generalTabbedDocument;
        private TD.SandDock.SandDockManager cSandDockManager;
        private DataGridView settingsDataGridView;
        private Splitter settingsSplitter;
        private TD.SandDock.TabbedDocument peripheryTabbedDocument;
        private GroupBox inoGroupBox;
        private Button inoRemoveButton;
        private Button inoAddButton;
        private DataGridView inoDataGridView;
        private TextBox storeTextBox;
        private GroupBox onlineTestGroupBox;
        private Button onlineTestButton;
        private Label addressLabel;
        private TextBox addressTextBox;
        private Label storeLabel;
        private DataGridView peripheryDataGridView;
        private Button storeActualButton;
        private Button inoActualButton;
        private TextBox onlineTestDateTextBox;
        private Label dongleNumberLabel;
        private TextBox onlineTestStatusTextBox;
        private TextBox dongleNumberTextBox;
        private Label onlineTestStatusLabel;
        private Label onlineTestDateLabel;
        private GroupBox remarkGroupBox;
        private TextBox remarkTextBox;
        private ErrorProvider errorProvider;
        private GroupBox infoGroupBox;
        private Label infoLabel;
        private Panel dialogPanel;
        private Panel generalPanel;
        private Button closeButton;
        private Button inoWizard;
        private CheckBox checkBox_SyncUsbArchive;
        private IContainer components = null;

        /// <summary>
        /// This is null in dialog mode, and all tree and group-button code is skipped then.
        /// </summary>
        private ModSettingsMenu _owner;
        /// <summary>
        /// This is created only with an owner, and OnClosed disposes it and sets it back to null.
        /// </summary>
        private SettingsTweaker _tweaker;
        /// <summary>
        /// This is set in the constructor and cleared in OnClosed. List loading, validation and the
        /// store maximum all depend on it.
        /// </summary>
        private SettingsPresenter _settingsPresenter;
        /// <summary>
        /// This is the running number for new group texts. It is reseeded from the node count on
        /// every LoadStoreTreeView and incremented by each added group.
        /// </summary>
        private int _storeGroupNumber;
        /// <summary>
        /// This backs FilteredItems. It is created once and refilled in place for the lifetime of
        /// the form.
        /// </summary>
        private BindingList<SettingsItem> _filteredItems = new BindingList<SettingsItem>();

        #endregion


    }
}
