/*
 * Shows a message in a read-only, scrollable box and closes with Retry or Cancel as its dialog
 * result; the caller decides what each means.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ObneDex
{
  /// <summary>
  /// Shows why the register could not be reached; the user retries or cancels.
  /// </summary>
  public class WebClientMessageForm : Form
  {
    public WebClientMessageForm(string message)
    {
      Text = AssemblyAttributes.Product;
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      ClientSize = new Size(420, 160);

      // Multiline with a vertical scroll bar, so a long message stays readable inside the fixed
      // 100-pixel height.
      TextBox messageBox = new TextBox
      {
        Text = message,
        Multiline = true,
        ReadOnly = true,
        ScrollBars = ScrollBars.Vertical,
        Bounds = new Rectangle(12, 12, 396, 100),
      };
      Button retryButton = new Button { Text = "Wiederholen", Bounds = new Rectangle(236, 124, 85, 25), DialogResult = DialogResult.Retry };
      Button cancelButton = new Button { Text = "Abbrechen", Bounds = new Rectangle(327, 124, 81, 25), DialogResult = DialogResult.Cancel };

      Controls.AddRange(new Control[] { messageBox, retryButton, cancelButton });
      // Enter chooses Retry and Escape chooses Cancel, each closing the dialog through its
      // button's DialogResult without any handler.
      AcceptButton = retryButton;
      CancelButton = cancelButton;
    }
  }
}
