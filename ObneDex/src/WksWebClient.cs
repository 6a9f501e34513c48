/*
 * Talks to a workstation's HTTP command interface: each command posts a small text or binary body
 * to a relative /xfer.cmd?… path on one shared WebClient, whose base address and Basic
 * authorization come from the matching stored credential. All requests go through UploadString or
 * UploadData, which run the retry loop, take localized progress and error texts per CommandType
 * from OnCmdGetMessages, and accept or reject text replies through OnCmdIsValidResponse. Status
 * replies are parsed into name/number dictionaries and rendered as label/value rows and flag
 * texts. RunFiscalBackup chains the list and file commands to mirror the device's USB files
 * locally, resuming an interrupted download through a marker file.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;

using System.Net;

namespace ObneDex {

  /// <summary>
  /// Wraps one WebClient for a single workstation address; dispose it to release that client. Calls
  /// are meant to run one after another, because _retries, _errorMessage, _currentFile and the
  /// client's response headers all describe only the latest request.
  /// </summary>
  public class WksWebClient : IDisposable {

    /// <summary>
    /// Software build numbers to compare with GetSoftVersion; within this class SoftVer2416 and
    /// SoftVer3553 choose request formats and the lock check in ValidateConnectionAndIsWithLock,
    /// and callers pass one as the minimum build there.
    /// </summary>
    public const Int32 SoftVer2416 = 2416;
    public const Int32 SoftVer2981 = 2981;
    public const Int32 SoftVer3000 = 3000;
    public const Int32 SoftVer3174 = 3174;
    public const Int32 SoftVer3553 = 3553;
    public const Int32 SoftVer4164 = 4164;
    public const Int32 SoftVer5420 = 5420;
    public const Int32 SoftVer5481 = 5481;
    public const Int32 SoftVer5510 = 5510;
    public const Int32 SoftVer5630 = 5630;

    /// <summary>
    /// _throwExceptions, _showProgress, _showErrors and _retryCount are the defaults that the
    /// parameterless command methods hand to UploadString and UploadData; overloads that take
    /// explicit flags ignore them.
    /// </summary>
    private bool _throwExceptions = true;
    private bool _showProgress = true;
    private bool _showErrors = true;
    /// <summary>
    /// Attempt counter of the latest request: UploadString and UploadData reset it to -1 and raise
    /// it before every attempt, so it ends as the number of repeats after the first try, 0 when the
    /// first try decided the outcome.
    /// </summary>
    private Int32 _retries = 0;
    private Int32 _retryCount = 0;
    /// <summary>
    /// Detail text of the latest failed request, cleared at the start of each request; GetDatetime,
    /// RunFiscalBackup and ValidateConnectionAndIsWithLock throw it when a call comes back null.
    /// </summary>
    private String _errorMessage = null;
    /// <summary>
    /// Normalized workstation address from BuildURI; its Host and Port select the credential, and
    /// its Host is formatted into every progress and error text.
    /// </summary>
    private UriBuilder _wksUri = null;
    private WebClient _webClient = null;
    /// <summary>
    /// Credential list from World.Settings, read once at construction; FindWksCredential searches
    /// it, and SetWksCredential does not add new entries to it.
    /// </summary>
    private List<WorkstationCredential> _wksCredentials = null;


    /// <summary>
    /// Defaults for the shorter constructors: progress and error dialogs shown, no automatic
    /// retries.
    /// </summary>
    public WksWebClient(String wksUri, bool throwExceptions) {
      this.Initialize(wksUri, throwExceptions, true, true, 0);
    }

    public WksWebClient(String wksUri, bool throwExceptions, bool showProgress) {
      this.Initialize(wksUri, throwExceptions, showProgress, true, 0);
    }

    public WksWebClient(String wksUri, bool throwExceptions, bool showProgress, bool showErrors) {
      this.Initialize(wksUri, throwExceptions, showProgress, showErrors, 0);
    }

    /// <summary>
    /// retryCount only matters when showErrors is false; then a failed request is repeated until
    /// _retries reaches it.
    /// </summary>
    public WksWebClient(String wksUri, bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount) {
      this.Initialize(wksUri, throwExceptions, showProgress, showErrors, retryCount);
    }

    /// <summary>
    /// Order matters: _wksUri must be set before GetWksCredential runs, because the credential
    /// lookup compares stored addresses against its host and port.
    /// </summary>
    private void Initialize(String wksUri, bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount) {
      this._wksUri = this.BuildURI(wksUri);
      this._webClient = new WebClient();
      // Only the http scheme and the authority (host and port) are kept, so relative command paths
      // such as /xfer.cmd?status resolve against it; any path or other scheme in the given address
      // is dropped here.
      this._webClient.BaseAddress = String.Format(@"http://{0}", this._wksUri.Uri.Authority);
      this._wksCredentials = World.Settings.WorkstationCredentials;
      this._throwExceptions = throwExceptions;
      this._showProgress = showProgress;
      this._showErrors = showErrors;
      this._retryCount = retryCount;
      WorkstationCredential cred = this.GetWksCredential();
      // HTTP Basic scheme: base64 of the ASCII bytes of "user:password", sent as a header
      // alongside the NetworkCredential set below.
      String authInfo = String.Format(@"Basic {0}", Convert.ToBase64String(Encoding.ASCII.GetBytes(String.Format("{0}:{1}", cred.User, cred.Password))));
      this._webClient.Headers.Add(HttpRequestHeader.Authorization, authInfo);

      this._webClient.Credentials = new NetworkCredential(cred.User, cred.Password);
    }

    private UriBuilder BuildURI(String wksUri) {
      String uriString = wksUri.Replace(" ", String.Empty);
      if (!wksUri.StartsWith("http://") && !wksUri.StartsWith("https://")) {
        uriString = "http://" + wksUri;
      }
      return new UriBuilder(uriString);
    }

    public List<WorkstationCredential> WksCredentials {
      get { return this._wksCredentials; }
    }

    /// <summary>
    /// Fallback when no stored entry matches: only Address is set, to the host without port.
    /// </summary>
    private WorkstationCredential CreateDefaultWksCredential() {
      return new WorkstationCredential { Address = this._wksUri.Host };
    }

    /// <summary>
    /// Scans the stored credentials whose non-null Address resolves to the target's host and port.
    /// The first match wins unless a later match sits at ItemsActualIndex; e.g. matches at 1 and 3
    /// with ItemsActualIndex 3 give entry 3, with ItemsActualIndex 5 give entry 1. Returns null
    /// when nothing matches.
    /// </summary>
    private WorkstationCredential FindWksCredential() {
      Int32 itemsActIdx = World.Settings.ModSettingsPresenter.ItemsActualIndex;
      Int32 fndWksCredIdx = -1;

      for (Int32 wksCredIdx = 0; wksCredIdx < this._wksCredentials.Count; wksCredIdx++) {
        if (this._wksCredentials[wksCredIdx].Address != null) {
          UriBuilder tmpUri = this.BuildURI(this._wksCredentials[wksCredIdx].Address);
          if (this._wksUri.Host.Equals(tmpUri.Host) && this._wksUri.Port == tmpUri.Port) {
            if (fndWksCredIdx == -1 || itemsActIdx == wksCredIdx) fndWksCredIdx = wksCredIdx;
          }
        }
      }
      return (fndWksCredIdx >= 0 && fndWksCredIdx < this._wksCredentials.Count) ? this._wksCredentials[fndWksCredIdx] : null;
    }

    /// <summary>
    /// Never returns null: falls back to CreateDefaultWksCredential when the lookup finds nothing.
    /// </summary>
    public WorkstationCredential GetWksCredential() {
      WorkstationCredential cred = this.FindWksCredential();
      if (cred == null) {
        cred = CreateDefaultWksCredential();
      }
      return cred;
    }

    /// <summary>
    /// Updates the matching stored entry in place, or creates a detached one, stores the address as
    /// host:port and rebuilds both auth settings on the shared client, so the next request, such as
    /// a retry inside UploadString or UploadData, uses the new login. A newly created entry is only
    /// returned, not put into the list.
    /// </summary>
    public WorkstationCredential SetWksCredential(String user, String password) {
      WorkstationCredential cred = this.FindWksCredential();
      if (cred == null) cred = new WorkstationCredential();

      cred.Address = this._wksUri.Host + ":" + this._wksUri.Port;
      cred.User = user;
      cred.Password = password;

      String authInfo = String.Format(@"Basic {0}", Convert.ToBase64String(Encoding.ASCII.GetBytes(String.Format("{0}:{1}", cred.User, cred.Password))));

      // Removed first because Headers.Add on an existing name appends another value instead of
      // replacing it.
      this._webClient.Headers.Remove(HttpRequestHeader.Authorization);
      this._webClient.Headers.Add(HttpRequestHeader.Authorization, authInfo);

      this._webClient.Credentials = new NetworkCredential(cred.User, cred.Password);
      return cred;
    }

    /// <summary>
    /// Releases only the WebClient; requests after this cannot use it.
    /// </summary>
    public void Dispose() {
      this._webClient.Dispose();
    }

    public bool ThrowExceptions {
      get { return _throwExceptions; }
      set { _throwExceptions = value; }
    }

    public bool ShowProgress {
      get { return _showProgress; }
      set { _showProgress = value; }
    }

    public bool ShowErrors {
      get { return _showErrors; }
      set { _showErrors = value; }
    }

    public int RetryCount {
      get { return _retryCount; }
      set { _retryCount = value; }
    }

    public int Retries {
      get { return _retries; }
    }

    public string ErrorMessage {
      get { return _errorMessage; }
    }

    public WebClient WebClient {
      get { return this._webClient; }
    }

    // Command
    private enum CommandType {
      /// <summary>
      /// Selects the message set in OnCmdGetMessages and the reply check in OnCmdIsValidResponse;
      /// the numbers themselves are never sent to the workstation.
      /// </summary>
      GetVersions = 0,
      SetLock = 1,
      GetStatus = 2,
      SetUnlock = 3,
      GetJournalData = 4,
      SetReportsCashUp =5,
      SetReportsDelete = 6,
      GetReportData = 7,
      SetReportData = 8,
      GetDataBackup = 9,
      SetDataUpdate = 10,
      SetSoftUpdate = 11,
      GetDatetime = 12,
      SetDatetime = 13,
      AssignKey = 14,
      SaveLog = 15,
      ResetAllData = 16,
      /// <summary>
      /// Usb has no case in either switch, so its texts stay empty and every reply passes the
      /// check.
      /// </summary>
      Usb = 17,
      FiscalFileList = 18,
      FiscalFile = 19,

    }

    /// <summary>
    /// File name that RunFiscalBackup sets before each GetFiscalFileData, so the FiscalFile texts
    /// built in OnCmdGetMessages can name it; empty outside that loop.
    /// </summary>
    private string _currentFile = string.Empty;

    /// <summary>
    /// Posts cmdParams to cmdUri and loops while the outcome is Retry. A non-text reply (by
    /// Content-Type) is returned unchanged without validation; a text reply is only a verdict,
    /// checked when checkResponse is set, and on success an empty array replaces its bytes. On
    /// final failure _errorMessage gets the detail and the method returns null or throws.
    /// </summary>
    private byte[] UploadData(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount, bool checkResponse, CommandType cmdType, string cmdUri, byte[] cmdParams) {
      byte[] result = null;
      String internalErrorMessage = null;
      bool cmdAccessDenied = false;

      this._errorMessage = null;
      // Starts at -1 so the first pass raises it to 0 and the counter reports repeats only.
      this._retries = -1;

      String cmdProgressMessage = String.Empty;
      String cmdErrorResponse = String.Empty;
      String cmdErrorNotReachable = String.Empty;
      String cmdErrorCanceled = String.Empty;
      this.OnCmdGetMessages(cmdType, ref cmdProgressMessage, ref cmdErrorResponse, ref cmdErrorNotReachable, ref cmdErrorCanceled);

      // Retry here just enters the loop; any value other than Retry after a pass ends it, and only
      // OK counts as success.
      DialogResult dialogResult = System.Windows.Forms.DialogResult.Retry;
      while (dialogResult == System.Windows.Forms.DialogResult.Retry) {
        this._retries++;

        // Reset per attempt so an error text or 401 flag from an earlier attempt cannot carry over
        // into this one.
        internalErrorMessage = null;
        cmdAccessDenied = false;

        if (showProgress) {
          // The progress form runs the transfer and reports failure through Error instead of
          // throwing; a null result without Error is handled below as a cancel.
          WebClientProgressForm progressForm = new WebClientProgressForm(this._webClient);
          result = progressForm.UploadData(cmdUri, cmdParams, cmdProgressMessage);
          if (progressForm.Error != null) internalErrorMessage = progressForm.Error.Message;
        } else {
          try {
            // Synchronous POST; any exception, including the WebException for an HTTP error
            // status, becomes the attempt's error text.
            result = this._webClient.UploadData(cmdUri, @"POST", cmdParams);
          } catch (Exception ex) {
            internalErrorMessage = ex.Message;
          }
        }

        if (internalErrorMessage == null) {
          if (result == null) {
            // No error but no data means the transfer was stopped: the loop ends, and since no
            // error text exists the cancel text becomes _errorMessage.
            dialogResult = System.Windows.Forms.DialogResult.Cancel;
          } else {
            // Read right after the call, because the shared client replaces these headers on its
            // next request.
            WebHeaderCollection webHeader = this._webClient.ResponseHeaders;
            // Text replies carry the workstation's status answer; any other content type is taken
            // as payload.
            if (webHeader["content-type"].StartsWith("text")) {
              if (checkResponse) {
                // The bytes are decoded with Encoding.Default before the check; when it fails,
                // internalErrorMessage already holds the reason and gets the response prefix, and
                // the error handling below decides what happens next.
                if (!this.OnCmdIsValidResponse(cmdType, Encoding.Default.GetString(result), out internalErrorMessage)) {
                  internalErrorMessage = String.Format("{0}: {1}", cmdErrorResponse, internalErrorMessage);
                }
                else
                {
                    // A valid text verdict carries no payload, so callers that only test for
                    // non-null still see success, with an empty array.
                    result = new byte[] { };
                    dialogResult = System.Windows.Forms.DialogResult.OK;
                }
              } else {
                  result = new byte[] { };
                  dialogResult = System.Windows.Forms.DialogResult.OK;
              }
            } else {
              // Non-text bodies skip OnCmdIsValidResponse and are returned as received.
              dialogResult = System.Windows.Forms.DialogResult.OK;
            }
          }
        } else {
          // A 401 is recognized by the "(401)" status text inside the exception message.
          cmdAccessDenied = (internalErrorMessage.Contains(@"(401)"));
          internalErrorMessage = String.Format("{0}: {1}", cmdErrorNotReachable, internalErrorMessage);
        }

        // With showErrors a dialog decides; a 401 opens the credentials form, whose OK retries
        // with whatever auth the client now holds. Without showErrors the budget decides:
        // retryCount 2 allows attempts with _retries 0, 1 and 2, three in all, and retryCount 0
        // allows one.
        if (internalErrorMessage != null) {
          if (showErrors) {
            if (cmdAccessDenied) {
              WebClientCredentialsForm credForm = new WebClientCredentialsForm(this);
              dialogResult = (credForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) ? System.Windows.Forms.DialogResult.Retry : System.Windows.Forms.DialogResult.Cancel;
            } else {
              // The message form's own result drives the loop, so its Retry repeats the request
              // and any other result ends it as a failure.
              dialogResult = new WebClientMessageForm(internalErrorMessage).ShowDialog();
              //for debug
              Cis.Log.Trace(internalErrorMessage, dialogResult);
            }
          } else {
            if (retryCount > 0) {
              dialogResult = (this._retries < retryCount) ? System.Windows.Forms.DialogResult.Retry : System.Windows.Forms.DialogResult.Cancel;
            } else {
              dialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
          }
        }
      }

      // Any outcome other than OK is a failure, whether it came from a cancel, a dismissed dialog
      // or an exhausted retry budget.
      if (dialogResult != System.Windows.Forms.DialogResult.OK) {
        // The detailed reason is kept in _errorMessage, while the thrown exception carries only
        // the command's cancel text.
        this._errorMessage = (internalErrorMessage == null) ? cmdErrorCanceled : internalErrorMessage;
        if (throwExceptions) throw new InvalidOperationException(cmdErrorCanceled);
        if (showErrors) {
            //for debug
            Cis.Log.Error(cmdErrorCanceled);
        }
        // Reached only when throwExceptions is false, so callers must test for null.
        return null;
      } else {
        return result;
      }
    }

    /// <summary>
    /// Same retry loop and failure handling as UploadData, but for text: there is no Content-Type
    /// test, and a valid reply is returned as the full response string so callers can parse it.
    /// </summary>
    private string UploadString(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount, bool checkResponse, CommandType cmdType, string cmdUri, string cmdParams) {
      string result = null;
      string internalErrorMessage = null;
      bool cmdAccessDenied = false;

      this._errorMessage = null;
      this._retries = -1;

      string cmdProgressMessage = string.Empty;
      string cmdErrorResponse = string.Empty;
      string cmdErrorNotReachable = string.Empty;
      string cmdErrorCanceled = string.Empty;
      this.OnCmdGetMessages(cmdType, ref cmdProgressMessage, ref cmdErrorResponse, ref cmdErrorNotReachable, ref cmdErrorCanceled);

      DialogResult dialogResult = System.Windows.Forms.DialogResult.Retry;
      while (dialogResult == System.Windows.Forms.DialogResult.Retry) {
        this._retries++;

        internalErrorMessage = null;
        cmdAccessDenied = false;

        if (showProgress) {
          WebClientProgressForm progressForm = new WebClientProgressForm(this._webClient);
          result = progressForm.UploadString(cmdUri, cmdParams, cmdProgressMessage);
          if (progressForm.Error != null) internalErrorMessage = progressForm.Error.Message;
        } else {
          try {
            // Body and reply are converted with the client's Encoding setting.
            result = this._webClient.UploadString(cmdUri, "POST", cmdParams);
          } catch (Exception ex) {
            internalErrorMessage = ex.Message;
          }
        }

        if (internalErrorMessage == null) {
          if (result == null) {
            dialogResult = System.Windows.Forms.DialogResult.Cancel;
          } else {
            // Unlike UploadData the reply is kept when it passes; with checkResponse false any
            // non-null reply counts as success.
            if (checkResponse) {
              if (!this.OnCmdIsValidResponse(cmdType, result, out internalErrorMessage))
                internalErrorMessage = String.Format("{0}: {1}", cmdErrorResponse, internalErrorMessage);
              else
                  dialogResult = System.Windows.Forms.DialogResult.OK;
            } else {
                dialogResult = System.Windows.Forms.DialogResult.OK;
            }
          }
        } else {
          // Same 401 detection as in UploadData.
          cmdAccessDenied = (internalErrorMessage.Contains(@"(401)"));
          internalErrorMessage = String.Format("{0}: {1}", cmdErrorNotReachable, internalErrorMessage);
        }

        if (internalErrorMessage != null) {
          if (showErrors) {
            if (cmdAccessDenied) {
              WebClientCredentialsForm credForm = new WebClientCredentialsForm(this);
              dialogResult = (credForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) ? System.Windows.Forms.DialogResult.Retry : System.Windows.Forms.DialogResult.Cancel;
            } else {
              dialogResult = new WebClientMessageForm(internalErrorMessage).ShowDialog();
              //for debug
              Cis.Log.Trace(internalErrorMessage, dialogResult);
            }
          } else {
            // retryCount counts repeats after the first attempt, so the quiet probes in
            // GetStatus() and SetLock(), which pass 1, make at most two requests.
            if (retryCount > 0) {
              dialogResult = (this._retries < retryCount) ? System.Windows.Forms.DialogResult.Retry : System.Windows.Forms.DialogResult.Cancel;
            } else {
              dialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
          }
        }
      }

      if (dialogResult != System.Windows.Forms.DialogResult.OK) {
        this._errorMessage = (internalErrorMessage == null) ? cmdErrorCanceled : internalErrorMessage;
        if (throwExceptions) throw new InvalidOperationException(cmdErrorCanceled);
        if (showErrors) {
            Cis.Log.Error(cmdErrorCanceled);
        }
        return null;
      } else {
        return result;
      }
    }

    /// <summary>
    /// Fills the four texts for one command: progress, response-error and unreachable texts get the
    /// host formatted in, the cancel text is used as is, except for FiscalFile, where host and
    /// _currentFile go into all four. A CommandType without a case leaves the empty strings the
    /// callers passed in.
    /// </summary>
    private void OnCmdGetMessages(CommandType cmdType, ref string msgProgress, ref string errResponse, ref string errNotReachable, ref string errCanceled) {
      switch (cmdType) {
        case CommandType.GetVersions:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebGetVersionsProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebGetVersionsResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebGetVersionsNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebGetVersionsCanceled;
          break;
        case CommandType.SetLock:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSetLockProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSetLockResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSetLockNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSetLockCanceled;
          break;
        case CommandType.GetStatus:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebGetStatusProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebGetStatusResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebGetStatusNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebGetStatusCanceled;
          break;
        case CommandType.SetUnlock:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSetUnlockProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSetUnlockResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSetUnlockNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSetUnlockCanceled;
          break;
        case CommandType.GetJournalData:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebGetJournalDataProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebGetJournalDataResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebGetJournalDataNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebGetJournalDataCanceled;
          break;
        case CommandType.SetReportsCashUp:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSetReportsCashUpProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSetReportsCashUpResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSetReportsCashUpNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSetReportsCashUpCanceled;
          break;
        case CommandType.SetReportsDelete:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSetReportsDeleteProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSetReportsDeleteResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSetReportsDeleteNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSetReportsDeleteCanceled;
          break;
        case CommandType.GetReportData:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebGetReportDataProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebGetReportDataResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebGetReportDataNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebGetReportDataCanceled;
          break;
        case CommandType.SetReportData:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSetReportDataProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSetReportDataResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSetReportDataNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSetReportDataCanceled;
          break;
        case CommandType.GetDataBackup:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebGetDataBackupProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebGetDataBackupResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebGetDataBackupNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebGetDataBackupCanceled;
          break;
        case CommandType.SetDataUpdate:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSetDataUpdateProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSetDataUpdateResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSetDataUpdateNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSetDataUpdateCanceled;
          break;
        case CommandType.SetSoftUpdate:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSetSoftUpdateProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSetSoftUpdateResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSetSoftUpdateNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSetSoftUpdateCanceled;
          break;
        case CommandType.GetDatetime:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebGetDatetimeProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebGetDatetimeResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebGetDatetimeNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebGetDatetimeCanceled;
          break;
        case CommandType.SetDatetime:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSetDatetimeProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSetDatetimeResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSetDatetimeNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSetDatetimeCanceled;
          break;
        case CommandType.AssignKey:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebAssignKeyProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebAssignKeyResponse, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebAssignKeyNotReachable, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebAssignKeyCanceled;
          break;
        // SaveLog and ResetAllData use their progress text for all four messages.
        case CommandType.SaveLog:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebSaveLogProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebSaveLogProgress, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebSaveLogProgress, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebSaveLogProgress;
          break;
        case CommandType.ResetAllData:
          msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebResetAllDataProgress, this._wksUri.Host);
          errResponse = String.Format(ObneDex.Properties.Resources.strWksWebResetAllDataProgress, this._wksUri.Host);
          errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebResetAllDataProgress, this._wksUri.Host);
          errCanceled = ObneDex.Properties.Resources.strWksWebResetAllDataProgress;
          break;
        case CommandType.FiscalFileList:
        msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebFiscalFileListProgress, _wksUri.Host);
        errResponse = String.Format(ObneDex.Properties.Resources.strWksWebFiscalFileListResponse, _wksUri.Host);
        errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebFiscalFileListNotReachable, _wksUri.Host);
        errCanceled = ObneDex.Properties.Resources.strWksWebFiscalFileListCanceled;
        break;
        case CommandType.FiscalFile:
        // _currentFile must be set before the request starts, because these texts are built once,
        // before the retry loop.
        msgProgress = String.Format(ObneDex.Properties.Resources.strWksWebFiscalFileProgress, _wksUri.Host, _currentFile);
        errResponse = String.Format(ObneDex.Properties.Resources.strWksWebFiscalFileResponse, _wksUri.Host, _currentFile);
        errNotReachable = String.Format(ObneDex.Properties.Resources.strWksWebFiscalFileNotReachable, _wksUri.Host, _currentFile);
        errCanceled = String.Format(ObneDex.Properties.Resources.strWksWebFiscalFileCanceled, _wksUri.Host, _currentFile);
        break;
      }
    }

    /// <summary>
    /// Returns true when a text reply counts as success; otherwise error holds the text to show.
    /// Commands with no check here, such as GetVersions, the two report-list commands and any type
    /// without a case, accept every reply.
    /// </summary>
    private bool OnCmdIsValidResponse(CommandType cmdType, string response, out string error) {
      error = null;
      switch (cmdType) {
        case CommandType.GetVersions:
          break;
        case CommandType.SetLock:
          // A lock or status reply must start with 30 (StatusOk); otherwise the reply is rendered
          // as the full status table through FormatStatusMessages, so the error shows each
          // register's state.
          if (!response.StartsWith(@"30")) error = this.FormatStatusMessages(response);
          break;
        case CommandType.GetStatus:
          if (!response.StartsWith(@"30")) error = this.FormatStatusMessages(response);
          break;
        case CommandType.SetUnlock:
          // Unlock success is reported as 40, UnlockOk.
          if (!response.StartsWith(@"40")) error = this.FormatStatusMessages(response);
          break;
        case CommandType.GetJournalData:
          if (!response.StartsWith(@"11 Jourmon")) error = response;
          break;
        case CommandType.SetReportsCashUp:
          break;
        case CommandType.SetReportsDelete:
          break;
        case CommandType.GetReportData:
          if (!response.StartsWith(@"0 Ok")) error = response;
          break;
        case CommandType.SetReportData:
          if (!response.StartsWith(@"200 OK")) error = response;
          break;
        // Every text reply is an error here; a backup has to arrive with a non-text Content-Type,
        // which UploadData returns without calling this method.
        case CommandType.GetDataBackup:
          error = response;
          break;
        case CommandType.SetDataUpdate:
          if (!response.StartsWith(@"0 Ok")) error = response;
          break;
        case CommandType.SetSoftUpdate:
          if (!response.StartsWith(@"0 Ok")) error = response;
          break;
        case CommandType.GetDatetime:
          // Accepts a reply whose fifth character is '-', as in the yyyy-MM-dd form that
          // GetDatetime parses.
          if (response[4] != '-') error = response;
          break;
        // 108 is success and 104 to 107 map to their status texts; any other reply leaves error
        // null and also passes.
        case CommandType.FiscalFileList:
        if (response.StartsWith("108")) {
        } else if (response.StartsWith("104")) error = ObneDex.Properties.Resources.strWksStatus104; else if (response.StartsWith("105")) error = ObneDex.Properties.Resources.strWksStatus105; else if (response.StartsWith("106")) error = ObneDex.Properties.Resources.strWksStatus106; else if (response.StartsWith("107")) error = ObneDex.Properties.Resources.strWksStatus107;
        break;
        // Same scheme for single files: 113 is success, 109 to 112 map to their status texts.
        case CommandType.FiscalFile:
        if (response.StartsWith("113")) {
        } else if (response.StartsWith("109")) error = ObneDex.Properties.Resources.strWksStatus109; else if (response.StartsWith("110")) error = ObneDex.Properties.Resources.strWksStatus110; else if (response.StartsWith("111")) error = ObneDex.Properties.Resources.strWksStatus111; else if (response.StartsWith("112")) error = ObneDex.Properties.Resources.strWksStatus112;
        break;
      }
      return (error == null);
    }

    // Res
    public Dictionary<String, Int32> ParseVersions(String versions) {
      // Turns a versions reply into name to number: split into lines, each line into
      // space-separated tokens, first token the name, second the number. A non-numeric second
      // token makes the whole line the key with value 0, a lone token gets 0, and repeated names
      // keep the highest number; "software 3000\r\nsoftware 3174" yields software = 3174. Null
      // gives null.
      if (versions == null) return null;
      Dictionary<String, Int32> versionInfo = new Dictionary<String, Int32>();
      String sep = "\r\n";
      // Splits on each of CR and LF with empty entries removed, so CRLF, LF and blank lines all
      // work.
      String[] lines = versions.Split(sep.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
      foreach (String line in lines) {
        sep = " ";
        String[] items = line.Split(sep.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        if (items.Length > 0) {
          String key = items[0];
          Int32 value = 0;
          if (items.Length > 1) {
            if (!Int32.TryParse(items[1], out value)) key = line;
          }
          if (versionInfo.ContainsKey(key)) {
            if (versionInfo[key] < value) versionInfo[key] = value;
          } else {
            versionInfo.Add(key, value);
          }
        }
      }
      return versionInfo;
    }

    // Res
    public String GetVersions(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount) {
      // Reply has no check for this command, so any text passes; a null return means the request
      // failed.
      String cmdUri = @"/xfer.cmd?version";
      String cmdParams = "version 1";

      return this.UploadString(throwExceptions, showProgress, showErrors, retryCount, true, CommandType.GetVersions, cmdUri, cmdParams);
    }

    // Info
    public Dictionary<String, Int32> GetVersions() {
      // Uses the instance defaults; null when the request failed.
      return this.ParseVersions(this.GetVersions(_throwExceptions, _showProgress, _showErrors, _retryCount));
    }

    // Info
    public Int32 GetSoftVersion() {
      // Returns -1 when the request failed and 0 when the reply had no software line, so both
      // compare below every SoftVer constant.
      Dictionary<String, Int32> version = this.GetVersions();
      if (version == null) return -1;
      return (version.ContainsKey(@"software")) ? version[@"software"] : 0;
    }

    // Info
    public Dictionary<String, Int32> ParseStatus(String status) {
      // Parses ';'-separated groups of ','-separated integers. Group 0 fills status, aplanz,
      // oftianz, ofsep, ofaufrech, ofabrech, exabrech and dongle by position; each later group n
      // adds kanr_nn, keschl_nn and kastat_nn. Extra fields are ignored, unparseable ones become
      // 0. "30,2,0,0,0,0,0,1;1,5,4096" gives status 30, aplanz 2, dongle 1, kanr_01 1, keschl_01
      // 5, kastat_01 4096.
      if (status == null) return null;
      Dictionary<String, Int32> statusInfo = new Dictionary<String, Int32>();
      String sep = ";";
      String[] statusItems = status.Split(sep.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
      for (int idx = 0; idx < statusItems.Length; idx++) {
        sep = ",";
        String[] items = statusItems[idx].Split(sep.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        // The group index is part of each later key, so keys never repeat within one reply and Add
        // cannot meet a duplicate.
        if (idx == 0) {
          for (int itemIdx = 0; itemIdx < items.Length; itemIdx++) {
            Int32 value = 0;
            Int32.TryParse(items[itemIdx], out value);
            switch (itemIdx) {
              case 0: statusInfo.Add(@"status", value); break;
              case 1: statusInfo.Add(@"aplanz", value); break;
              case 2: statusInfo.Add(@"oftianz", value); break;
              case 3: statusInfo.Add(@"ofsep", value); break;
              case 4: statusInfo.Add(@"ofaufrech", value); break;
              case 5: statusInfo.Add(@"ofabrech", value); break;
              case 6: statusInfo.Add(@"exabrech", value); break;
              case 7: statusInfo.Add(@"dongle", value); break;
            }
          }
        } else {
          for (int itemIdx = 0; itemIdx < items.Length; itemIdx++) {
            Int32 value = 0;
            Int32.TryParse(items[itemIdx], out value);
            switch (itemIdx) {
              // {0:00} pads to two digits, so group 1 gives kanr_01, the name
              // ValidateConnectionAndIsWithLock looks up.
              case 0: statusInfo.Add(String.Format(@"kanr_{0:00}", idx), value); break;
              case 1: statusInfo.Add(String.Format(@"keschl_{0:00}", idx), value); break;
              case 2: statusInfo.Add(String.Format(@"kastat_{0:00}", idx), value); break;
            }
          }
        }
      }
      return statusInfo;
    }

    // Info
    public GalleMex.DataTypes.bits32<GalleMex.Offset.Impl.Offset_KASSENSTATUS_BITS> ParseStatusKaStat(String kastat) {
      // Empty or unparseable text leaves 0, which has no flag set.
      UInt32 statValue = 0;
      UInt32.TryParse(kastat, out statValue);
      return new GalleMex.DataTypes.bits32<GalleMex.Offset.Impl.Offset_KASSENSTATUS_BITS>(statValue);
    }

    // Info
    public enum WksStatus {
      /// <summary>
      /// Values are the numeric status codes; GetStatusWks, SetLockWks, SetUnlockWks and
      /// UpdateReportParamsStatus cast reply numbers straight to this type. Ok and Error are
      /// aliases of StatusOk and StatusError.
      /// </summary>
      StatusError = -1, StatusUnknown = 0,
      StatusTimeout = 10,
      StatusOk = 30, StatusWarten = 31,
      VerriegelungFehlt = 33, KennzahlErr = 34, KaXZP = 35, KaBsy = 36,
      UnlockOk = 40,
      CashupOk = 50, CashupBercodeErr = 51, CashupMonBercodeErr = 52, CashupSlaveKassenErr = 53,
      ZLlistOk = 60, ZListVonBisErr = 61, ZListBercodeErr = 62, ZListMonBercodeErr = 63, ZListSlaveKassenErr = 64,
      JourmonOk = 70, JourmonErr = 71, JourmonPipeNotEmpty = 72,
      CredentialsOK = 80, CredentialsInvalid = 81,
      KeyActionOK = 90, KeyNotPulled = 91, KeyNotAllowed = 92, KeyActionFailed = 93,
      UsbAlmostFull = 100, UsbFull = 101, UsbNoStick = 102, UsbNotCopied = 103,
      PCCOM_USB_FILE_LIST_ERROR = 104,
      PCCOM_USB_FILE_LIST_LEER = 105,
      PCCOM_USB_FILE_LIST_NICHT_VORHANDEN = 106,
      PCCOM_USB_FILE_LIST_USB_STICK_NOT_ACTIVE = 107,
      PCCOM_USB_FILE_LIST_OK = 108,

      PCCOM_USB_FILE_ERROR = 109,
      PCCOM_USB_FILE_LEER = 110,
      PCCOM_USB_FILE_NICHT_VORHANDEN = 111,
      PCCOM_USB_FILE_USB_STICK_NOT_ACTIVE = 112,
      PCCOM_USB_FILE_OK = 113,
      Ok = StatusOk, Error = StatusError,
    }

    // Info
    public WksStatus ParseStatusWksMessage(String msg) {
      // Takes the text before the first space as the code, then strips spaces and newlines, so "30
      // ok" and "30\n" both give StatusOk; with a leading space the whole string is kept before
      // stripping. Codes not listed give StatusUnknown.
      Int32 msgEx = msg.IndexOf(@" ");
      String statusCode = msg;
      if (msgEx > 0) statusCode = statusCode.Substring(0, msgEx);
      statusCode = statusCode.Replace(@" ", String.Empty).Replace("\n", String.Empty);
      switch (statusCode) {
        case @"-1": return WksStatus.StatusError;
        // "-0" maps to StatusUnknown, whose value is 0.
        case @"-0": return WksStatus.StatusUnknown;
        case @"10": return WksStatus.StatusTimeout;
        case @"30": return WksStatus.StatusOk;
        case @"31": return WksStatus.StatusWarten;
        case @"33": return WksStatus.VerriegelungFehlt;
        case @"34": return WksStatus.KennzahlErr;
        case @"35": return WksStatus.KaXZP;
        case @"36": return WksStatus.KaBsy;
        case @"40": return WksStatus.UnlockOk;
        case @"50": return WksStatus.CashupOk;
        case @"51": return WksStatus.CashupBercodeErr;
        case @"52": return WksStatus.CashupMonBercodeErr;
        case @"53": return WksStatus.CashupSlaveKassenErr;
        case @"60": return WksStatus.ZLlistOk;
        case @"61": return WksStatus.ZListVonBisErr;
        case @"62": return WksStatus.ZListBercodeErr;
        case @"63": return WksStatus.ZListMonBercodeErr;
        case @"64": return WksStatus.ZListSlaveKassenErr;
        case @"70": return WksStatus.JourmonOk;
        case @"71": return WksStatus.JourmonErr;
        case @"72": return WksStatus.JourmonPipeNotEmpty;
        case @"80": return WksStatus.CredentialsOK;
        case @"81": return WksStatus.CredentialsInvalid;
        case @"90": return WksStatus.KeyActionOK;
        case @"91": return WksStatus.KeyNotPulled;
        case @"92": return WksStatus.KeyNotAllowed;
        case @"93": return WksStatus.KeyActionFailed;
        case @"100": return WksStatus.UsbAlmostFull;
        case @"101": return WksStatus.UsbFull;
        case @"102": return WksStatus.UsbNoStick;
        case @"103": return WksStatus.UsbNotCopied;
        case @"104": return WksStatus.PCCOM_USB_FILE_LIST_ERROR;
        case @"105": return WksStatus.PCCOM_USB_FILE_LIST_LEER;
        case @"106": return WksStatus.PCCOM_USB_FILE_LIST_NICHT_VORHANDEN;
        case @"107": return WksStatus.PCCOM_USB_FILE_LIST_USB_STICK_NOT_ACTIVE;
        case @"108": return WksStatus.PCCOM_USB_FILE_LIST_OK;
        case @"109": return WksStatus.PCCOM_USB_FILE_ERROR;
        case @"110": return WksStatus.PCCOM_USB_FILE_LEER;
        case @"111": return WksStatus.PCCOM_USB_FILE_NICHT_VORHANDEN;
        case @"112": return WksStatus.PCCOM_USB_FILE_USB_STICK_NOT_ACTIVE;
        case @"113": return WksStatus.PCCOM_USB_FILE_OK;
      }
      return WksStatus.StatusUnknown;
    }

    // Info
    public string FormatStatusWksMessage(WksStatus wksStatus) {
      // Returns the localized text for a status; values without a case, including 80, 81, 90 to 93
      // and any number cast from an unexpected reply, get the same default text as StatusError.
      string msg = string.Empty;
      switch (wksStatus) {
        case WksStatus.StatusError: msg = ObneDex.Properties.Resources.strWksStatusDefault; break;
        case WksStatus.StatusUnknown: msg = ObneDex.Properties.Resources.strWksStatus0; break;
        case WksStatus.StatusTimeout: msg = ObneDex.Properties.Resources.strWksStatus10; break;
        case WksStatus.StatusOk: msg = ObneDex.Properties.Resources.strWksStatus30; break;
        case WksStatus.StatusWarten: msg = ObneDex.Properties.Resources.strWksStatus31; break;
        case WksStatus.VerriegelungFehlt: msg = ObneDex.Properties.Resources.strWksStatus33; break;
        case WksStatus.KennzahlErr: msg = ObneDex.Properties.Resources.strWksStatus34; break;
        case WksStatus.KaXZP: msg = ObneDex.Properties.Resources.strWksStatus35; break;
        case WksStatus.KaBsy: msg = ObneDex.Properties.Resources.strWksStatus36; break;
        case WksStatus.UnlockOk: msg = ObneDex.Properties.Resources.strWksStatus40; break;
        case WksStatus.CashupOk: msg = ObneDex.Properties.Resources.strWksStatus50; break;
        case WksStatus.CashupBercodeErr: msg = ObneDex.Properties.Resources.strWksStatus51; break;
        case WksStatus.CashupMonBercodeErr: msg = ObneDex.Properties.Resources.strWksStatus52; break;
        case WksStatus.CashupSlaveKassenErr: msg = ObneDex.Properties.Resources.strWksStatus53; break;
        case WksStatus.ZLlistOk: msg = ObneDex.Properties.Resources.strWksStatus60; break;
        case WksStatus.ZListVonBisErr: msg = ObneDex.Properties.Resources.strWksStatus61; break;
        case WksStatus.ZListBercodeErr: msg = ObneDex.Properties.Resources.strWksStatus62; break;
        case WksStatus.ZListMonBercodeErr: msg = ObneDex.Properties.Resources.strWksStatus63; break;
        case WksStatus.ZListSlaveKassenErr: msg = ObneDex.Properties.Resources.strWksStatus64; break;
        case WksStatus.JourmonOk: msg = ObneDex.Properties.Resources.strWksStatus70; break;
        case WksStatus.JourmonErr: msg = ObneDex.Properties.Resources.strWksStatus71; break;
        case WksStatus.JourmonPipeNotEmpty: msg = ObneDex.Properties.Resources.strWksStatus72; break;
        case WksStatus.UsbAlmostFull: msg = ObneDex.Properties.Resources.strWksStatus100; break;
        case WksStatus.UsbFull: msg = ObneDex.Properties.Resources.strWksStatus101; break;
        case WksStatus.UsbNoStick: msg = ObneDex.Properties.Resources.strWksStatus102; break;
        case WksStatus.UsbNotCopied: msg = ObneDex.Properties.Resources.strWksStatus103; break;
        case WksStatus.PCCOM_USB_FILE_LIST_ERROR: msg = ObneDex.Properties.Resources.strWksStatus104; break;
        case WksStatus.PCCOM_USB_FILE_LIST_LEER: msg = ObneDex.Properties.Resources.strWksStatus105; break;
        case WksStatus.PCCOM_USB_FILE_LIST_NICHT_VORHANDEN: msg = ObneDex.Properties.Resources.strWksStatus106; break;
        case WksStatus.PCCOM_USB_FILE_LIST_USB_STICK_NOT_ACTIVE: msg = ObneDex.Properties.Resources.strWksStatus107; break;
        case WksStatus.PCCOM_USB_FILE_LIST_OK: msg = ObneDex.Properties.Resources.strWksStatus108; break;
        case WksStatus.PCCOM_USB_FILE_ERROR: msg = ObneDex.Properties.Resources.strWksStatus109; break;
        case WksStatus.PCCOM_USB_FILE_LEER: msg = ObneDex.Properties.Resources.strWksStatus110; break;
        case WksStatus.PCCOM_USB_FILE_NICHT_VORHANDEN: msg = ObneDex.Properties.Resources.strWksStatus111; break;
        case WksStatus.PCCOM_USB_FILE_USB_STICK_NOT_ACTIVE: msg = ObneDex.Properties.Resources.strWksStatus112; break;
        case WksStatus.PCCOM_USB_FILE_OK: msg = ObneDex.Properties.Resources.strWksStatus113; break;
        default: msg = ObneDex.Properties.Resources.strWksStatusDefault; break;
      }
      return msg;
    }

    // Info
    public String FormatStatusKaStatMessage(GalleMex.DataTypes.bits32<GalleMex.Offset.Impl.Offset_KASSENSTATUS_BITS> kastat) {
      // Appends one localized line per flag set in a register status, in the fixed order below
      // with bit 24 last. Bits below 0x1000 are not tested and add nothing, so a value with none
      // of the tested bits set yields an empty string.
      StringBuilder statusMsg = new StringBuilder();
      // KASSENFEHLER_NOTAUS           8192  // 0x00002000 
      if (kastat[8192u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB13);
      // KASSENSTATUS_IDA_AKTIV         2147483648  // 0x80000000 
      if (kastat[2147483648u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB31);
      // KASSENSTATUS_AUFTISCH_GESENDET 1073741824  // 0x40000000 
      if (kastat[1073741824u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB30);
      // KASSENSTATUS_DOPPELBVERK       536870912   // 0x20000000 
      if (kastat[536870912u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB29);
      // KASSENSTATUS_WARTEREGEL        268435456   // 0x10000000 
      if (kastat[268435456u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB28);
      // KASSENSTATUS_KT2               134217728   // 0x08000000 
      if (kastat[134217728u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB27);
      // KASSENSTATUS_KT1               67108864    // 0x04000000 
      if (kastat[67108864u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB26);
      // KASSENSTATUS_KT0               33554432    // 0x02000000 
      if (kastat[33554432u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB25);
      // KASSENSTATUS_OFFNRSUCHE        8388608     // 0x00800000 
      if (kastat[8388608u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB23);
      // KASSENSTATUS_JMSENDEZEIGER     4194304     // 0x00400000 
      if (kastat[4194304u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB22);
      // KASSENSTATUS_JMHOLEZEIGER      2097152   // 0x00200000 
      if (kastat[2097152u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB21);
      // KASSENSTATUS_PDATEXT_VALID     1048576     // 0x00100000 
      if (kastat[1048576u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB20);
      // KASSENSTATUS_LENZG_AKTIV       524288    // 0x00080000 
      if (kastat[524288u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB19);
      // KASSENSTATUS_KTZG_AKTIV        262144     // 0x00040000 
      if (kastat[262144u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB18);
      // KASSENSTATUS_ADHOCNR_AKTIV     131072      // 0x00020000 
      if (kastat[131072u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB17);
      // unbenutzt [16]  //  // 0x00010000 
      if (kastat[65536u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB16);
      // KASSENSTATUS_ANFANG_IRGENDWANN 32768       // 0x00008000 
      if (kastat[32768u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB15);
      // KASSENSTATUS_ZABSCHLUSSSOFORT  16384      // 0x00004000 
      if (kastat[16384u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB14);
      // KASSENSTATUS_GRUNDEINST        4096       // 0x00001000
      if (kastat[4096u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaBasic);
      // KASSENSTATUS_PDAUSW            16777216    // 0x01000000 
      if (kastat[16777216u]) statusMsg.AppendLine(ObneDex.Properties.Resources.strWksKaStaB24);
      return statusMsg.ToString();
    }

    // Info
    public List<KeyValuePair<String, String>> FormatStatusMessages(Dictionary<String, Int32> status) {
      // Renders a parsed status as label/value rows; rows with empty label and value are spacers,
      // one before the register count and one before each register. A register block uses the
      // kanr_ and keschl_ values seen before its kastat_ entry, so it relies on enumeration in the
      // order ParseStatus added them. Null gives an empty list.
      List<KeyValuePair<String, String>> messages = new List<KeyValuePair<String, String>>();
      if (status != null) {
        Int32 devNr = 0;
        Int32 devKey = 0;
        foreach (KeyValuePair<String, Int32> kvp in status) {
          switch (kvp.Key) {
            // The stored number is cast to WksStatus, so an unknown code gets the default text
            // from FormatStatusWksMessage.
            case @"status": messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoStatus, this.FormatStatusWksMessage((WksStatus)kvp.Value))); break;
            case @"aplanz": messages.Add(new KeyValuePair<String, String>(String.Empty, String.Empty)); messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoCashRegisterCount, kvp.Value.ToString())); break;
            case @"oftianz": messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoOpenTable, kvp.Value.ToString())); break;
            case @"ofsep": messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoOpenSeperation, kvp.Value.ToString())); break;
            case @"ofaufrech": messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoOpenAddOnReceipt, kvp.Value.ToString())); break;
            case @"ofabrech": messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoOpenAccount, kvp.Value.ToString())); break;
            case @"exabrech": messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoOpenExternAccount, kvp.Value.ToString())); break;
            case @"dongle": messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoDongle, kvp.Value.ToString())); break;
            default: {
                if (kvp.Key.StartsWith(@"kanr_")) {
                  devNr = kvp.Value;
                } else if (kvp.Key.StartsWith(@"keschl_")) {
                  devKey = kvp.Value;
                } else if (kvp.Key.StartsWith(@"kastat_")) {
                  messages.Add(new KeyValuePair<String, String>(String.Empty, String.Empty));
                  // A key value of 255 shows only the register number inside the no-response text.
                  // Otherwise the key row shows the remove text for 0 or the key number, followed
                  // by the flag lines decoded from kastat.
                  if (devKey == 255) {
                    messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoCashRegister, String.Format(ObneDex.Properties.Resources.strWksStatusInfoNoResponse, devNr)));
                  } else {
                    messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoCashRegister, devNr.ToString()));
                    messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoKey, (devKey == 0) ? ObneDex.Properties.Resources.strWksStatusInfoRemove : devKey.ToString()));
                    messages.Add(new KeyValuePair<String, String>(ObneDex.Properties.Resources.strWksStatusInfoState, this.FormatStatusKaStatMessage(this.ParseStatusKaStat(kvp.Value.ToString()))));
                  }
                }
                break;
              }
          }
        }
      }
      return messages;
    }

    // Info
    public String FormatStatusMessages(String status) {
      // Parses and renders in one step: labelled rows become "label:" tab value lines, spacer rows
      // become empty lines, and null input gives an empty string. OnCmdIsValidResponse uses this
      // to turn a failed lock or status reply into its error text.
      StringBuilder statusMsg = new StringBuilder();
      Dictionary<String, Int32> values = this.ParseStatus(status);
      List<KeyValuePair<String, String>> messages = this.FormatStatusMessages(values);
      foreach (KeyValuePair<String, String> kvp in messages) {
        if (kvp.Key != @"") statusMsg.AppendFormat(@"{0}:" + "\x9" + @"{1}", kvp.Key, kvp.Value);
        statusMsg.AppendLine();
      }
      return statusMsg.ToString();
    }

    // Info
    public String GetStatus(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount, bool checkResponse) {
      // Same body as the version request; with checkResponse the reply must start with 30.
      String cmdUri = @"/xfer.cmd?status";
      String cmdParams = "version 1";

      return this.UploadString(throwExceptions, showProgress, showErrors, retryCount, checkResponse, CommandType.GetStatus, cmdUri, cmdParams);
    }

    // Info
    public Dictionary<String, Int32> GetStatus() {
      // Starts with a quiet probe, no exceptions or dialogs and one automatic repeat; only when it
      // fails is the request sent again with the configured flags, which may show dialogs or
      // throw. With checkResponse set, a non-null reply here already starts with 30.
      String status = this.GetStatus(false, this._showProgress, false, 1, true);
      if (status != null && status.StartsWith(@"30")) return this.ParseStatus(status);
      return this.ParseStatus(this.GetStatus(this._throwExceptions, this._showProgress, this._showErrors, this._retryCount, true));
    }

    // Info
    public bool IsStatusWksOk(WksStatus status) {
      // Status values counted as success for each report line in UpdateReportParamsStatus.
      return (status == WksStatus.StatusOk || status == WksStatus.CashupOk || status == WksStatus.UnlockOk || status == WksStatus.CashupOk || status == WksStatus.ZLlistOk || status == WksStatus.JourmonOk);
    }

    // Info
    public WksStatus GetStatusWks() {
      // StatusError when the request failed; StatusUnknown (0) when the reply had no status field.
      Dictionary<String, Int32> values = this.GetStatus();
      if (values == null) return WksStatus.StatusError;
      return (WksStatus)((values.ContainsKey(@"status")) ? values[@"status"] : 0);
    }

    // Res
    public String SetLock(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount, bool checkResponse) {
      // With checkResponse the reply must start with 30, and a failing reply is shown as the
      // rendered status table.
      String cmdUri = @"/xfer.cmd?lock";
      String cmdParams = "version 1";

      return this.UploadString(throwExceptions, showProgress, showErrors, retryCount, checkResponse, CommandType.SetLock, cmdUri, cmdParams);
    }

    // Res
    public Dictionary<String, Int32> SetLock() {
      // Same quiet-probe-then-configured pattern as GetStatus(), up to two quiet requests before
      // the configured one.
      String status = this.SetLock(false, this._showProgress, false, 1, true);
      if (status != null && status.StartsWith(@"30")) {
        return this.ParseStatus(status);
      } else {
        return this.ParseStatus(this.SetLock(this._throwExceptions, this._showProgress, this._showErrors, this._retryCount, true));
      }
    }

    // Res
    public WksStatus SetLockWks() {
      Dictionary<String, Int32> values = this.SetLock();
      if (values == null) return WksStatus.StatusError;
      return (WksStatus)((values.ContainsKey(@"status")) ? values[@"status"] : 0);
    }

    // Res
    public String SetUnlock(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount, bool checkResponse) {
      String cmdUri = @"/xfer.cmd?unlock";
      String cmdParams = "version 1";

      return this.UploadString(throwExceptions, showProgress, showErrors, retryCount, checkResponse, CommandType.SetUnlock, cmdUri, cmdParams);
    }

    // Res
    public Dictionary<String, Int32> SetUnlock() {
      // Unlike SetLock there is no quiet first attempt; the configured flags apply from the start,
      // and a valid reply starts with 40.
      return this.ParseStatus(this.SetUnlock(this._throwExceptions, this._showProgress, this._showErrors, this._retryCount, true));
    }

    // Res
    public Dictionary<String, Int32> SetUnlock(bool unlockDaUp, bool resetXml) {
      // Adds two flag lines to the body, e.g. (true, false) sends "version 1\ndaup 1\nresetxml 0";
      // it uses the unlock command type, so the same 40 check applies.
      String cmdParams = String.Format("version 1\ndaup {0}\nresetxml {1}", unlockDaUp ? 1 : 0, resetXml ? 1 : 0);
      return this.ParseStatus(this.UploadString(this._throwExceptions, this._showProgress, this._showErrors, this._retryCount, true, CommandType.SetUnlock, @"/xfer.cmd?unlock", cmdParams));
    }

    // Res
    public WksStatus SetUnlockWks() {
      // StatusError on failure, otherwise the parsed status field or StatusUnknown when it is
      // missing.
      Dictionary<String, Int32> values = this.SetUnlock();
      if (values == null) return WksStatus.StatusError;
      return (WksStatus)((values.ContainsKey(@"status")) ? values[@"status"] : 0);
    }

    // Info
    public enum JournalPosition { FromBegin = 0, ContinueFromCurrent = 1, FromCurrent = 2 }
    /// <summary>
    /// Sends the position as its number, FromBegin 0, ContinueFromCurrent 1, FromCurrent 2. A text
    /// reply must start with "11 Jourmon" and then yields an empty array; a non-text reply is
    /// returned as the journal bytes.
    /// </summary>
    public byte[] GetJournalData(JournalPosition pos) {
      String cmdUri = @"/xfer.cmd?jourmon";
      byte[] cmdParams = Encoding.Default.GetBytes(String.Format("version 1\nposition {0}", (Int32)pos));
      return this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.GetJournalData, cmdUri, cmdParams);
    }

    // Helper
    public class ReportParams {
      /// <summary>
      /// Number, From and To must come back unchanged in the matching reply line; Status starts as
      /// StatusError and is set only when UpdateReportParamsStatus matches a line to this entry.
      /// </summary>
      public readonly Int32 Number = 0;
      public readonly Int32 From = 0;
      public readonly Int32 To = 0;
      public WksStatus Status = WksStatus.StatusError;
      public ReportParams(Int32 number, Int32 from, Int32 to) {
        this.Number = number;
        this.From = from;
        this.To = to;
      }
    }

    // Helper
    private String FormatReportParams(List<ReportParams> list) {
      // One line per entry, "number from to", e.g. (3, 1, 10) gives "3 1 10\n"; an empty list
      // gives an empty string.
      StringBuilder paramsString = new StringBuilder();
      foreach (ReportParams reportParams in list) paramsString.AppendFormat("{0} {1} {2}\n", reportParams.Number, reportParams.From, reportParams.To);
      return paramsString.ToString();
    }

    // Helper
    private bool UpdateReportParamsStatus(List<ReportParams> list, String response) {
      // Reads one reply line per list entry, in list order, as "report from to status". A line
      // must repeat its entry's three numbers or ArgumentException with the whole reply is thrown;
      // otherwise its status is stored. Returns false on a null reply or any status IsStatusWksOk
      // rejects; "3 1 10 51" stores CashupBercodeErr and returns false.
      if (response == null) return false;
      bool success = true;
      String sep = "\r\n";
      String[] paramsLines = response.Split(sep.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
      for (int idx = 0; idx < paramsLines.Length; idx++) {
        sep = " ";
        String[] paramsItems = paramsLines[idx].Split(sep.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
        Int32 report = 0, from = 0, to = 0, status = 0;
        Int32.TryParse(paramsItems[0], out report);
        Int32.TryParse(paramsItems[1], out from);
        Int32.TryParse(paramsItems[2], out to);
        Int32.TryParse(paramsItems[3], out status);

        if (list[idx].Number != report || list[idx].From != from || list[idx].To != to) {
          throw new ArgumentException(response);
        } else {
          list[idx].Status = (WksStatus)status;
          if (!this.IsStatusWksOk((WksStatus)status)) success = false;
        }
      }
      return success;
    }

    // Res
    private String SetReportsCashUp(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount, String list) {
      // The body is "version 1", an empty line, then the report lines from FormatReportParams.
      String cmdUri = @"/xfer.cmd?cashup";
      String cmdParams = String.Format("version 1\n\n{0}", list);

      return this.UploadString(throwExceptions, showProgress, showErrors, retryCount, true, CommandType.SetReportsCashUp, cmdUri, cmdParams);
    }

      // Info
    public bool SetReportsCashUp(List<ReportParams> list) {
      // The list is both request and result: its entries get Status filled in from the reply, and
      // the return value says whether all of them succeeded.
      return this.UpdateReportParamsStatus(list, this.SetReportsCashUp(this._throwExceptions, this._showProgress, this._showErrors, this._retryCount, this.FormatReportParams(list)));
    }

    // Res
    private String SetReportsDelete(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount, String list) {
      // Same body layout as the cash-up request, sent to the zlist command.
      String cmdUri = @"/xfer.cmd?zlist";
      String cmdParams = String.Format("version 1\n\n{0}", list);

      return this.UploadString(throwExceptions, showProgress, showErrors, retryCount, true, CommandType.SetReportsDelete, cmdUri, cmdParams);
    }

    // Info
    public bool SetReportsDelete(List<ReportParams> list) {
      return this.UpdateReportParamsStatus(list, this.SetReportsDelete(this._throwExceptions, this._showProgress, this._showErrors, this._retryCount, this.FormatReportParams(list)));
    }

    // Info
    public byte[] GetReportData(Int32 softVersion, bool inZMode) {
      // Z mode is kept only for builds below SoftVer2416; newer builds always get X. The version
      // line reads "simple" below SoftVer3553, else 1; build 2000 with inZMode true sends "version
      // simple\ncommand Z", build 3553 sends "version 1\ncommand X".
      String cmdUri = @"/xfer.cmd?reports";
      inZMode = (softVersion < SoftVer2416) ? inZMode : false;

      byte[] cmdParams = Encoding.Default.GetBytes(String.Format("version {0}\ncommand {1}", (softVersion < SoftVer3553) ? "simple" : "1", (inZMode) ? "Z" : "X"));
      // A text reply passes only with "0 Ok" and then gives an empty array; report data comes as a
      // non-text body.
      return this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.GetReportData, cmdUri, cmdParams);
    }

    public byte[] SetDecrementBusinessData() {
      // Posts an empty body to the business command and uses the GetReportData texts and its "0
      // Ok" reply check.
      String cmdUri = @"/xfer.cmd?business";

      byte[] cmdParams = new byte[]{};
      return this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.GetReportData, cmdUri, cmdParams);
    }

    // Info
    public bool SetReportData(byte[] data) {
      // Uploads the bytes unchanged; success is a non-null result, meaning a non-text reply or a
      // text reply starting with "200 OK".
      String cmdUri = @"/xfer.cmd?putcmosraw";
      byte[] cmdParams = data;
      return (this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.SetReportData, cmdUri, cmdParams) != null);
    }

    // Info
    public byte[] GetDataBackup(Int32 softVersion) {
      String cmdUri = @"/xfer.cmd?dasi";
      byte[] cmdParams = Encoding.Default.GetBytes(String.Format("version {0}", (softVersion < SoftVer2416) ? 1 : 2));
      return this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.GetDataBackup, cmdUri, cmdParams);
    }

    // Info
    public bool SetDataUpdate(Int32 softVersion, String fileName, bool withKeyMap, bool withStartLogo) {
      // Builds one body: a text header ending in an empty line, then the file's bytes. Build 2416
      // with "menu.dat", keymap true, logo false gives "version 2\ndbname menu\nkeymap
      // 1\nstartlogo 0\n\n" before the file. File errors are rethrown, or logged when errors are
      // shown, and reported as false.
      String cmdUri = @"/xfer.cmd?daup";
      byte[] cmdParams = null;
      try {
        byte[] cmdHeader = Encoding.Default.GetBytes(String.Format("version {0}\ndbname {1}\nkeymap {2}\nstartlogo {3}\n\n", (softVersion < SoftVer2416) ? 1 : 2, Path.GetFileNameWithoutExtension(fileName), (withKeyMap) ? 1 : 0, (withStartLogo) ? 1 : 0));
        using (FileStream cmdFile = new FileStream(fileName, FileMode.Open, FileAccess.Read)) {
          // The buffer holds both parts: the file is read in after the header's length, then the
          // header is copied to the front.
          cmdParams = new byte[cmdFile.Length + cmdHeader.Length];
          cmdFile.Read(cmdParams, cmdHeader.Length, (Int32)cmdFile.Length);
          Buffer.BlockCopy(cmdHeader, 0, cmdParams, 0, cmdHeader.Length);
        }
      } catch (Exception ex) {
        if (this._throwExceptions) throw ex;
        if (this._showErrors) Cis.Log.Error(ex.Message);
        return false;
      }
      // A text reply must start with "0 Ok"; true means the request succeeded.
      return (this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.SetDataUpdate, cmdUri, cmdParams) != null);
    }

    // Info
    public bool SetSoftUpdate(Int32 softVersion, String fileName) {
      // Same header-plus-file body as SetDataUpdate, with only the version line in the header; a
      // text reply must start with "0 Ok".
      String cmdUri = @"/xfer.cmd?soup";
      byte[] cmdParams = null;
      try {
        byte[] cmdHeader = Encoding.Default.GetBytes(String.Format("version {0}\n\n", (softVersion < SoftVer2416) ? 1 : 2));
        using (FileStream cmdFile = new FileStream(fileName, FileMode.Open, FileAccess.Read)) {
          cmdParams = new byte[cmdFile.Length + cmdHeader.Length];
          cmdFile.Read(cmdParams, cmdHeader.Length, (Int32)cmdFile.Length);
          Buffer.BlockCopy(cmdHeader, 0, cmdParams, 0, cmdHeader.Length);
        }
      } catch (Exception ex) {
        if (this._throwExceptions) throw ex;
        if (this._showErrors) Cis.Log.Error(ex.Message);
        return false;
      }
      return (this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.SetSoftUpdate, cmdUri, cmdParams) != null);
    }

    // Info
    public DateTime GetDatetime() {
      // Expects a reply of yyyy-MM-dd, newline, HH:mm:ss; splitting on newline, '-' and ':' must
      // give exactly six numbers. A failed request throws with _errorMessage even when exceptions
      // are off, and another field count throws with the reply attached.
      String cmdUri = @"/xfer.cmd?getdatetime";
      String cmdParams = "version 1";
      String datetime = this.UploadString(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.GetDatetime, cmdUri, cmdParams);
      Cis.Log.Trace("Antwort: " + datetime);
      if (datetime == null) throw new InvalidOperationException(this._errorMessage);
      String[] datetimeItems = datetime.Split("\n-:".ToCharArray());
      if (datetimeItems.Length != 6) throw new Exception("Unerwartetes Datums- oder Uhrzeit-Format. \n" + datetime);
      Int32[] datetimeInt = new Int32[6];
      for (int itemIdx = 0; itemIdx < 6; itemIdx++) datetimeInt[itemIdx] = Int32.Parse(datetimeItems[itemIdx]);
      return new DateTime(datetimeInt[0], datetimeInt[1], datetimeInt[2], datetimeInt[3], datetimeInt[4], datetimeInt[5]);
    }

    // Info
    public string SetDatetime(DateTime setTime) {
      String cmdUri = @"/xfer.cmd?setdatetime";
      // The format string holds a literal newline between date and time, so the body is "version
      // 1", the date line, then the time line, the same shape GetDatetime reads. The reply is
      // returned unparsed.
      String cmdParams = String.Format("version 1\n{0:yyyy-MM-dd\nHH:mm:ss}", setTime);
      String response = this.UploadString(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.SetDatetime, cmdUri, cmdParams);
      Cis.Log.Trace("Antwort: " + response);
      return response;
    }

    // Info
    public string AssignKey(Int32 no) {
      String cmdUri = @"/xfer.cmd?assignkey";
      // Sends the key number; this command has no reply check, so the reply is only logged and
      // returned.
      String cmdParams = String.Format("version 1\nkey {0}", no);
      String response = this.UploadString(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.AssignKey, cmdUri, cmdParams);
      Cis.Log.Trace("Antwort: " + response);
      return response;
    }

    // Info
    public byte[] SaveLog() {
      String cmdUri = @"/xfer.cmd?savelog";
      // No reply check for this command: a text reply gives an empty array, a non-text reply the
      // log bytes.
      byte[] cmdParams = Encoding.Default.GetBytes("version 1");
      return this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.SaveLog, cmdUri, cmdParams);
    }

    // Info
    public string ResetAllData() {
      String cmdUri = @"/xfer.cmd?resetalldata";
      // The body carries a "reset go" line; the reply has no check and is logged and returned.
      String cmdParams = "version 1\nreset go";
      String response = this.UploadString(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.ResetAllData, cmdUri, cmdParams);
      Cis.Log.Trace("Antwort: " + response);
      return response;
    }

    // Res
    public String UsbArchive(bool throwExceptions, bool showProgress, bool showErrors, Int32 retryCount, bool checkResponse) {
      // CommandType.Usb has no texts and no reply check, so its progress and error texts are empty
      // and any reply passes.
      String cmdUri = @"/xfer.cmd?usb";
      String cmdParams = "version 1";

      return this.UploadString(throwExceptions, showProgress, showErrors, retryCount, checkResponse, CommandType.Usb, cmdUri, cmdParams);
    }

    public byte[] GetFiscalFileListData() {
      // Empty body. A text reply starting with 108 gives an empty array and 104 to 107 fail; a
      // non-text body is the list that RunFiscalBackup reads one path per line.
      String cmdUri = @"/xfer.cmd?fiscalFileList";
      byte[] cmdParams = new byte[]{};
      return this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.FiscalFileList, cmdUri, cmdParams);
    }

    public byte[] GetFiscalFileData(string filename) {
      String cmdUri = @"/xfer.cmd?fiscalFile";
      // The body is only the file name in the default encoding; set _currentFile first so the
      // texts name the file.
      byte[] cmdParams = Encoding.Default.GetBytes(filename);
      return this.UploadData(_throwExceptions, _showProgress, _showErrors, _retryCount, true, CommandType.FiscalFile, cmdUri, cmdParams);
    }


    /// <summary>
    /// Mirrors the workstation's USB files into FiscalUsbBackupPath + storeName + "_" + USB id,
    /// fetching only files not yet present. A marker file, storeName + "_temp" in the temp path,
    /// names the file being fetched, so after an interruption it is fetched again and overwritten.
    /// Paths are joined by plain concatenation, so both settings paths need a trailing separator
    /// and listed names a leading '/'.
    /// </summary>
    public string RunFiscalBackup(string storeName) {
      if (!Directory.Exists(World.Settings.TempFiscalUsbBackupPath)) Directory.CreateDirectory(World.Settings.TempFiscalUsbBackupPath);
      if (!Directory.Exists(World.Settings.FiscalUsbBackupPath)) Directory.CreateDirectory(World.Settings.FiscalUsbBackupPath);

      // The list is written to a temp file named storeName and read back line by line; the same
      // file is reused for the USB id file and deleted at the end.
      byte[] fileList = GetFiscalFileListData();
      if (fileList == null) throw new InvalidOperationException(this._errorMessage);
      List<string> fileNameList = new List<string>();
      using (FileStream fileStream = new FileStream(World.Settings.TempFiscalUsbBackupPath + storeName, FileMode.Create, FileAccess.ReadWrite)) {
        fileStream.Write(fileList, 0, fileList.Length);
        fileStream.Position = 0;
        TextReader reader = new StreamReader(fileStream);
        // Every line is kept, including empty and ';' lines, which the download loop skips.
        while (reader.Peek() > -1) {
          fileNameList.Add(reader.ReadLine());
        }
      }
      Cis.Log.Status(ObneDex.Properties.Resources.strXferStatusSaveLogOk, World.Settings.TempFiscalUsbBackupPath + storeName);
      string usbid = string.Empty;
      string usbFile = "/journal_usb_stick.txt";
      // The USB id file must be listed; without it, or with an id that is empty or not a valid
      // file name, the backup stops before any download.
      if (fileNameList.Contains(usbFile)) {
        byte[] file = GetFiscalFileData(usbFile);
        if (file == null) throw new InvalidOperationException(this._errorMessage);
        using (FileStream fileStream = new FileStream(World.Settings.TempFiscalUsbBackupPath + storeName, FileMode.Create, FileAccess.ReadWrite)) {
          fileStream.Write(file, 0, file.Length);
          fileStream.Position = 0;
          TextReader reader = new StreamReader(fileStream);
          // Only the first line of the id file is read.
          string line = reader.ReadLine();
          usbid = ReadUsbId(line);
          if (string.IsNullOrEmpty(usbid)) throw new Exception(ObneDex.Properties.Resources.strUsbIDFailure);
          // The id becomes part of a folder name, hence the file-name character check.
          if (usbid.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new Exception(ObneDex.Properties.Resources.strUsbIDFailure);
        }

      } else {
        throw new Exception(ObneDex.Properties.Resources.strUsbIDFailure);
      }

      List<string> fileNameTempList = new List<string>();
      string curFiscalFile = string.Empty;
      // Resume marker: a single non-empty line names the interrupted file. With several lines,
      // empty ones are dropped and more than one remaining name throws; an empty marker, as left
      // after each finished file, resumes nothing.
      if (File.Exists(World.Settings.TempFiscalUsbBackupPath + storeName + "_temp")) {
        fileNameTempList.AddRange(File.ReadAllLines(World.Settings.TempFiscalUsbBackupPath + storeName + "_temp"));
        if (fileNameTempList.Count > 1) {
          List<string> fileNameTempListTmp = new List<string>();
          foreach (string fileName in fileNameTempList) {
            if (string.IsNullOrEmpty(fileName)) continue;
            fileNameTempListTmp.Add(fileName);
          }
          if (fileNameTempListTmp.Count > 1) throw new Exception();
          fileNameTempList = fileNameTempListTmp;
        }
        if (fileNameTempList.Count == 1) curFiscalFile = fileNameTempList[0].ToString();
      }
      if (!Directory.Exists(World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid)) Directory.CreateDirectory(World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid);

      // For each listed name: skip blanks and ';' lines, map '/' to '\', skip any name whose
      // resolved path leaves the target folder, and make sure its subfolder exists.
      foreach (string fileName in fileNameList) {
        // Set before the skips, so the FiscalFile texts always name the current entry.
        _currentFile = fileName;
        if (string.IsNullOrEmpty(fileName)) continue;
        if (fileName.StartsWith(";")) continue;
        string winFileName = fileName.Replace('/', '\\');
        if (!IsInsideFolder(World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid, World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid + winFileName)) continue;
        string filePath = Path.GetDirectoryName(winFileName);
        if (!Directory.Exists(World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid + filePath)) Directory.CreateDirectory(World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid + filePath);

        // The interrupted file is fetched and overwritten even though a copy exists; then the
        // marker is cleared and curFiscalFile emptied so no later entry is treated as the resume
        // file.
        if (!string.IsNullOrEmpty(curFiscalFile) && curFiscalFile == fileName) {
          byte[] file = GetFiscalFileData(fileName);
          if (file == null) throw new InvalidOperationException(this._errorMessage);
          File.WriteAllBytes(World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid + winFileName, file);
          File.WriteAllText(World.Settings.TempFiscalUsbBackupPath + storeName + "_temp", string.Empty);
          curFiscalFile = string.Empty;
        } else {
          // Existing files count as complete and are skipped, which makes reruns incremental.
          // Otherwise the marker is written before the download and cleared after the write, so a
          // stop in between leaves the name for the resume step.
          if (File.Exists(World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid + winFileName))
            continue;
          File.WriteAllText(World.Settings.TempFiscalUsbBackupPath + storeName + "_temp", fileName);
          byte[] file = GetFiscalFileData(fileName);
          if (file == null) throw new InvalidOperationException(this._errorMessage);
          File.WriteAllBytes(World.Settings.FiscalUsbBackupPath + storeName + "_" + usbid + winFileName, file);
          File.WriteAllText(World.Settings.TempFiscalUsbBackupPath + storeName + "_temp", string.Empty);
        }
      }
      // At the end both temp files are removed, so the next run starts with no resume entry.
      _currentFile = string.Empty;
      File.Delete(World.Settings.TempFiscalUsbBackupPath + storeName + "_temp");
      File.Delete(World.Settings.TempFiscalUsbBackupPath + storeName);
      return ObneDex.Properties.Resources.strUsbArchiveSynced;
    }

    /// <summary>
    /// Resolves both paths and gives the base exactly one trailing separator before a
    /// case-insensitive prefix test, so a sibling such as Store_10 is not inside Store_1, and ".."
    /// segments are judged after resolution.
    /// </summary>
    private static bool IsInsideFolder(string baseFolder, string path) {
      string baseFull = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
      string full = Path.GetFullPath(path);
      return full.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Drops everything up to and including the first 'M', then removes spaces, ';' and newlines;
    /// "ID M 12AB;" gives "12AB", and a line without 'M' is only cleaned.
    /// </summary>
    private string ReadUsbId(string line) {
      if (line.Contains("M")) {
        int index = line.IndexOf('M');
        line = line.Remove(0, index + 1);
      }
      return line.Replace(" ", string.Empty).Replace(";", string.Empty).Replace("\n", string.Empty);
    }

    /// <summary>
    /// Throws, with errorMessage formatted with the build, when the workstation build is below
    /// supportedAtVersion; a failed version request gives -1, so it throws for any non-negative
    /// minimum. From SoftVer2416 on it reads the status and throws when aplanz is above 1 and
    /// kanr_01 is above 1, else returns true; older builds return false.
    /// </summary>
    public bool ValidateConnectionAndIsWithLock(Int32 supportedAtVersion, String errorMessage) {

      Int32 softVersion = this.GetSoftVersion();

          if (softVersion < supportedAtVersion) 
              throw new Exception(String.Format(errorMessage, softVersion));

      if (softVersion >= SoftVer2416) {

        Dictionary<String, Int32> status = this.GetStatus();
        // A failed status request throws with its message.
        if (status == null) throw new InvalidOperationException(this._errorMessage);
        Int32 iT = (status.ContainsKey(@"aplanz")) ? status[@"aplanz"] : 0;
        Int32 iN = (status.ContainsKey(@"kanr_01")) ? status[@"kanr_01"] : 0;
                  if (iT > 1 && iN > 1) 
                        throw new Exception(ObneDex.Properties.Resources.strXferExActionNotAllowedOnSlave);


        return true;
      }
      return false;
    }
  }
}
