/*
 * Converts fixed 10-byte password fields to and from strings by passing them to three native
 * converters in CryptData.dll. Each converter takes the byte count and the buffer, and its result
 * is read back from that same buffer. System passwords sit at an offset inside a larger record,
 * the Obrotro variant is a standalone 10-byte array, and report passwords arrive as 20 hex digits.
 * ReportsGranted applies the report variant to the stored setting to decide whether a
 * PasswordCheckInput prompt is needed. The message and dialog helpers switch to the owner form's
 * UI thread before showing anything, and they log the result.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Globalization;

using Cis.Configuration;
using Cis.Cmd;

namespace ObneDex
{
  public static class PasswordManager
  {
    #region [Methods]

    [DllImport("CryptData.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    internal static extern void IfxInkfilePasswordConverter(int nbytes, byte[] bytes);

    [DllImport("CryptData.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    internal static extern void IfxSystemPasswordConverter(int nbytes, byte[] bytes);

    [DllImport("CryptData.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    internal static extern void IfxReportPasswordConverter(int nbytes, byte[] bytes);

    public static String GetSystemPassword( byte[] bytes, int index )
    {
      byte[] password = new byte[10];
      // Exactly 10 bytes are copied from index, so only the copy goes to the converter; if index
      // plus 10 runs past the array, this throws.
      Array.Copy( bytes, index, password, 0, 10 );
      IfxSystemPasswordConverter( password.Length, password );
      // Trailing NUL padding is removed, so a password shorter than 10 bytes comes back without
      // the zero bytes.
      return Encoding.ASCII.GetString( password ).TrimEnd( new char[] { '\0' } );
    }

    public static void SetSystemPassword( byte[] bytes, int index, String strPassword )
    {
      byte[] password = new byte[10];
      Array.Clear( password, 0, 10 );
      // A password longer than 10 ASCII bytes throws here. Shorter ones are zero-padded; for
      // example, "abc" fills 3 bytes and leaves 7 zeros.
      Encoding.ASCII.GetBytes( strPassword ).CopyTo( password, 0 );
      IfxSystemPasswordConverter( password.Length, password );
      // The converted 10 bytes are written back at the same offset that GetSystemPassword reads
      // from.
      Array.Copy( password, 0, bytes, index, password.Length );
    }


    /// <summary>
    /// Hash für das Passwort holen
    /// </summary>
    /// <param name="password"></param>
    /// <returns></returns>
    public static String GetObrotroPassword( byte[] password )
    {
      int i = 0;
      for ( int n = 0; n < password.Length; n++ )
      {
        // The bytes are summed only to detect an all-zero field, which returns an empty string
        // without calling the converter.
        i += password[n];
      }
      if ( i == 0 ) return String.Empty;
      // The caller's array itself is passed, not a copy, so the argument holds the converted bytes
      // afterwards.
      IfxInkfilePasswordConverter( password.Length, password );
      return Encoding.ASCII.GetString( password ).TrimEnd( new char[] { '\0' } );
    }
    /// <summary>
    /// Passwort hashen
    /// </summary>
    /// <param name="strPassword"></param>
    /// <returns></returns>
    public static byte[] SetObrotroPassword( String strPassword )
    {
      byte[] cleanPassword          = Encoding.ASCII.GetBytes( strPassword );
      byte[] clearPasswordFilled    = new byte[10];
      Array.Clear( clearPasswordFilled, 0, 10 );
      // An input of more than 10 characters throws here, because the copy length is the input
      // length.
      Array.Copy( cleanPassword, clearPasswordFilled, cleanPassword.Length );
      IfxInkfilePasswordConverter( clearPasswordFilled.Length, clearPasswordFilled );
      return clearPasswordFilled;
    }

    /// <summary>
    /// Passwort hashen
    /// </summary>
    /// <param name="strPassword"></param>
    /// <returns></returns>
    public static String GetReportPassword( String strPassword )
    {
      if ( strPassword == null ) return String.Empty;
      try
      {
        byte[] password = new byte[10];
        for ( int i = 0; i < 10; i++ )
        {
          // Substring is zero based
          String number = strPassword.Substring( i * 2, 2 );
          // Each pair of hex digits becomes one byte; for example, "0A" gives 10. A setting
          // shorter than 20 characters, or a pair that is not hex, throws, and the method then
          // returns an empty string.
          password[i] = Byte.Parse( number, System.Globalization.NumberStyles.AllowHexSpecifier );
        }
        IfxReportPasswordConverter( password.Length, password );
        return Encoding.ASCII.GetString( password ).TrimEnd( new char[] { '\0' } );
      }
      catch ( Exception )
      {

      }
      return String.Empty;
    }

    /// <summary>
    /// zeigt Passwortdialog zur Nutzung des Reportmenüs
    /// </summary>
    /// <returns></returns>
    public static bool ReportsGranted()
    {
      // A null, malformed or too-short setting also converts to an empty string and so also grants
      // access.
      String strPassword = GetReportPassword( World.Settings.ReportsPassword );
      // ohne Eingabe wurde kein Password festgelegt
      if ( strPassword.Length == 0 ) return true;

      using ( PasswordCheckInput pwInput = new PasswordCheckInput() )
      {
        if ( DialogResult.OK == pwInput.ShowDialog() )
        {
          // Access needs both OK and an exact, case-sensitive match; Cancel or a mismatch falls
          // through to false.
          if ( pwInput.cCurrent.Text == strPassword ) return true;
        }
      }
      return false;
    }

    private delegate DialogResult ShowSafeMessageBoxCallback( Form owner, String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon );

    public static DialogResult ShowSafeInfoMessageBox( Form owner, String text )
    {
      return ShowSafeMessageBox( owner, text,
        String.Format( "{0} {1}", Globals.ProductName, Globals.ProductVersion ),
      MessageBoxButtons.OK, MessageBoxIcon.Information );
    }

    public static DialogResult ShowSafeQuestionMessageBox( Form owner, String text )
    {
      return ShowSafeMessageBox( owner, text,
        String.Format( "{0} {1}", Globals.ProductName, Globals.ProductVersion ),
      MessageBoxButtons.YesNo, MessageBoxIcon.Question );
    }

    public static DialogResult ShowSafeErrorMessageBox( Form owner, String text )
    {
      return ShowSafeMessageBox( owner, text,
        String.Format( "{0} {1}", Globals.ProductName, Globals.ProductVersion ),
      MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
    }

    private static System.Windows.Forms.DialogResult ShowSafeMessageBox( Form owner, String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon )
    {
      // From another thread, the call re-enters this same method through Invoke on the owner's
      // thread. There InvokeRequired is false and the box is shown. A null owner shows the box on
      // the calling thread.
      if ( owner != null && owner.InvokeRequired )
      {
        ShowSafeMessageBoxCallback method = new ShowSafeMessageBoxCallback( ShowSafeMessageBox );
        return (DialogResult)owner.Invoke( method, new object[] { owner, text, caption, buttons, icon } );
      }
      DialogResult res = System.Windows.Forms.MessageBox.Show(
        owner, text, caption, buttons, icon );
      // The chosen button is logged together with the message text.
      Cis.Log.Trace( res, text );
      return res;
    }

    private delegate DialogResult ShowSafeDialogBoxCallback( Form owner, Form dialogBox );

    public static DialogResult ShowSafeDialogBox( Form owner, Form dialogBox )
    {
      // Switches threads the same way as ShowSafeMessageBox; the dialog is shown modally and is
      // not disposed here.
      if ( owner != null && owner.InvokeRequired )
      {
        ShowSafeDialogBoxCallback method = new ShowSafeDialogBoxCallback( ShowSafeDialogBox );
        return (DialogResult)owner.Invoke( method, new object[] { owner, dialogBox } );
      }
      DialogResult res = dialogBox.ShowDialog( owner );
      Cis.Log.Trace( res );
      return res;
    }

    #endregion [Methods]
  }
}
