namespace ObneDex.Reports
{
    partial class RechkorView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechkorView));
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer1 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            Divelements.SandGrid.Rendering.WindowsXPRenderer windowsXPRenderer2 = new Divelements.SandGrid.Rendering.WindowsXPRenderer();
            this.artikelGrid = new Divelements.SandGrid.SandGrid();
            this.colArtikelNr = new Divelements.SandGrid.GridColumn();
            this.colArtikel = new Divelements.SandGrid.GridColumn();
            this.colAnzahl = new Divelements.SandGrid.Specialized.GridDecimalColumn();
            this.colUmsatz = new Divelements.SandGrid.Specialized.GridDecimalColumn();
            this.rkEinzelpreisLabel = new System.Windows.Forms.Label();
            this.rkUmsatzLabel = new System.Windows.Forms.Label();
            this.rkAnzahlLabel = new System.Windows.Forms.Label();
            this.rkArtikelLabel = new System.Windows.Forms.Label();
            this.rkPreisTextBox = new System.Windows.Forms.TextBox();
            this.rkArtikelNrLabel = new System.Windows.Forms.Label();
            this.rkXLabel = new System.Windows.Forms.Label();
            this.rkUmsatzTextBox = new System.Windows.Forms.TextBox();
            this.rkAnzahlTextBox = new System.Windows.Forms.TextBox();
            this.rkArtikelTextBox = new System.Windows.Forms.TextBox();
            this.rkArtikelNrTextBox = new System.Windows.Forms.TextBox();
            this.rkGroupBox = new System.Windows.Forms.GroupBox();
            this.rkBuchAnzahlTextBox = new Cis.Windows.Forms.NumericTextBox();
            this.rkAktualizierenButton = new System.Windows.Forms.Button();
            this.rkBeendenButton = new System.Windows.Forms.Button();
            this.rkLoeschenButton = new System.Windows.Forms.Button();
            this.rkUmsLabel = new System.Windows.Forms.Label();
            this.rkNeuButton = new System.Windows.Forms.Button();
            this.rkBuchGesamtTextBox = new System.Windows.Forms.TextBox();
            this.rkAnzLabel = new System.Windows.Forms.Label();
            this.rkGrid = new Divelements.SandGrid.SandGrid();
            this.colRkKe = new Divelements.SandGrid.GridColumn();
            this.colRkPe = new Divelements.SandGrid.GridColumn();
            this.colRkArtikelNr = new Divelements.SandGrid.GridColumn();
            this.colRkArtikel = new Divelements.SandGrid.GridColumn();
            this.colRkAnzahl = new Divelements.SandGrid.Specialized.GridDecimalColumn();
            this.colRkUmsatz = new Divelements.SandGrid.Specialized.GridDecimalColumn();
            this.rkBuchKeComboBox = new System.Windows.Forms.ComboBox();
            this.rkKeLabel = new System.Windows.Forms.Label();
            this.peComboBox = new System.Windows.Forms.ComboBox();
            this.peLabel = new System.Windows.Forms.Label();
            this.artikelGroupBox = new System.Windows.Forms.GroupBox();
            this.rkRestoreButton = new System.Windows.Forms.Button();
            this.artikelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buchBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buchErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.rkErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.rkGroupBox.SuspendLayout();
            this.artikelGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artikelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buchBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buchErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rkErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // artikelGrid
            // 
            this.artikelGrid.AllowMultipleSelection = false;
            resources.ApplyResources(this.artikelGrid, "artikelGrid");
            this.artikelGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.artikelGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.colArtikelNr,
            this.colArtikel,
            this.colAnzahl,
            this.colUmsatz});
            this.artikelGrid.Name = "artikelGrid";
            this.artikelGrid.Renderer = windowsXPRenderer1;
            this.artikelGrid.RowHighlightType = Divelements.SandGrid.RowHighlightType.Full;
            // 
            // colArtikelNr
            // 
            resources.ApplyResources(this.colArtikelNr, "colArtikelNr");
            this.colArtikelNr.Width = 50;
            // 
            // colArtikel
            // 
            resources.ApplyResources(this.colArtikel, "colArtikel");
            this.colArtikel.Width = 156;
            // 
            // colAnzahl
            // 
            resources.ApplyResources(this.colAnzahl, "colAnzahl");
            this.colAnzahl.Width = 59;
            // 
            // colUmsatz
            // 
            resources.ApplyResources(this.colUmsatz, "colUmsatz");
            this.colUmsatz.Width = 58;
            // 
            // rkEinzelpreisLabel
            // 
            resources.ApplyResources(this.rkEinzelpreisLabel, "rkEinzelpreisLabel");
            this.rkEinzelpreisLabel.Name = "rkEinzelpreisLabel";
            // 
            // rkUmsatzLabel
            // 
            resources.ApplyResources(this.rkUmsatzLabel, "rkUmsatzLabel");
            this.rkUmsatzLabel.Name = "rkUmsatzLabel";
            // 
            // rkAnzahlLabel
            // 
            resources.ApplyResources(this.rkAnzahlLabel, "rkAnzahlLabel");
            this.rkAnzahlLabel.Name = "rkAnzahlLabel";
            // 
            // rkArtikelLabel
            // 
            resources.ApplyResources(this.rkArtikelLabel, "rkArtikelLabel");
            this.rkArtikelLabel.Name = "rkArtikelLabel";
            // 
            // rkPreisTextBox
            // 
            resources.ApplyResources(this.rkPreisTextBox, "rkPreisTextBox");
            this.rkPreisTextBox.Name = "rkPreisTextBox";
            // 
            // rkArtikelNrLabel
            // 
            resources.ApplyResources(this.rkArtikelNrLabel, "rkArtikelNrLabel");
            this.rkArtikelNrLabel.Name = "rkArtikelNrLabel";
            // 
            // rkXLabel
            // 
            resources.ApplyResources(this.rkXLabel, "rkXLabel");
            this.rkXLabel.Name = "rkXLabel";
            // 
            // rkUmsatzTextBox
            // 
            resources.ApplyResources(this.rkUmsatzTextBox, "rkUmsatzTextBox");
            this.rkUmsatzTextBox.Name = "rkUmsatzTextBox";
            // 
            // rkAnzahlTextBox
            // 
            resources.ApplyResources(this.rkAnzahlTextBox, "rkAnzahlTextBox");
            this.rkAnzahlTextBox.Name = "rkAnzahlTextBox";
            // 
            // rkArtikelTextBox
            // 
            resources.ApplyResources(this.rkArtikelTextBox, "rkArtikelTextBox");
            this.rkArtikelTextBox.Name = "rkArtikelTextBox";
            // 
            // rkArtikelNrTextBox
            // 
            resources.ApplyResources(this.rkArtikelNrTextBox, "rkArtikelNrTextBox");
            this.rkArtikelNrTextBox.Name = "rkArtikelNrTextBox";
            // 
            // rkGroupBox
            // 
            resources.ApplyResources(this.rkGroupBox, "rkGroupBox");
            this.rkGroupBox.Controls.Add(this.rkBuchAnzahlTextBox);
            this.rkGroupBox.Controls.Add(this.rkAktualizierenButton);
            this.rkGroupBox.Controls.Add(this.rkBeendenButton);
            this.rkGroupBox.Controls.Add(this.rkUmsatzLabel);
            this.rkGroupBox.Controls.Add(this.rkEinzelpreisLabel);
            this.rkGroupBox.Controls.Add(this.rkLoeschenButton);
            this.rkGroupBox.Controls.Add(this.rkAnzahlLabel);
            this.rkGroupBox.Controls.Add(this.rkUmsLabel);
            this.rkGroupBox.Controls.Add(this.rkNeuButton);
            this.rkGroupBox.Controls.Add(this.rkArtikelLabel);
            this.rkGroupBox.Controls.Add(this.rkXLabel);
            this.rkGroupBox.Controls.Add(this.rkBuchGesamtTextBox);
            this.rkGroupBox.Controls.Add(this.rkArtikelNrLabel);
            this.rkGroupBox.Controls.Add(this.rkPreisTextBox);
            this.rkGroupBox.Controls.Add(this.rkArtikelTextBox);
            this.rkGroupBox.Controls.Add(this.rkUmsatzTextBox);
            this.rkGroupBox.Controls.Add(this.rkAnzLabel);
            this.rkGroupBox.Controls.Add(this.rkArtikelNrTextBox);
            this.rkGroupBox.Controls.Add(this.rkGrid);
            this.rkGroupBox.Controls.Add(this.rkAnzahlTextBox);
            this.rkGroupBox.Controls.Add(this.rkBuchKeComboBox);
            this.rkGroupBox.Controls.Add(this.rkKeLabel);
            this.rkGroupBox.Name = "rkGroupBox";
            this.rkGroupBox.TabStop = false;
            // 
            // rkBuchAnzahlTextBox
            // 
            this.rkBuchAnzahlTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.rkBuchAnzahlTextBox.HandleComma = true;
            resources.ApplyResources(this.rkBuchAnzahlTextBox, "rkBuchAnzahlTextBox");
            this.rkBuchAnzahlTextBox.Name = "rkBuchAnzahlTextBox";
            // 
            // rkAktualizierenButton
            // 
            resources.ApplyResources(this.rkAktualizierenButton, "rkAktualizierenButton");
            this.rkAktualizierenButton.Name = "rkAktualizierenButton";
            this.rkAktualizierenButton.UseVisualStyleBackColor = true;
            this.rkAktualizierenButton.Click += new System.EventHandler(this.rkAktualizierenButton_Click);
            // 
            // rkBeendenButton
            // 
            resources.ApplyResources(this.rkBeendenButton, "rkBeendenButton");
            this.rkBeendenButton.Name = "rkBeendenButton";
            this.rkBeendenButton.UseVisualStyleBackColor = true;
            this.rkBeendenButton.Click += new System.EventHandler(this.rkBeendenButton_Click);
            // 
            // rkLoeschenButton
            // 
            resources.ApplyResources(this.rkLoeschenButton, "rkLoeschenButton");
            this.rkLoeschenButton.Name = "rkLoeschenButton";
            this.rkLoeschenButton.UseVisualStyleBackColor = true;
            this.rkLoeschenButton.Click += new System.EventHandler(this.rkLoeschenButton_Click);
            // 
            // rkUmsLabel
            // 
            resources.ApplyResources(this.rkUmsLabel, "rkUmsLabel");
            this.rkUmsLabel.Name = "rkUmsLabel";
            // 
            // rkNeuButton
            // 
            resources.ApplyResources(this.rkNeuButton, "rkNeuButton");
            this.rkNeuButton.Name = "rkNeuButton";
            this.rkNeuButton.UseVisualStyleBackColor = true;
            this.rkNeuButton.Click += new System.EventHandler(this.rkNeuButton_Click);
            // 
            // rkBuchGesamtTextBox
            // 
            resources.ApplyResources(this.rkBuchGesamtTextBox, "rkBuchGesamtTextBox");
            this.rkBuchGesamtTextBox.Name = "rkBuchGesamtTextBox";
            // 
            // rkAnzLabel
            // 
            resources.ApplyResources(this.rkAnzLabel, "rkAnzLabel");
            this.rkAnzLabel.Name = "rkAnzLabel";
            // 
            // rkGrid
            // 
            this.rkGrid.AllowMultipleSelection = false;
            resources.ApplyResources(this.rkGrid, "rkGrid");
            this.rkGrid.ColumnClickBehavior = Divelements.SandGrid.ColumnClickBehavior.None;
            this.rkGrid.Columns.AddRange(new Divelements.SandGrid.GridColumn[] {
            this.colRkKe,
            this.colRkPe,
            this.colRkArtikelNr,
            this.colRkArtikel,
            this.colRkAnzahl,
            this.colRkUmsatz});
            this.rkGrid.Name = "rkGrid";
            this.rkGrid.Renderer = windowsXPRenderer2;
            this.rkGrid.RowHighlightType = Divelements.SandGrid.RowHighlightType.Full;
            // 
            // colRkKe
            // 
            resources.ApplyResources(this.colRkKe, "colRkKe");
            // 
            // colRkPe
            // 
            resources.ApplyResources(this.colRkPe, "colRkPe");
            // 
            // colRkArtikelNr
            // 
            resources.ApplyResources(this.colRkArtikelNr, "colRkArtikelNr");
            this.colRkArtikelNr.Width = 50;
            // 
            // colRkArtikel
            // 
            resources.ApplyResources(this.colRkArtikel, "colRkArtikel");
            this.colRkArtikel.Width = 150;
            // 
            // colRkAnzahl
            // 
            resources.ApplyResources(this.colRkAnzahl, "colRkAnzahl");
            this.colRkAnzahl.Width = 53;
            // 
            // colRkUmsatz
            // 
            resources.ApplyResources(this.colRkUmsatz, "colRkUmsatz");
            this.colRkUmsatz.Width = 57;
            // 
            // rkBuchKeComboBox
            // 
            this.rkBuchKeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.rkBuchKeComboBox, "rkBuchKeComboBox");
            this.rkBuchKeComboBox.Name = "rkBuchKeComboBox";
            // 
            // rkKeLabel
            // 
            resources.ApplyResources(this.rkKeLabel, "rkKeLabel");
            this.rkKeLabel.Name = "rkKeLabel";
            // 
            // peComboBox
            // 
            this.peComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.peComboBox, "peComboBox");
            this.peComboBox.Name = "peComboBox";
            // 
            // peLabel
            // 
            resources.ApplyResources(this.peLabel, "peLabel");
            this.peLabel.Name = "peLabel";
            // 
            // artikelGroupBox
            // 
            resources.ApplyResources(this.artikelGroupBox, "artikelGroupBox");
            this.artikelGroupBox.Controls.Add(this.rkRestoreButton);
            this.artikelGroupBox.Controls.Add(this.peComboBox);
            this.artikelGroupBox.Controls.Add(this.peLabel);
            this.artikelGroupBox.Controls.Add(this.artikelGrid);
            this.artikelGroupBox.Name = "artikelGroupBox";
            this.artikelGroupBox.TabStop = false;
            // 
            // rkRestoreButton
            // 
            resources.ApplyResources(this.rkRestoreButton, "rkRestoreButton");
            this.rkRestoreButton.Name = "rkRestoreButton";
            this.rkRestoreButton.UseVisualStyleBackColor = true;
            this.rkRestoreButton.Click += new System.EventHandler(this.rkRestoreButton_Click);
            // 
            // artikelBindingSource
            // 
            this.artikelBindingSource.PositionChanged += new System.EventHandler(this.artikelBindingSource_PositionChanged);
            // 
            // buchBindingSource
            // 
            this.buchBindingSource.CurrentItemChanged += new System.EventHandler(this.buchBindingSource_CurrentItemChanged);
            // 
            // buchErrorProvider
            // 
            this.buchErrorProvider.ContainerControl = this;
            // 
            // rkErrorProvider
            // 
            this.rkErrorProvider.ContainerControl = this;
            // 
            // RechkorView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.artikelGroupBox);
            this.Controls.Add(this.rkGroupBox);
            this.MinimumSize = new System.Drawing.Size(559, 487);
            this.Name = "RechkorView";
            this.rkGroupBox.ResumeLayout(false);
            this.rkGroupBox.PerformLayout();
            this.artikelGroupBox.ResumeLayout(false);
            this.artikelGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.artikelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buchBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buchErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rkErrorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private Divelements.SandGrid.SandGrid artikelGrid;
        private Divelements.SandGrid.GridColumn colArtikel;
        private Divelements.SandGrid.Specialized.GridDecimalColumn colAnzahl;
        private Divelements.SandGrid.Specialized.GridDecimalColumn colUmsatz;
        private Divelements.SandGrid.GridColumn colArtikelNr;
        private System.Windows.Forms.TextBox rkArtikelTextBox;
        private System.Windows.Forms.TextBox rkArtikelNrTextBox;
        private System.Windows.Forms.TextBox rkUmsatzTextBox;
        private System.Windows.Forms.TextBox rkAnzahlTextBox;
        private System.Windows.Forms.Label rkArtikelLabel;
        private System.Windows.Forms.Label rkArtikelNrLabel;
        private System.Windows.Forms.Label rkUmsatzLabel;
        private System.Windows.Forms.Label rkAnzahlLabel;
        private System.Windows.Forms.GroupBox rkGroupBox;
        private System.Windows.Forms.Label rkEinzelpreisLabel;
        private System.Windows.Forms.Label rkAnzLabel;
        private System.Windows.Forms.Label rkKeLabel;
        private System.Windows.Forms.TextBox rkPreisTextBox;
        private System.Windows.Forms.Label rkXLabel;
        private System.Windows.Forms.ComboBox rkBuchKeComboBox;
        private System.Windows.Forms.ComboBox peComboBox;
        private Divelements.SandGrid.SandGrid rkGrid;
        private Divelements.SandGrid.GridColumn colRkArtikelNr;
        private Divelements.SandGrid.GridColumn colRkArtikel;
        private Divelements.SandGrid.Specialized.GridDecimalColumn colRkAnzahl;
        private Divelements.SandGrid.Specialized.GridDecimalColumn colRkUmsatz;
        private System.Windows.Forms.TextBox rkBuchGesamtTextBox;
        private System.Windows.Forms.Label rkUmsLabel;
        private Divelements.SandGrid.GridColumn colRkKe;
        private Divelements.SandGrid.GridColumn colRkPe;
        private System.Windows.Forms.Button rkNeuButton;
        private System.Windows.Forms.Button rkLoeschenButton;
        private System.Windows.Forms.Label peLabel;
        private System.Windows.Forms.GroupBox artikelGroupBox;
        private System.Windows.Forms.Button rkBeendenButton;
        private System.Windows.Forms.BindingSource artikelBindingSource;
        private System.Windows.Forms.BindingSource buchBindingSource;
        private System.Windows.Forms.BindingSource rkBindingSource;
        private System.Windows.Forms.Button rkAktualizierenButton;
        private System.Windows.Forms.ErrorProvider buchErrorProvider;
        private System.Windows.Forms.ErrorProvider rkErrorProvider;
        private Cis.Windows.Forms.NumericTextBox rkBuchAnzahlTextBox;
        private System.Windows.Forms.Button rkRestoreButton;
    }
}
