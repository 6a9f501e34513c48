// Stand-in for the maker's Cis framework (Cis.Windows.Forms helpers), written from the program's calls.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Cis.Windows.Forms
{
    public static class GuiHelper
    {
        /// <summary>Shows the folder (or the folder of a file) in the system's file manager.</summary>
        public static void OpenWindowsExplorer(string path)
        {
            try
            {
                string p = Path.DirectorySeparatorChar == '\\' ? path : (path ?? "").Replace('\\', '/');
                if (File.Exists(p)) p = Path.GetDirectoryName(p);
                bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
                Process.Start(new ProcessStartInfo(windows ? "explorer.exe" : "xdg-open", "\"" + p + "\"") { UseShellExecute = false });
            }
            catch (Exception ex)
            {
                Log.Trace("OpenWindowsExplorer", path, ex.Message);
            }
        }

        /// <summary>Lets pending paints run, so that closed dialogs leave no traces behind.</summary>
        public static void KeepScreenClean()
        {
            Application.DoEvents();
        }

        /// <summary>Fills the rectangle with the pane gradient (window colour to control colour, left to right).</summary>
        public static void FillRectangleGradient(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            using (var b = new LinearGradientBrush(r, SystemColors.Window, SystemColors.Control, LinearGradientMode.Horizontal))
                g.FillRectangle(b, r);
        }

        /// <summary>The columns' order, width and visibility as text: "name,displayIndex,width,visible;..."</summary>
        public static string GetColumnLayout(DataGridView grid)
        {
            return string.Join(";", grid.Columns.Cast<DataGridViewColumn>().Select(c =>
                string.Join(",", c.Name, c.DisplayIndex.ToString(CultureInfo.InvariantCulture),
                    c.Width.ToString(CultureInfo.InvariantCulture), c.Visible ? "1" : "0")));
        }

        /// <summary>Applies a text of GetColumnLayout; columns it does not name stay as they are.</summary>
        public static void SetColumnLayout(DataGridView grid, string layout)
        {
            if (string.IsNullOrEmpty(layout)) return;
            var entries = layout.Split(';').Select(s => s.Split(',')).Where(p => p.Length == 4 && grid.Columns.Contains(p[0]))
                .OrderBy(p => int.Parse(p[1], CultureInfo.InvariantCulture));
            foreach (string[] p in entries)
            {
                DataGridViewColumn c = grid.Columns[p[0]];
                int index, width;
                if (int.TryParse(p[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                    c.DisplayIndex = Math.Min(Math.Max(index, 0), grid.Columns.Count - 1);
                if (int.TryParse(p[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out width) && width > 0)
                    c.Width = width;
                c.Visible = p[3] != "0";
            }
        }
    }

    /// <summary>A text box for numbers: digits, and a decimal comma or a leading minus where allowed.</summary>
    public class NumericTextBox : TextBox
    {
        public bool HandleComma { get; set; }
        public bool HandleMinus { get; set; } = true;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (char.IsControl(c) || char.IsDigit(c)) { }
            else if (HandleComma && (c == ',' || c == '.') && !Text.Contains(sep))
            {
                if (c.ToString() != sep) { e.Handled = true; SelectedText = sep; }
            }
            else if (HandleMinus && c == '-' && SelectionStart == 0 && !Text.Contains("-")) { }
            else e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    /// <summary>A window's bounds and state, kept in the settings (XML-serializable).</summary>
    public class WindowBoundsAndState
    {
        public WindowBoundsAndState() { }

        public WindowBoundsAndState(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public FormWindowState WindowState { get; set; }
        /// <summary>True once Save has recorded a window.</summary>
        public bool Saved { get; set; }

        /// <summary>Applies the stored size (and, once saved, place and state) to the form; false when nothing was saved.</summary>
        public bool Load(Form f)
        {
            if (f == null) return false;
            if (!Saved)
            {
                if (Width > 0 && Height > 0) f.Size = new Size(Width, Height);
                return false;
            }
            var bounds = new Rectangle(Left, Top, Math.Max(Width, f.MinimumSize.Width), Math.Max(Height, f.MinimumSize.Height));
            // Only a place that lies on a screen is used.
            if (Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(bounds)))
            {
                f.StartPosition = FormStartPosition.Manual;
                f.Bounds = bounds;
            }
            else f.Size = bounds.Size;
            f.WindowState = WindowState == FormWindowState.Minimized ? FormWindowState.Normal : WindowState;
            return true;
        }

        public void Save(Form f)
        {
            if (f == null) return;
            Rectangle b = f.WindowState == FormWindowState.Normal ? f.Bounds : f.RestoreBounds;
            Left = b.Left;
            Top = b.Top;
            Width = b.Width;
            Height = b.Height;
            WindowState = f.WindowState;
            Saved = true;
        }
    }
}
