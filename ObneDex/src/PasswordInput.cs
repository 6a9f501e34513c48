using System.Drawing;
using System.Windows.Forms;

namespace ObneDex
{
  /// <summary>
  /// Asks for a new password; an empty one removes it. The caller sets the title.
  /// </summary>
  public class PasswordInput : Form
  {
    private readonly TextBox cPassword = new TextBox();

    public PasswordInput()
    {
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      ClientSize = new Size(320, 90);

      Label label = new Label { Text = "Passwort:", Location = new Point(12, 15), AutoSize = true };
      cPassword.Bounds = new Rectangle(90, 12, 218, 20);
      cPassword.UseSystemPasswordChar = true;
      // The password is stored in a 10-byte buffer (FileReportPassword).
      cPassword.MaxLength = 10;
      Button okButton = new Button { Text = "OK", Bounds = new Rectangle(146, 55, 75, 23), DialogResult = DialogResult.OK };
      Button cancelButton = new Button { Text = "Abbrechen", Bounds = new Rectangle(233, 55, 75, 23), DialogResult = DialogResult.Cancel };
      Controls.AddRange(new Control[] { label, cPassword, okButton, cancelButton });
      AcceptButton = okButton;
      CancelButton = cancelButton;
    }

    public string Password
    {
      get { return cPassword.Text; }
      set { cPassword.Text = value ?? string.Empty; }
    }
  }
}
