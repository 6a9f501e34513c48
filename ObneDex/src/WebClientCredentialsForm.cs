/*
 * Shows a modal login dialog prefilled with the user name the web client already holds, while the
 * password box starts empty and masks its input. Only OK writes both boxes back to the client;
 * Cancel closes the dialog and leaves the stored credential untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObneDex
{
  /// <summary>
  /// Asks for the register's user and password after it refused access (HTTP 401). OK hands them to
  /// the web client, which then retries.
  /// </summary>
  public class WebClientCredentialsForm : Form
  {
    private readonly WksWebClient _client;
    internal readonly TextBox cUser = new TextBox();
    internal readonly TextBox cPassword = new TextBox();

    public WebClientCredentialsForm(WksWebClient client)
    {
      _client = client;
      // Only the user name is copied from the stored credential, so the password must always be
      // typed again.
      WorkstationCredential credential = client.GetWksCredential();

      Text = "Anmeldung an der Kasse";
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      ClientSize = new Size(320, 120);

      Label userLabel = new Label { Text = "Benutzer:", Location = new Point(12, 15), AutoSize = true };
      cUser.Bounds = new Rectangle(100, 12, 205, 20);
      cUser.Text = credential.User;
      Label passwordLabel = new Label { Text = "Passwort:", Location = new Point(12, 45), AutoSize = true };
      cPassword.Bounds = new Rectangle(100, 42, 205, 20);
      cPassword.UseSystemPasswordChar = true;

      // OK has no DialogResult of its own, so both Enter and a click go through OkButton_Click.
      Button okButton = new Button { Text = "OK", Bounds = new Rectangle(149, 82, 75, 25) };
      okButton.Click += OkButton_Click;
      Button cancelButton = new Button { Text = "Abbrechen", Bounds = new Rectangle(230, 82, 75, 25), DialogResult = DialogResult.Cancel };

      Controls.AddRange(new Control[] { userLabel, cUser, passwordLabel, cPassword, okButton, cancelButton });
      AcceptButton = okButton;
      CancelButton = cancelButton;
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
      _client.SetWksCredential(cUser.Text, cPassword.Text);
      // This is set only after the client has the new values, so a caller that sees OK already
      // finds them stored.
      DialogResult = DialogResult.OK;
    }
  }
}
