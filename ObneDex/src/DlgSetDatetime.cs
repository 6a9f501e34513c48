/*
 * Dialog that sets the date and time of a remote station through a WksWebClient. When shown, it
 * checks the station's software version and role and loads the station's current time into two
 * pickers, closing itself on any failure. Either button then sends a time, the picked one or the
 * PC's, and the dialog closes with OK on success or Cancel on error. One lazily created client
 * serves all calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Cis;
using ObneDex.Properties;

namespace ObneDex
{
  public class DlgSetDatetime : Form
  {
    private Label label1;
    private Label label2;
    private DateTimePicker cCustomDate;
    private DateTimePicker cCustomTime;
    private Button cCustomSet;
    private Button cPctimeSet;
    private Button cCancel;

    private string _wksAdr = String.Empty;
    private WksWebClient _webClient = null;
    /// <summary>
    /// Decided once when the dialog is shown; when set, every send is wrapped in SetLock and
    /// SetUnlock.
    /// </summary>
    private bool _withLock = false;

    private IContainer components = null;

    public DlgSetDatetime(string wksAdr)
    {
      _wksAdr = wksAdr;

      InitializeComponent();

      this.Text = String.Format(Resources.strXferTitleSetDatetimeCashreg, _wksAdr);
    }

    /// <summary>
    /// Creates the client on first use, so the Shown handler and later sends share one connection
    /// object.
    /// </summary>
    private WksWebClient GetWebClient()
    {
      if(_webClient==null)
        _webClient = new WksWebClient(_wksAdr, true);

      return _webClient;
    }

    private void EnableButtons(bool enabled)
    {
      cCustomSet.Enabled = enabled;
      cPctimeSet.Enabled = enabled;
      cCancel.Enabled = enabled;
    }

    /// <summary>
    /// Disables the buttons for the duration of the call; the result stays Cancel unless every step
    /// up to logging the reply succeeds.
    /// </summary>
    private DialogResult SetDatetime(DateTime setDate)
    {
      EnableButtons(false);

      DialogResult result = DialogResult.Cancel;

      WksWebClient wksWeb  = null;
      string reply = String.Empty;

      try
      {
        wksWeb = GetWebClient();

        if (_withLock)
          wksWeb.SetLock();

        reply  = wksWeb.SetDatetime(setDate);

        if (_withLock)
          wksWeb.SetUnlock(false, true, false, 0, false);

        Log.Information(Resources.strXferReply + Environment.NewLine + reply);

        result = DialogResult.OK;
      }
      catch (Exception ex)
      {
        Log.Error(Resources.strXferEx + Environment.NewLine + ex.Message);

        // Unlocks whenever a client exists and locking is on, even if SetLock itself was the call
        // that threw.
        if (_withLock && wksWeb != null)
          wksWeb.SetUnlock(false, true, false, 0, false);
      }

      EnableButtons(true);

      return result;
    }

    private void DlgSetDatetime_Shown(object sender, EventArgs e)
    {
      try
      {
        Log.Trace();

        WksWebClient wksWeb = GetWebClient();

        int version = wksWeb.GetSoftVersion();

        // Versions below 2981 abort the dialog through the catch below, which logs the error and
        // closes.
        if (version < 2981)
          throw new Exception(String.Format(Resources.strSetDatetimeExNotSupported, version));

        // per SetLock minimaler Zugriff...
        if (version >= 2416)
        {
          _withLock = true;

          // ...und nicht bei Slave...
          Dictionary<string, int> status = wksWeb.GetStatus();

          // Missing status keys count as 0; only when both values exceed 1 is the station treated
          // as a slave and the action refused.
          int role = status.ContainsKey("aplanz") ? status["aplanz"] : 0;
          int cashKrMaster = status.ContainsKey("kanr_01") ? status["kanr_01"] : 0;

          if ((role > 1) && (cashKrMaster > 1))
            throw new Exception(Resources.strXferExActionNotAllowedOnSlave);
        }
        else
        {
          _withLock = false;
        }

        DateTime dateTime = wksWeb.GetDatetime();

        cCustomDate.Value = dateTime;
        cCustomTime.Value = dateTime;
      }
      catch (Exception ex)
      {
        Log.Error(Resources.strXferEx + Environment.NewLine + ex.Message);
        Close();
      }
    }

    private void cCustomSet_Click(object sender, EventArgs e)
    {
      // Takes the date from one picker and the time from the other, dropping milliseconds.
      DateTime setDate = new DateTime(cCustomDate.Value.Year, cCustomDate.Value.Month, cCustomDate.Value.Day,
                                      cCustomTime.Value.Hour, cCustomTime.Value.Minute, cCustomTime.Value.Second);

      // Assigning a DialogResult closes a modal form, so the dialog closes after both success and
      // failure.
      DialogResult = SetDatetime(setDate);
    }

    private void cPctimeSet_Click(object sender, EventArgs e)
    {
      DialogResult = SetDatetime(DateTime.Now);
    }

    private void cCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(DlgSetDatetime));
      this.label1 = new Label();
      this.label2 = new Label();
      this.cCustomDate = new DateTimePicker();
      this.cCustomTime = new DateTimePicker();
      this.cCustomSet = new Button();
      this.cPctimeSet = new Button();
      this.cCancel = new Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new Point(12, 29);
      this.label1.Name = "label1";
      this.label1.Size = new Size(38, 13);
      this.label1.TabIndex = 1;
      this.label1.Text = "Datum";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new Point(161, 29);
      this.label2.Name = "label2";
      this.label2.Size = new Size(40, 13);
      this.label2.TabIndex = 3;
      this.label2.Text = "Uhrzeit";
      // 
      // cCustomDate
      // 
      this.cCustomDate.CustomFormat = "dd.MM.yyyy";
      this.cCustomDate.Format = DateTimePickerFormat.Custom;
      this.cCustomDate.Location = new Point(56, 25);
      this.cCustomDate.MaxDate = new DateTime(2200, 12, 31, 0, 0, 0, 0);
      this.cCustomDate.Name = "cCustomDate";
      this.cCustomDate.Size = new Size(89, 20);
      this.cCustomDate.TabIndex = 4;
      // 
      // cCustomTime
      // 
      this.cCustomTime.CustomFormat = "HH:mm:ss";
      this.cCustomTime.Format = DateTimePickerFormat.Custom;
      this.cCustomTime.Location = new Point(204, 25);
      this.cCustomTime.MaxDate = new DateTime(2200, 12, 31, 0, 0, 0, 0);
      this.cCustomTime.Name = "cCustomTime";
      this.cCustomTime.ShowUpDown = true;
      this.cCustomTime.Size = new Size(89, 20);
      this.cCustomTime.TabIndex = 5;
      // 
      // cCustomSet
      // 
      this.cCustomSet.Location = new Point(315, 22);
      this.cCustomSet.Name = "cCustomSet";
      this.cCustomSet.Size = new Size(105, 23);
      this.cCustomSet.TabIndex = 6;
      this.cCustomSet.Text = "Zeit stellen";
      this.cCustomSet.UseVisualStyleBackColor = true;
      this.cCustomSet.Click += new EventHandler(this.cCustomSet_Click);
      // 
      // cPctimeSet
      // 
      this.cPctimeSet.Location = new Point(315, 51);
      this.cPctimeSet.Name = "cPctimeSet";
      this.cPctimeSet.Size = new Size(105, 23);
      this.cPctimeSet.TabIndex = 7;
      this.cPctimeSet.Text = "Auf PC-Zeit stellen";
      this.cPctimeSet.UseVisualStyleBackColor = true;
      this.cPctimeSet.Click += new EventHandler(this.cPctimeSet_Click);
      // 
      // cCancel
      // 
      this.cCancel.DialogResult = DialogResult.Cancel;
      this.cCancel.Location = new Point(315, 80);
      this.cCancel.Name = "cCancel";
      this.cCancel.Size = new Size(105, 23);
      this.cCancel.TabIndex = 8;
      this.cCancel.Text = "Abbrechen";
      this.cCancel.UseVisualStyleBackColor = true;
      this.cCancel.Click += new EventHandler(this.cCancel_Click);
      // 
      // DlgSetDatetime
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.cCancel;
      this.ClientSize = new Size(431, 114);
      this.Controls.Add(this.cCancel);
      this.Controls.Add(this.cPctimeSet);
      this.Controls.Add(this.cCustomSet);
      this.Controls.Add(this.cCustomTime);
      this.Controls.Add(this.cCustomDate);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Icon = (Icon)resources.GetObject("$this.Icon");
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgSetDatetime";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Zeit Stellen für Kasse x.x.x.x";
      this.Shown += new EventHandler(this.DlgSetDatetime_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
