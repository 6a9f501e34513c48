/*
 * Status-bar labels. StatusLogin shows user@machine on a transparent background when it has no
 * scheduler info, and otherwise shows the info text on red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObneDex
{
  public class StatusInfo : ToolStripStatusLabel
  {
    #region Constructors

    public StatusInfo() : base() { }

    #endregion Constructors
  }

  public class StatusLogin : ToolStripStatusLabel
  {
    #region Methods
    /// <summary>
    /// Passing null resets the label to the login display.
    /// </summary>
    public void UpdateSchedulerInfo(string info)
    {
      if (info == null)
      {
        this.BackColor = System.Drawing.Color.Transparent;
        Text = string.Format("{0}@{1}", Environment.UserName, Environment.MachineName);
      }
      else
      {
        this.BackColor = System.Drawing.Color.Red;
        Text = info;
      }
    }
    #endregion Methods
  }
}
