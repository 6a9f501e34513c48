/*
 * Holds one mutable message string, empty by default but replaced by the constructor argument,
 * null included.
 */
namespace ObneDex.Tools.ProgressWindow
{
    public class NewCycleStartedEventArgs
    {
        private string message = string.Empty;

        public NewCycleStartedEventArgs(string message)
        {
            this.message = message;
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
