// Stand-in for the maker's Cis framework (Cis.Log), written from the program's calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cis
{
    /// <summary>The status texts that Log.Status hands to the main window.</summary>
    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(params string[] messages) { Messages = messages ?? new string[0]; }
        public string[] Messages { get; set; }
    }

    /// <summary>Log file, message boxes and status line of the program.</summary>
    public static class Log
    {
        /// <summary>Test switch: no dialog is shown; MsgBox* return UnattendedAnswer; shown texts go to Shown.</summary>
        public static bool Unattended;
        public static DialogResult UnattendedAnswer = DialogResult.Yes;
        public static readonly List<string> Shown = new List<string>();

        /// <summary>Raised by Status(...); the main window shows the texts in its status bar.</summary>
        public static event EventHandler<LogEventArgs> YieldStatusInfo;

        static readonly object sync = new object();
        static string logFile;

        /// <summary>The log file (Log folder beside the settings, else in the local application data).</summary>
        public static string LogFile
        {
            get
            {
                if (logFile == null)
                {
                    string folder;
                    try { folder = Path.Combine(Configuration.Globals.SettingsFolder, "Log"); }
                    catch (System.Exception) { folder = Path.Combine(Path.GetTempPath(), "Cis", "Log"); }
                    Directory.CreateDirectory(folder);
                    logFile = Path.Combine(folder, "Trace.log");
                }
                return logFile;
            }
            set { logFile = value; }
        }

        public static void CatchUnhandledExceptions()
        {
            Application.ThreadException += (s, e) => Exception(e.Exception);
            AppDomain.CurrentDomain.UnhandledException += (s, e) =>
            {
                var ex = e.ExceptionObject as System.Exception;
                if (ex != null) Exception(ex); else Error(Convert.ToString(e.ExceptionObject));
            };
            try { Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException); }
            catch (InvalidOperationException) { } // a window already exists
        }

        public static void Trace(params object[] args) { Write("TRACE", args); }
        public static void Debug(params object[] args) { Write("DEBUG", args); }
        public static void Todo(params object[] args) { Write("TODO", args); }

        public static void Status(params object[] args)
        {
            var texts = (args ?? new object[0]).Select(a => Convert.ToString(a)).ToArray();
            Write("STATUS", args);
            var h = YieldStatusInfo;
            if (h != null) h(null, new LogEventArgs(texts));
        }

        public static void Information(params object[] args) { Show("INFO", args, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        public static void Warning(params object[] args) { Show("WARNING", args, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        public static void Error(params object[] args) { Show("ERROR", args, MessageBoxButtons.OK, MessageBoxIcon.Error); }

        public static void Exception(System.Exception ex, params object[] args)
        {
            string text = args != null && args.Length > 0 ? Text(args) : null;
            Write("EXCEPTION", new object[] { text, ex });
            Show("ERROR", new object[] { (text != null ? text + Environment.NewLine : "") + (ex != null ? ex.Message : "") },
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult MsgBoxYesNo(params object[] args) { return Show("QUESTION", args, MessageBoxButtons.YesNo, MessageBoxIcon.Question); }
        public static DialogResult MsgBoxYesNoCancel(params object[] args) { return Show("QUESTION", args, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); }
        public static DialogResult MsgBoxOkCancel(params object[] args) { return Show("QUESTION", args, MessageBoxButtons.OKCancel, MessageBoxIcon.Question); }

        /// <summary>
        /// Text of a message: a format string with {0} takes the other arguments, an Exception gives its
        /// message, else the arguments are joined by blanks.
        /// </summary>
        static string Text(object[] args)
        {
            if (args == null || args.Length == 0) return "";
            var first = args[0] as string;
            if (first != null && args.Length > 1 && first.Contains("{0"))
            {
                try { return string.Format(first, args.Skip(1).ToArray()); }
                catch (FormatException) { }
            }
            return string.Join(" ", args.Select(a => a is System.Exception ? ((System.Exception)a).ToString() : Convert.ToString(a)));
        }

        static DialogResult Show(string level, object[] args, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            string text, caption = Configuration.Globals.ProductTitle;
            args = args ?? new object[0];
            var ex = args.Length > 0 ? args[0] as System.Exception : null;
            var ctl = args.Length > 0 ? args[0] as Control : null;
            if (ex != null) text = ex.Message;
            else if (ctl != null) text = ctl.Text;
            else if (args.Length == 2 && args[0] is string && args[1] is string && !((string)args[0]).Contains("{0"))
            {
                text = (string)args[0];
                caption = (string)args[1];
            }
            else text = Text(args);
            Write(level, new object[] { text });
            lock (sync) Shown.Add(text);
            if (Unattended) return buttons == MessageBoxButtons.OK ? DialogResult.OK : UnattendedAnswer;
            return MessageBox.Show(text, caption, buttons, icon);
        }

        static void Write(string level, object[] args)
        {
            try
            {
                lock (sync)
                    File.AppendAllText(LogFile, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}{3}",
                        DateTime.Now, level, Text(args), Environment.NewLine));
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
