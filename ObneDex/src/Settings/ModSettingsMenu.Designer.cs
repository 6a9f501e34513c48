namespace ObneDex.Settings
{
    public class ModSettingsMenu : System.Windows.Forms.UserControl
    {
        #region [Variables]
        private SettingsView _view;
        private System.Windows.Forms.Panel storeTopPanel;
        private System.Windows.Forms.ImageList storeImageList;
        internal System.Windows.Forms.TreeView StoreTreeView;
        internal System.Windows.Forms.Button MoveUpGroupButton;
        internal System.Windows.Forms.Button MoveDownGroupButton;
        internal System.Windows.Forms.Button RemoveGroupButton;
        internal System.Windows.Forms.Button AddGroupButton;
        internal System.Windows.Forms.Button MoveLeftGroupButton;
        internal System.Windows.Forms.Button MoveRightGroupButton;
        internal System.Windows.Forms.Button EditGroupButton;
        private System.ComponentModel.IContainer components = null;
        #endregion [Variables]

        #region [Constructors]
        public ModSettingsMenu()
        {
            this.InitializeComponent();
            this.StoreTreeView.AllowDrop = true;
            this.StoreTreeView.ExpandAll();
        }
        #endregion [Constructors]

        #region [Properties]
        public SettingsView View
        {
            get { return _view; }
            internal set { _view = value; }
        }
        #endregion [Properties]

        #region [Methods]
        public SettingsView ShowView()
        {
            if (_view == null)
            {
                SettingsView v = new SettingsView(this);
                v.Show();
            }

            _view.Activate();

            Cis.Cmd.CommandUis.Update();

            return _view;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion [Methods]

        #region [Windows Forms Designer generated code]
        // Die InitializeComponent-Methode ist erforderlich für die Windows.Forms-Designer-Unterstützung.
        // Ändern Sie den Inhalt dieser Methode nicht mit dem Code-Editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModSettingsMenu));
            this.storeTopPanel = new System.Windows.Forms.Panel();
            this.EditGroupButton = new System.Windows.Forms.Button();
            this.MoveRightGroupButton = new System.Windows.Forms.Button();
            this.MoveLeftGroupButton = new System.Windows.Forms.Button();
            this.MoveUpGroupButton = new System.Windows.Forms.Button();
            this.MoveDownGroupButton = new System.Windows.Forms.Button();
            this.RemoveGroupButton = new System.Windows.Forms.Button();
            this.AddGroupButton = new System.Windows.Forms.Button();
            this.StoreTreeView = new System.Windows.Forms.TreeView();
            this.storeImageList = new System.Windows.Forms.ImageList(this.components);
            this.storeTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // storeTopPanel
            // 
            this.storeTopPanel.BackColor = System.Drawing.SystemColors.Window;
            this.storeTopPanel.Controls.Add(this.EditGroupButton);
            this.storeTopPanel.Controls.Add(this.MoveRightGroupButton);
            this.storeTopPanel.Controls.Add(this.MoveLeftGroupButton);
            this.storeTopPanel.Controls.Add(this.MoveUpGroupButton);
            this.storeTopPanel.Controls.Add(this.MoveDownGroupButton);
            this.storeTopPanel.Controls.Add(this.RemoveGroupButton);
            this.storeTopPanel.Controls.Add(this.AddGroupButton);
            this.storeTopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.storeTopPanel.Location = new System.Drawing.Point(0, 0);
            this.storeTopPanel.Name = "storeTopPanel";
            this.storeTopPanel.Size = new System.Drawing.Size(200, 23);
            this.storeTopPanel.TabIndex = 0;
            // 
            // EditGroupButton
            // 
            this.EditGroupButton.Image = ((System.Drawing.Image)(resources.GetObject("EditGroupButton.Image")));
            this.EditGroupButton.Location = new System.Drawing.Point(25, 0);
            this.EditGroupButton.Name = "EditGroupButton";
            this.EditGroupButton.Size = new System.Drawing.Size(23, 23);
            this.EditGroupButton.TabIndex = 1;
            this.EditGroupButton.UseVisualStyleBackColor = true;
            // 
            // MoveRightGroupButton
            // 
            this.MoveRightGroupButton.Image = ((System.Drawing.Image)(resources.GetObject("MoveRightGroupButton.Image")));
            this.MoveRightGroupButton.Location = new System.Drawing.Point(150, 0);
            this.MoveRightGroupButton.Name = "MoveRightGroupButton";
            this.MoveRightGroupButton.Size = new System.Drawing.Size(23, 23);
            this.MoveRightGroupButton.TabIndex = 6;
            this.MoveRightGroupButton.UseVisualStyleBackColor = true;
            // 
            // MoveLeftGroupButton
            // 
            this.MoveLeftGroupButton.Image = ((System.Drawing.Image)(resources.GetObject("MoveLeftGroupButton.Image")));
            this.MoveLeftGroupButton.Location = new System.Drawing.Point(125, 0);
            this.MoveLeftGroupButton.Name = "MoveLeftGroupButton";
            this.MoveLeftGroupButton.Size = new System.Drawing.Size(23, 23);
            this.MoveLeftGroupButton.TabIndex = 5;
            this.MoveLeftGroupButton.UseVisualStyleBackColor = true;
            // 
            // MoveUpGroupButton
            // 
            this.MoveUpGroupButton.Image = ((System.Drawing.Image)(resources.GetObject("MoveUpGroupButton.Image")));
            this.MoveUpGroupButton.Location = new System.Drawing.Point(100, 0);
            this.MoveUpGroupButton.Name = "MoveUpGroupButton";
            this.MoveUpGroupButton.Size = new System.Drawing.Size(23, 23);
            this.MoveUpGroupButton.TabIndex = 4;
            this.MoveUpGroupButton.UseVisualStyleBackColor = true;
            // 
            // MoveDownGroupButton
            // 
            this.MoveDownGroupButton.Image = ((System.Drawing.Image)(resources.GetObject("MoveDownGroupButton.Image")));
            this.MoveDownGroupButton.Location = new System.Drawing.Point(75, 0);
            this.MoveDownGroupButton.Name = "MoveDownGroupButton";
            this.MoveDownGroupButton.Size = new System.Drawing.Size(23, 23);
            this.MoveDownGroupButton.TabIndex = 3;
            this.MoveDownGroupButton.UseVisualStyleBackColor = true;
            // 
            // RemoveGroupButton
            // 
            this.RemoveGroupButton.Image = ((System.Drawing.Image)(resources.GetObject("RemoveGroupButton.Image")));
            this.RemoveGroupButton.Location = new System.Drawing.Point(50, 0);
            this.RemoveGroupButton.Name = "RemoveGroupButton";
            this.RemoveGroupButton.Size = new System.Drawing.Size(23, 23);
            this.RemoveGroupButton.TabIndex = 2;
            this.RemoveGroupButton.UseVisualStyleBackColor = true;
            // 
            // AddGroupButton
            // 
            this.AddGroupButton.Image = ((System.Drawing.Image)(resources.GetObject("AddGroupButton.Image")));
            this.AddGroupButton.Location = new System.Drawing.Point(0, 0);
            this.AddGroupButton.Name = "AddGroupButton";
            this.AddGroupButton.Size = new System.Drawing.Size(23, 23);
            this.AddGroupButton.TabIndex = 0;
            this.AddGroupButton.UseVisualStyleBackColor = true;
            // 
            // StoreTreeView
            // 
            this.StoreTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StoreTreeView.FullRowSelect = true;
            this.StoreTreeView.HideSelection = false;
            this.StoreTreeView.ImageIndex = 0;
            this.StoreTreeView.ImageList = this.storeImageList;
            this.StoreTreeView.Location = new System.Drawing.Point(0, 23);
            this.StoreTreeView.Name = "StoreTreeView";
            this.StoreTreeView.SelectedImageIndex = 0;
            this.StoreTreeView.ShowNodeToolTips = true;
            this.StoreTreeView.Size = new System.Drawing.Size(200, 177);
            this.StoreTreeView.TabIndex = 0;
            // 
            // storeImageList
            // 
            this.storeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("storeImageList.ImageStream")));
            this.storeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.storeImageList.Images.SetKeyName(0, "storeGroups");
            this.storeImageList.Images.SetKeyName(1, "storeGroup");
            this.storeImageList.Images.SetKeyName(2, "storeItem");
            this.storeImageList.Images.SetKeyName(3, "storeActualItem");
            this.storeImageList.Images.SetKeyName(4, "storeItem2");
            // 
            // ModSettingsMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StoreTreeView);
            this.Controls.Add(this.storeTopPanel);
            this.DoubleBuffered = true;
            this.Name = "ModSettingsMenu";
            this.Size = new System.Drawing.Size(200, 200);
            this.storeTopPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion [Windows Forms Designer generated code]
    }
}
