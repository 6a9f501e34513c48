/*
 * Dialog that asks the station at the address given to the constructor to assign a key to an
 * operator number, to the P key or to the master key. A WksWebClient, created once and then
 * reused, carries every call. When the dialog is shown, it checks the station's software version
 * and status and closes itself if either check fails; that step also decides whether assignments
 * are wrapped in a lock. Each button leads to AssignKey, which shows a prompt, makes the blocking
 * call and writes the station's reply, or an empty text on failure, into the message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObneDex.Properties;

namespace ObneDex
{
  public class DlgAssignKey : Form
  {
    #region [Variables]
    private string _wksAdr;
    /// <summary>
    /// Set only in the Shown handler; it stays false until that handler reaches its lock decision.
    /// </summary>
    private bool _withLock;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button cKeyEmployee;
    private System.Windows.Forms.Button cKeyConfig;
    private System.Windows.Forms.Button cCancel;
    private System.Windows.Forms.TextBox cEmployee;
    private System.Windows.Forms.Button cKeyMaster;
    private System.Windows.Forms.TextBox cMeldung;
    /// <summary>
    /// Created on first use by GetWebClient and shared by the version check, the status check and
    /// every assignment.
    /// </summary>
    private WksWebClient _webClient = null;
    private System.ComponentModel.IContainer components = null;
    #endregion [Variables]

    #region [Constructors]
    public DlgAssignKey(string wksAdr)
    {
      _wksAdr = wksAdr;
      InitializeComponent();
      this.Text = String.Format(Resources.strXferTitleAssignKeyCashreg,_wksAdr);
      cKeyMaster.Visible = true;

    }
    #endregion [Constructors]

    #region [Methods]

    private WksWebClient GetWebClient()
    {
      if (_webClient == null)
        _webClient = new WksWebClient( _wksAdr, /* wait for result */ true );
      return _webClient;
    }

    private void EnableButtons(bool enabled)
    {
      cKeyEmployee.Enabled = enabled;
      cKeyConfig.Enabled   = enabled;
      cKeyMaster.Enabled   = enabled;
      cCancel.Enabled      = enabled;
    }

    /// <summary>
    /// The buttons are disabled for the whole call because the client waits for the result, and
    /// they are re-enabled on both the success and the failure path. OK is returned only when the
    /// call succeeds. A failure is logged and, if a lock was taken, the lock is released.
    /// </summary>
    private DialogResult AssignKey( int no ) 
    {
      EnableButtons( false );

      cMeldung.Text = Resources.strAssignKeyMsgPlugKey;

      DialogResult dr = DialogResult.Cancel;

      WksWebClient wksWeb = null;
      try {
        wksWeb = GetWebClient();
        if ( _withLock ) 
          wksWeb.SetLock();
        String strMessage = wksWeb.AssignKey( no );
        if ( _withLock )
          wksWeb.SetUnlock( false/*timeupdate*/, true, false, 0, false );
        cMeldung.Text = strMessage;
        dr = DialogResult.OK;


      } catch ( System.Exception ex ) {
        Cis.Log.Error( Resources.strXferEx + Environment.NewLine + ex.Message );
        cMeldung.Text = String.Empty;
        if ( _withLock && wksWeb != null ) 
          wksWeb.SetUnlock( false/*timeupdate*/, true, false, 0, false );
      }

      EnableButtons( true );

      return dr;
    }

    #endregion [Methods]

    #region [Event Handlers]

    private void DlgAssignKey_Shown(object sender, System.EventArgs e)
    {
      try {
        Cis.Log.Trace();

        cEmployee.Text = "1";


        WksWebClient wksWeb = GetWebClient();
        int iSoftVersion = wksWeb.GetSoftVersion();
        // Below this version the exception is logged by the catch block and the dialog closes.
        if ( iSoftVersion < 2981 )
          throw new System.Exception( string.Format( Resources.strAssignKeyExNotSupported, iSoftVersion ) );

        if ( iSoftVersion < 2416 ) {
          _withLock = false;
          return;
        }
        _withLock = true;

        Dictionary<string,int> dicStatus = wksWeb.GetStatus();
        // A status key that is missing counts as 0, which lets the check below pass.
        int aplanz = dicStatus.ContainsKey("aplanz")? dicStatus["aplanz"]: 0;
        int kanr01 = dicStatus.ContainsKey("kanr_01")? dicStatus["kanr_01"]: 0;
        // Only when both values are above 1 is the action refused and the dialog closed.
        if ( aplanz > 1 && kanr01 > 1 )
          throw new System.Exception(Resources.strXferExActionNotAllowedOnSlave);


      } catch ( System.Exception ex ) {
        Cis.Log.Error( Resources.strXferEx + Environment.NewLine + ex.Message );
        Close();
      }
    }

    private void cKeyEmployee_Click(object sender, System.EventArgs e)
    {
      int number;
      try {
        number = Int32.Parse( cEmployee.Text);
      } catch {
        cMeldung.Text = Resources.strAssignKeyMsgInputInvalid;
        return;
      }
      // The accepted range is 1 to 250. For example, "0", "-5" or "300" give the out-of-range
      // message and "abc" gives the invalid-input message; the text box allows at most three
      // characters.
      if ( number < 1 || number > 250 ) {
        cMeldung.Text = Resources.strAssignKeyMsgInoutOutofRange;
        return;
      }
      AssignKey( number );
    }

    private void cKeyConfig_Click(object sender, System.EventArgs e)
    {
      // The configuration button passes -1 instead of an operator number.
      AssignKey( -1 );
    }

    private void cKeyMaster_Click(object sender, EventArgs e)
    {
      // The master key passes 254, which lies outside the 1 to 250 range allowed for operators.
      AssignKey( 254 );
    }

    private void cCancel_Click(object sender, System.EventArgs e)
    {
      // Setting DialogResult on a modal form closes it.
      DialogResult = DialogResult.Cancel;
    }

    #endregion [Event Handlers]

    #region [Windows Forms Designer generated code]
    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf mit dem Code-Editor nicht geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAssignKey));
      this.label1 = new System.Windows.Forms.Label();
      this.cKeyEmployee = new System.Windows.Forms.Button();
      this.cKeyConfig = new System.Windows.Forms.Button();
      this.cCancel = new System.Windows.Forms.Button();
      this.cEmployee = new System.Windows.Forms.TextBox();
      this.cKeyMaster = new System.Windows.Forms.Button();
      this.cMeldung = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(11, 57);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(129, 13);
      this.label1.TabIndex = 0;
      this.label1.Text = "Schlüssel für Bediener Nr.";
      // 
      // cKeyEmployee
      // 
      this.cKeyEmployee.Location = new System.Drawing.Point(206, 51);
      this.cKeyEmployee.Name = "cKeyEmployee";
      this.cKeyEmployee.Size = new System.Drawing.Size(154, 23);
      this.cKeyEmployee.TabIndex = 2;
      this.cKeyEmployee.Text = "Bedienerschlüsel definieren";
      this.cKeyEmployee.UseVisualStyleBackColor = true;
      this.cKeyEmployee.Click += new System.EventHandler(this.cKeyEmployee_Click);
      // 
      // cKeyConfig
      // 
      this.cKeyConfig.Location = new System.Drawing.Point(206, 79);
      this.cKeyConfig.Name = "cKeyConfig";
      this.cKeyConfig.Size = new System.Drawing.Size(154, 23);
      this.cKeyConfig.TabIndex = 4;
      this.cKeyConfig.Text = "P-Schlüssel definieren";
      this.cKeyConfig.UseVisualStyleBackColor = true;
      this.cKeyConfig.Click += new System.EventHandler(this.cKeyConfig_Click);
      // 
      // cCancel
      // 
      this.cCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.cCancel.Location = new System.Drawing.Point(206, 108);
      this.cCancel.Name = "cCancel";
      this.cCancel.Size = new System.Drawing.Size(154, 23);
      this.cCancel.TabIndex = 5;
      this.cCancel.Text = "Schließen";
      this.cCancel.UseVisualStyleBackColor = true;
      this.cCancel.Click += new System.EventHandler(this.cCancel_Click);
      // 
      // cEmployee
      // 
      this.cEmployee.Location = new System.Drawing.Point(146, 53);
      this.cEmployee.MaxLength = 3;
      this.cEmployee.Name = "cEmployee";
      this.cEmployee.Size = new System.Drawing.Size(54, 20);
      this.cEmployee.TabIndex = 1;
      this.cEmployee.Text = "1";
      // 
      // cKeyMaster
      // 
      this.cKeyMaster.Location = new System.Drawing.Point(14, 79);
      this.cKeyMaster.Name = "cKeyMaster";
      this.cKeyMaster.Size = new System.Drawing.Size(154, 23);
      this.cKeyMaster.TabIndex = 3;
      this.cKeyMaster.Text = "Masterschlüssel definieren";
      this.cKeyMaster.UseVisualStyleBackColor = true;
      this.cKeyMaster.Visible = false;
      this.cKeyMaster.Click += new System.EventHandler(this.cKeyMaster_Click);
      // 
      // cMeldung
      // 
      this.cMeldung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cMeldung.Location = new System.Drawing.Point(12, 12);
      this.cMeldung.Multiline = true;
      this.cMeldung.Name = "cMeldung";
      this.cMeldung.ReadOnly = true;
      this.cMeldung.Size = new System.Drawing.Size(348, 33);
      this.cMeldung.TabIndex = 6;
      this.cMeldung.TabStop = false;
      // 
      // DlgAssignKey
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cCancel;
      this.ClientSize = new System.Drawing.Size(372, 146);
      this.Controls.Add(this.cMeldung);
      this.Controls.Add(this.cKeyMaster);
      this.Controls.Add(this.cEmployee);
      this.Controls.Add(this.cCancel);
      this.Controls.Add(this.cKeyConfig);
      this.Controls.Add(this.cKeyEmployee);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgAssignKey";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Schlüsselzuweisung";
      this.Shown += new System.EventHandler(this.DlgAssignKey_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();

          }
    #endregion [Windows Forms Designer generated code]
  }
}
