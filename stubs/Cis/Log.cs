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
        static readonly List<string> pending = new List<string>();

        /// <summary>The log file: Log\Trace.log in the settings folder (see Configuration.Globals.SettingsFolder).</summary>
        public static string LogFile
        {
            get { return Path.Combine(Configuration.Globals.SettingsFolder + "Log", "Trace.log"); }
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
            if (texts.Any(t => !string.IsNullOrEmpty(t))) Write("STATUS", args);
            var h = YieldStatusInfo;
            if (h != null) h(null, new LogEventArgs(texts));
        }

        public static void Information(params object[] args) { Show("INFO", args, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        public static void Warning(params object[] args) { Show("WARNING", args, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        public static void Error(params object[] args) { Show("ERROR", args, MessageBoxButtons.OK, MessageBoxIcon.Error); }

        public static void Exception(System.Exception ex, params object[] args)
        {
            var all = new List<object>(args ?? new object[0]);
            all.Add(ex);
            Show("EXCEPTION", all.ToArray(), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult MsgBoxYesNo(params object[] args) { return Show("QUESTION", args, MessageBoxButtons.YesNo, MessageBoxIcon.Question); }
        public static DialogResult MsgBoxYesNoCancel(params object[] args) { return Show("QUESTION", args, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question); }
        public static DialogResult MsgBoxOkCancel(params object[] args) { return Show("QUESTION", args, MessageBoxButtons.OKCancel, MessageBoxIcon.Question); }

        /// <summary>
        /// Text of a message: a format string with {0} takes the other arguments; else the arguments are
        /// joined (by blanks in the log, by line breaks in a box). An Exception gives its message
        /// (in the log its whole text), a Control its name.
        /// </summary>
        static string Text(object[] args, string separator, bool full)
        {
            if (args == null || args.Length == 0) return "";
            var first = args[0] as string;
            if (first != null && args.Length > 1 && first.Contains("{0"))
            {
                try { return string.Format(first, args.Skip(1).ToArray()); }
                catch (FormatException) { }
            }
            return string.Join(separator, args.Where(a => a != null).Select(a =>
                a is System.Exception ? (full ? a.ToString() : ((System.Exception)a).Message)
                : a is Control ? ((Control)a).Name + " (" + a.GetType().Name + ")"
                : Convert.ToString(a)));
        }

        static string Text(object[] args) { return Text(args, " ", true); }

        static DialogResult Show(string level, object[] args, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            string text = Text(args, Environment.NewLine, false);
            Write(level, args);
            lock (sync) Shown.Add(text);
            if (Unattended) return Answer(buttons);
            return MessageBox.Show(text, Configuration.Globals.ProductTitle, buttons, icon);
        }

        /// <summary>UnattendedAnswer in the terms of the box: Yes stands for OK and No for Cancel, and back.</summary>
        static DialogResult Answer(MessageBoxButtons buttons)
        {
            DialogResult a = UnattendedAnswer;
            if (buttons == MessageBoxButtons.OK) return DialogResult.OK;
            if (buttons == MessageBoxButtons.OKCancel)
                return a == DialogResult.Yes ? DialogResult.OK : a == DialogResult.No ? DialogResult.Cancel : a;
            if (buttons == MessageBoxButtons.YesNo)
                return a == DialogResult.OK ? DialogResult.Yes : a == DialogResult.Cancel ? DialogResult.No : a;
            return a == DialogResult.OK ? DialogResult.Yes : a;
        }

        /// <summary>Appends a line to the log file; lines written before the settings store exists wait for it.</summary>
        static void Write(string level, object[] args)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}", DateTime.Now, level, Text(args));
            lock (sync)
            {
                pending.Add(line);
                if (pending.Count > 10000) pending.RemoveAt(0);
                Flush();
            }
        }

        static Log()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { lock (sync) Flush(); };
        }

        static void Flush()
        {
            if (Configuration.Globals.AppSettings == null || pending.Count == 0) return;
            try
            {
                File.AppendAllLines(IoNames.EnsureFolderExistsForFilename(LogFile), pending);
                pending.Clear();
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
