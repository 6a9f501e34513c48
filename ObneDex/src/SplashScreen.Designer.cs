namespace ObneDex
{
  partial class SplashScreen
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
      this.detailsLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
      this.copyrightLabel = new System.Windows.Forms.Label();
      this.statusLabel = new System.Windows.Forms.Label();
      this.versionLabel = new System.Windows.Forms.Label();
      this.applicationTitleLabel = new System.Windows.Forms.Label();
      this.wwwLabel = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.labelDecriptionLine2 = new System.Windows.Forms.Label();
      this.labelDecriptionLine3 = new System.Windows.Forms.Label();
      this.labelDecriptionLine1 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.detailsLayoutPanel.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // detailsLayoutPanel
      // 
      resources.ApplyResources(this.detailsLayoutPanel, "detailsLayoutPanel");
      this.detailsLayoutPanel.BackColor = System.Drawing.Color.Transparent;
      this.detailsLayoutPanel.Controls.Add(this.copyrightLabel, 0, 1);
      this.detailsLayoutPanel.Controls.Add(this.statusLabel, 0, 2);
      this.detailsLayoutPanel.Controls.Add(this.versionLabel, 0, 0);
      this.detailsLayoutPanel.Name = "detailsLayoutPanel";
      // 
      // copyrightLabel
      // 
      this.copyrightLabel.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.copyrightLabel, "copyrightLabel");
      this.copyrightLabel.ForeColor = System.Drawing.Color.DimGray;
      this.copyrightLabel.Name = "copyrightLabel";
      // 
      // statusLabel
      // 
      this.statusLabel.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.statusLabel, "statusLabel");
      this.statusLabel.ForeColor = System.Drawing.Color.DimGray;
      this.statusLabel.Name = "statusLabel";
      // 
      // versionLabel
      // 
      this.versionLabel.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.versionLabel, "versionLabel");
      this.versionLabel.ForeColor = System.Drawing.Color.DimGray;
      this.versionLabel.Name = "versionLabel";
      // 
      // applicationTitleLabel
      // 
      resources.ApplyResources(this.applicationTitleLabel, "applicationTitleLabel");
      this.applicationTitleLabel.BackColor = System.Drawing.Color.Transparent;
      this.applicationTitleLabel.ForeColor = System.Drawing.Color.White;
      this.applicationTitleLabel.Name = "applicationTitleLabel";
      // 
      // wwwLabel
      // 
      resources.ApplyResources(this.wwwLabel, "wwwLabel");
      this.wwwLabel.BackColor = System.Drawing.Color.Transparent;
      this.wwwLabel.ForeColor = System.Drawing.Color.DimGray;
      this.wwwLabel.Name = "wwwLabel";
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label1, "label1");
      this.label1.ForeColor = System.Drawing.Color.White;
      this.label1.Name = "label1";
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label2, "label2");
      this.label2.ForeColor = System.Drawing.Color.White;
      this.label2.Name = "label2";
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
      this.tableLayoutPanel1.Controls.Add(this.labelDecriptionLine2, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.labelDecriptionLine3, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.labelDecriptionLine1, 0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // labelDecriptionLine2
      // 
      this.labelDecriptionLine2.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.labelDecriptionLine2, "labelDecriptionLine2");
      this.labelDecriptionLine2.ForeColor = System.Drawing.Color.DimGray;
      this.labelDecriptionLine2.Name = "labelDecriptionLine2";
      // 
      // labelDecriptionLine3
      // 
      this.labelDecriptionLine3.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.labelDecriptionLine3, "labelDecriptionLine3");
      this.labelDecriptionLine3.ForeColor = System.Drawing.Color.DimGray;
      this.labelDecriptionLine3.Name = "labelDecriptionLine3";
      // 
      // labelDecriptionLine1
      // 
      this.labelDecriptionLine1.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.labelDecriptionLine1, "labelDecriptionLine1");
      this.labelDecriptionLine1.ForeColor = System.Drawing.Color.DimGray;
      this.labelDecriptionLine1.Name = "labelDecriptionLine1";
      // 
      // label7
      // 
      this.label7.BackColor = System.Drawing.Color.Transparent;
      resources.ApplyResources(this.label7, "label7");
      this.label7.ForeColor = System.Drawing.Color.DarkRed;
      this.label7.Name = "label7";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.BackColor = System.Drawing.Color.Transparent;
      this.label3.ForeColor = System.Drawing.Color.DarkRed;
      this.label3.Name = "label3";
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.White;
      resources.ApplyResources(this.pictureBox1, "pictureBox1");
      this.pictureBox1.InitialImage = null;
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.TabStop = false;
      // 
      // SplashScreen
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ControlBox = false;
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.wwwLabel);
      this.Controls.Add(this.detailsLayoutPanel);
      this.Controls.Add(this.applicationTitleLabel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SplashScreen";
      this.ShowInTaskbar = false;
      this.Load += new System.EventHandler(this.SplashScreen_Load);
      this.detailsLayoutPanel.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel detailsLayoutPanel;
    private System.Windows.Forms.Label copyrightLabel;
    internal System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.Label versionLabel;
    private System.Windows.Forms.Label applicationTitleLabel;
    private System.Windows.Forms.Label wwwLabel;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Label labelDecriptionLine2;
    internal System.Windows.Forms.Label labelDecriptionLine3;
    private System.Windows.Forms.Label labelDecriptionLine1;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.PictureBox pictureBox1;
  }
}
