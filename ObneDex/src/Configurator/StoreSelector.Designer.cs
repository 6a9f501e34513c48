using System;
using System.Windows.Forms;

namespace ObneDex.Configurator
{
	public class StoreSelector : UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public StoreSelector()
		{
			InitializeComponent();
            UpdateUi();
		}

        private void UpdateUi()
        {
            bool haveItems = cStoresListView.Items.Count > 0;
            btnRemoveStore.Enabled = haveItems;
            mnuRemoveStore.Enabled = haveItems;
        }

        internal static void CloseAll()
        {
            Cis.Log.Todo(new object[0]);
        }

        private void mnuOpenStore_Click(object sender, EventArgs e)
        {
        }

        private void mnuAddStore_Click(object sender, EventArgs e)
        {
            UpdateUi();
        }

        private void mnuRemoveStore_Click(object sender, EventArgs e)
        {
            Cis.Log.Todo(new object[0]);
            UpdateUi();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StoreSelector));
			this.cStoresListView = new System.Windows.Forms.ListView();
			this.cContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuOpenStore = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mnuAddStore = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuRemoveStore = new System.Windows.Forms.ToolStripMenuItem();
			this.cImageList = new System.Windows.Forms.ImageList(this.components);
			this.btnRemoveStore = new System.Windows.Forms.Button();
			this.btnAddStore = new System.Windows.Forms.Button();
			this.cOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.cContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// cStoresListView
			// 
			this.cStoresListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cStoresListView.AutoArrange = false;
			this.cStoresListView.ContextMenuStrip = this.cContextMenu;
			this.cStoresListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cStoresListView.LabelEdit = true;
			this.cStoresListView.LargeImageList = this.cImageList;
			this.cStoresListView.Location = new System.Drawing.Point(3, 3);
			this.cStoresListView.Name = "cStoresListView";
			this.cStoresListView.ShowItemToolTips = true;
			this.cStoresListView.Size = new System.Drawing.Size(234, 312);
			this.cStoresListView.TabIndex = 0;
			this.cStoresListView.UseCompatibleStateImageBehavior = false;
			this.cStoresListView.DoubleClick += new System.EventHandler(this.mnuOpenStore_Click);
			this.cStoresListView.SelectedIndexChanged += new System.EventHandler(this.mnuOpenStore_Click);
			// 
			// cContextMenu
			// 
			this.cContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenStore,
            this.toolStripMenuItem1,
            this.mnuAddStore,
            this.mnuRemoveStore});
			this.cContextMenu.Name = "cContextMenu";
			this.cContextMenu.Size = new System.Drawing.Size(152, 76);
			this.mnuOpenStore.Name = "mnuOpenStore";
			this.mnuOpenStore.Size = new System.Drawing.Size(151, 22);
			this.mnuOpenStore.Text = "Öffnen";
			this.mnuOpenStore.Click += new System.EventHandler(this.mnuOpenStore_Click);
			toolStripMenuItem1.Name = "toolStripMenuItem1";
			toolStripMenuItem1.Size = new System.Drawing.Size(148, 6);
			this.mnuAddStore.Name = "mnuAddStore";
			this.mnuAddStore.Size = new System.Drawing.Size(151, 22);
			this.mnuAddStore.Text = "Hinzufügen...";
			this.mnuAddStore.Click += new System.EventHandler(this.mnuAddStore_Click);
			this.mnuRemoveStore.Name = "mnuRemoveStore";
			this.mnuRemoveStore.Size = new System.Drawing.Size(151, 22);
			this.mnuRemoveStore.Text = "Entfernen";
			this.mnuRemoveStore.Click += new System.EventHandler(this.mnuRemoveStore_Click);
			// 
			// cImageList
			// 
			this.cImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("cImageList.ImageStream")));
			this.cImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.cImageList.Images.SetKeyName(0, "home");
			// 
			// btnRemoveStore
			// 
			this.btnRemoveStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnRemoveStore.Location = new System.Drawing.Point(105, 320);
			this.btnRemoveStore.Name = "btnRemoveStore";
			this.btnRemoveStore.Size = new System.Drawing.Size(75, 23);
			this.btnRemoveStore.TabIndex = 5;
			this.btnRemoveStore.Text = "Entfernen";
			this.btnRemoveStore.UseVisualStyleBackColor = true;
			this.btnRemoveStore.Click += new System.EventHandler(this.mnuRemoveStore_Click);
			// 
			// btnAddStore
			// 
			this.btnAddStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAddStore.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.btnAddStore.Location = new System.Drawing.Point(3, 320);
			this.btnAddStore.Name = "btnAddStore";
			this.btnAddStore.Size = new System.Drawing.Size(96, 23);
			this.btnAddStore.TabIndex = 4;
			this.btnAddStore.Text = "Hinzufügen...";
			this.btnAddStore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAddStore.UseVisualStyleBackColor = true;
			this.btnAddStore.Click += new System.EventHandler(this.mnuAddStore_Click);
			// 
			// cOpenFileDialog
			// 
			this.cOpenFileDialog.Filter = "OBROTRO 4XX Filialdateien (*.tgz)|*.tgz";
			this.cOpenFileDialog.Multiselect = true;
			this.cOpenFileDialog.ReadOnlyChecked = true;
			this.cOpenFileDialog.RestoreDirectory = true;
			this.cOpenFileDialog.SupportMultiDottedExtensions = true;
			this.cOpenFileDialog.Title = "Filialdatei öffnen...";
			// 
			// StoreSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.btnAddStore);
			this.Controls.Add(this.btnRemoveStore);
			this.Controls.Add(this.cStoresListView);
			this.Name = "StoreSelector";
			this.Size = new System.Drawing.Size(240, 347);
			this.cContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		#endregion

        private ListView cStoresListView;
        private ImageList cImageList;
        private Button btnRemoveStore;
        private Button btnAddStore;
        private ContextMenuStrip cContextMenu;
        private ToolStripMenuItem mnuAddStore;
        private ToolStripMenuItem mnuRemoveStore;
        private OpenFileDialog cOpenFileDialog;
        private ToolStripMenuItem mnuOpenStore;
        private ToolStripSeparator toolStripMenuItem1;
	}
}
