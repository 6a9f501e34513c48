using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ObneDex
{
  public partial class SplashScreen : Form
  {
    #region Constructor

    /// <summary>
    /// The default constructor
    /// </summary>
    public SplashScreen()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Constructor to start the SplashScreen
    /// with a destinct Language
    /// </summary>
    /// <param name="language"></param>
    public SplashScreen(string language)
    {
      // The UI culture must be set before InitializeComponent so ComponentResourceManager loads
      // that language's resources. It changes the culture of the whole calling thread.
      System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
      this.InitializeComponent();
      // These two lines are then overwritten with fixed German text, whatever the resources
      // supplied.
      this.labelDecriptionLine1.Text = "Software zur Auswertung von ";
      this.labelDecriptionLine2.Text = "Fiskaldaten der Kassenmodelle";
    }
    #endregion

    #region Public interface

    #region Private Methods

    /// <summary>
    /// Invoke blocks the calling thread until the UI thread has read the label. Before the window
    /// handle exists, InvokeRequired is false and the label is read directly.
    /// </summary>
    private string GetStatusMessage()
    {
      // For thread safety...
      if (this.InvokeRequired)
      {
        // Create a callback to get the current value of the message
        GetStatusMessageCallback getStatusMessageCallback =
          new GetStatusMessageCallback(this.GetStatusMessage);
        // Use the callback...
        return (string)this.Invoke(getStatusMessageCallback);
      }
      else
      {
        // Either return the current message (thread safe)
        return this.statusLabel.Text;
      }
    }

    /// <summary>
    /// Invoke blocks the calling thread until the UI thread has set the label.
    /// </summary>
    private void SetStatusMessage(string value)
    {
      // For thread safety...
      if (this.InvokeRequired)
      {
        // Create a callback to invoke this method from the main thread
        SetStatusMessageCallback setStatusMessageCallback =
          new SetStatusMessageCallback(this.SetStatusMessage);
        // Then use the callback...
        this.Invoke(setStatusMessageCallback, new object[] { value });
      }
      else
      {
        // or just update the value directly
        this.statusLabel.Text = value;
      }
    }

    #endregion

    #region Delegates

    private delegate string GetStatusMessageCallback();
    private delegate void SetStatusMessageCallback(string value);

    #endregion

    #region Properties

    /// <summary>
    /// Can be read or set from a worker thread; both accessors go through the UI thread.
    /// </summary>
    public string StatusMessage
    {
      get
      {
        return this.GetStatusMessage();
      }
      set
      {
        this.SetStatusMessage(value);
      }
    }
    #endregion

    #endregion
    private void SplashScreen_Load(object sender, EventArgs e)
    {
      this.applicationTitleLabel.Text = AssemblyAttributes.Product;
      this.versionLabel.Text = string.Format("Version {0}.{1}.{2}", AssemblyAttributes.Version.Major, AssemblyAttributes.Version.Minor, AssemblyAttributes.Version.Build);
      this.copyrightLabel.Text = AssemblyAttributes.Copyright;
      this.StatusMessage = String.Empty;
    }
  }
}
