/*
 * Holds five status texts a progress display can show: not started, in progress, canceled,
 * finished and error. Each starts as String.Empty and can be read and written freely. The
 * parameterless constructor keeps those defaults, and the other constructor sets all five at once.
 */
using System;

namespace ObneDex.Tools.ProgressWindow
{
	public class ProgressTexts
	{
		private string notStartedText = String.Empty;
    public string NotStartedText
    {
							get
				{
					return notStartedText;
				}
				set
				{
					notStartedText = value;
				}
    }

    private string inProgressText = String.Empty;
    public string InProgressText
    {
				get
				{
					return inProgressText;
				}
				set
				{
					inProgressText = value;
				}
    }

    private string canceledText = String.Empty;
    public string CanceledText
    {
				get
				{
					return canceledText;
				}
				set
				{
					canceledText = value;
				}
    }

    private string finishedText = String.Empty;
    public string FinishedText
    {
				get
				{
					return finishedText;
				}
				set
				{
					finishedText = value;
				}
    }

    private string errorText = String.Empty;
    public string ErrorText
    {
				get
				{
					return errorText;
				}
				set
				{
					errorText = value;
				}
    }

    public ProgressTexts()
    {
    }

    /// <summary>
    /// The arguments are stored as given, so passing null replaces the empty default with null.
    /// </summary>
    public ProgressTexts( string notStartedText, string inProgressText, string canceledText, string finishedText, string errorText )
    {
      this.notStartedText =  notStartedText;
      this.inProgressText = inProgressText;
      this.canceledText = canceledText;
      this.finishedText = finishedText;
      this.errorText = errorText;
    }
  }
}
