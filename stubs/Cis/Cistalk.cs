// Stand-in for the maker's Cis framework (Cis.Cistalk: start of the main window, help), written from the program's calls.
using System.Windows.Forms;

namespace Cis.Cistalk
{
    /// <summary>The program's help. No help file ships with the program, so each call says so.</summary>
    public class HelpManager
    {
        /// <summary>In edit mode the help topic's name (the control's name) is shown too.</summary>
        public bool EditMode { get; set; }

        public void ShowHelpFind(Control c) { ShowNoHelp(c, "Find"); }
        public void ShowHelpIndex(Control c) { ShowNoHelp(c, "Index"); }
        public void ShowHelpTopic(Control c) { ShowNoHelp(c, "Topic"); }

        void ShowNoHelp(Control c, string kind)
        {
            string topic = c != null ? c.Name : "";
            Log.Trace("Help", kind, topic);
            Log.Information(EditMode && topic.Length > 0
                ? string.Format("No help is available (help topic: {0}).", topic)
                : "No help is available.");
        }
    }

    /// <summary>Start of the main window.</summary>
    public static class CistalkSystem
    {
        static readonly HelpManager help = new HelpManager();

        public static HelpManager HelpManager { get { return help; } }

        /// <summary>The main window of the program, once Initialize has created it.</summary>
        public static Form MainForm { get; private set; }

        public static T Initialize<T>() where T : Form, new()
        {
            T form = new T();
            MainForm = form;
            return form;
        }
    }
}
