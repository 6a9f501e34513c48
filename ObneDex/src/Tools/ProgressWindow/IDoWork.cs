using System;

namespace ObneDex.Tools.ProgressWindow
{
    /// <summary>
    /// The state SimpleProgressForm shows for its worker.
    /// </summary>
    public enum ProgressState
    {
        NotStarted,
        InProgress,
        Canceled,
        Finished,
        Error,
    }

    /// <summary>
    /// Something that has work to do; its Workflow runs on the progress form's worker thread.
    /// </summary>
    public interface IHaveWork
    {
        void Workflow();
    }

    /// <summary>
    /// Runs the work of an IHaveWork, as SimpleProgressForm.StartWorker hands it over.
    /// </summary>
    public interface IDoWork
    {
        void DoWork(IHaveWork obj);
    }

    public delegate void CanceledHandler(object sender, EventArgs e);
}
