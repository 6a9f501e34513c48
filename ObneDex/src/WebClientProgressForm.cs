/*
 * Runs one WebClient transfer on a BackgroundWorker while a modal progress dialog is shown. Each
 * transfer method sets the caption, clears Result and Error, starts the worker with an array of
 * operation name, absolute Uri and payload, and then blocks in ShowDialog.
 * Worker_RunWorkerCompleted stores the outcome and closes the form, after which the method returns
 * Result. Only one transfer can run at a time: calling again while the worker is busy makes
 * RunWorkerAsync throw.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ObneDex
{
  public class WebClientProgressForm : Form
  {
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Label progressLabel;
    private Button cancelButton;

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebClientProgressForm));
      this.progressBar = new System.Windows.Forms.ProgressBar();
      this.progressLabel = new System.Windows.Forms.Label();
      this.cancelButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // progressBar
      // 
      resources.ApplyResources(this.progressBar, "progressBar");
      this.progressBar.Name = "progressBar";
      this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      // 
      // progressLabel
      // 
      resources.ApplyResources(this.progressLabel, "progressLabel");
      this.progressLabel.Name = "progressLabel";
      // 
      // cancelButton
      // 
      this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.cancelButton, "cancelButton");
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.UseVisualStyleBackColor = true;
      // 
      // WebClientProgressForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.cancelButton;
      this.Controls.Add(this.cancelButton);
      this.Controls.Add(this.progressLabel);
      this.Controls.Add(this.progressBar);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "WebClientProgressForm";
      this.ShowInTaskbar = false;
      this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    private BackgroundWorker _worker = new BackgroundWorker();
    private WebClient _webClient = null;
    
    /// <summary>
    /// Set only by Worker_RunWorkerCompleted. A null return means the transfer failed or was
    /// cancelled; when Error is set, it holds the reason.
    /// </summary>
    public byte[] Result = null;
    public Exception Error = null;

    public WebClientProgressForm(WebClient webClient)
    {
      InitializeComponent();
      // The product name followed by major and minor version, e.g. version 2.5.x gives the name
      // followed by 2.5.
      this.Text = string.Format("{0} {1}.{2}", AssemblyAttributes.Product, AssemblyAttributes.Version.Major, AssemblyAttributes.Version.Minor);

      _webClient = webClient;
      _worker.WorkerReportsProgress = true;
      _worker.WorkerSupportsCancellation = true;
      _worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
      _worker.ProgressChanged += new ProgressChangedEventHandler(Worker_ProgressChanged);
      _worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
    }

    protected override void Dispose(bool disposing)
    {
      _worker.DoWork -= new DoWorkEventHandler(Worker_DoWork);
      _worker.ProgressChanged -= new ProgressChangedEventHandler(Worker_ProgressChanged);
      _worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);

      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    public byte[] DownloadData(string uri, string desc)
    {
      progressLabel.Text = desc;

      Result = null;
      Error = null;
      // The address is a plain concatenation of BaseAddress and uri with no separator added, and
      // new Uri throws here if the result is not absolute.
      _worker.RunWorkerAsync(new object[] {"DownloadData", new Uri(_webClient.BaseAddress + uri)});
      ShowDialog();

      return Result;
    }

    public byte[] UploadData(string uri, byte[] data, string desc)
    {
      progressLabel.Text = desc;

      Result = null;
      Error = null;
      _worker.RunWorkerAsync(new object[] {"UploadData", new Uri(_webClient.BaseAddress + uri), data});
      ShowDialog();

      return Result;
    }

    public string UploadString(string uri, string data, string desc)
    {
      progressLabel.Text = desc;

      Result = null;
      Error = null;
      _worker.RunWorkerAsync(new object[] {"UploadString", new Uri(_webClient.BaseAddress + uri), data});
      ShowDialog();

      // Worker_DoWork turned the reply into bytes with Encoding.Default, so decoding with the same
      // encoding gives back the reply text.
      return (Result != null) ? Encoding.Default.GetString(Result) : null;
    }

    public byte[] UploadFile(string uri, string fileName, string desc)
    {
      progressLabel.Text = desc;

      Result = null;
      Error = null;
      _worker.RunWorkerAsync(new object[] {"UploadFile", new Uri(_webClient.BaseAddress + uri), fileName});
      ShowDialog();

      return Result;
    }

    protected override void OnClosed(EventArgs e)
    {
      // Runs on every close, whether after completion or through Cancel, and requests cancellation
      // from both the worker and the client.
      _worker.CancelAsync();
      _webClient.CancelAsync();

      base.OnClosed(e);
    }

    [System.Diagnostics.DebuggerStepThrough]
    private void Worker_DoWork(object sender, DoWorkEventArgs e)
    {
      // Any exception escapes to the BackgroundWorker, which passes it on as e.Error; a
      // WebException that has an inner exception is replaced by that inner one, so Error holds the
      // underlying cause.
      try
      {
        object[] args = e.Argument as object[];
        Uri uri;

        // The tag is compared with each operation name in turn; all uploads use POST, and every
        // result is stored as a byte array.
        if (args[0].Equals("DownloadData"))
        {
          uri = (Uri) args[1];
          e.Result = _webClient.DownloadData((Uri) args[1]);
        }

        if (args[0].Equals("UploadData"))
        {
          uri = (Uri) args[1];
          e.Result = _webClient.UploadData((Uri) args[1], "POST", (byte[]) args[2]);
        }

        if (args[0].Equals("UploadString"))
        {
          uri = (Uri) args[1];
          e.Result = Encoding.Default.GetBytes(_webClient.UploadString((Uri) args[1], "POST", (string) args[2]));
        }

        if (args[0].Equals("UploadFile"))
        {
          uri = (Uri) args[1];
          e.Result = _webClient.UploadFile((Uri) args[1], "POST", (string) args[2]);
        }
      }
      catch (Exception ex)
      {
        ///
        /// Hack fuer unituitive WebException.InnerException-Eigenschaft
        /// bei fehlender Internetverbindung
        /// 

        if (ex is WebException && ex.InnerException != null)
          throw ex.InnerException;
        else
          throw;
      }
    }

    private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      progressBar.Value = e.ProgressPercentage;
    }

    private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      Error = e.Error;
      // Reading e.Result when e.Error is set would throw, so Result is read only on success.
      Result = (Error == null) ? (byte[])e.Result : null;
      // Closing ends the ShowDialog call inside the transfer method, which then returns Result.
      Close();
    }
  }
}
