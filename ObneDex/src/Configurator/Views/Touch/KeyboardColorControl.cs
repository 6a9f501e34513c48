/*
 * Draws a 9 by 10 grid of coloured, labelled keys loaded from an embedded XML resource, and lets
 * the user pick one cell with the mouse or the arrow keys. The mouse handlers only record a press
 * point or a dragged rectangle in page pixels. The next paint scales the grid from millimetres,
 * maps that rectangle's top-left corner into world coordinates, turns it into a row and column,
 * and then clears it. SelRow and SelColumn hold the selection; SetSelection keeps them in range,
 * and SelColor, the highlight frame and the arrow-key moves all read them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Xml.Serialization;
using GalleMex.Data;

using ObneDex.Properties;

namespace ObneDex.Configurator.Views.Touch
{
    public class KeyboardColorControl : UserControl
    {
        /// <summary>
        /// The grid is indexed row-major as row * MaxCols + column, so every loop reads key entries
        /// 0 to 89 and the resource must supply at least 90 keys.
        /// </summary>
        public const int MaxRows = 9;
        public const int MaxCols = 10;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// CellOffset is the grid's top-left corner in world units; CellSize is overwritten from
        /// millimetre sizes on every paint, so these starting values are not what gets drawn.
        /// </summary>
        public Point   CellOffset = new Point (10, 10);
        public Size    CellSize   = new Size  (85, 73);

        /// <summary>
        /// Key list from the resource, sorted by Matrix so that list position matches grid
        /// position.
        /// </summary>
        private TKeys  _tkeys     = null;
        private Point  _selPoint  = Point.Empty;
        private Rectangle _selRect = Rectangle.Empty;
        /// <summary>
        /// -1 in both fields means nothing is selected; once SetSelection has run, they stay in
        /// range until SelEmpty is called.
        /// </summary>
        private int    _selRow    = -1;
        private int    _selColumn = -1;

        public KeyboardColorControl()
        {
            this.InitializeComponent();
            InitKeys();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "KeyboardColorControl";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Orders keys by ascending Matrix value; equal values compare as 0, so their relative
        /// order after the sort is not fixed.
        /// </summary>
        private static int CompareTKey(TKey x, TKey y)
        {
            if (x.Matrix < y.Matrix)
                return -1;
            else if (x.Matrix > y.Matrix)
                return 1;
            else
                return 0;
        }

        private void InitKeys()
        {
            XmlSerializer  ser = new XmlSerializer(typeof(TKeys));
            // Reads the whole key table, including each key's colour string and label, from the
            // embedded touchcolors resource.
            _tkeys = (TKeys)ser.Deserialize(new MemoryStream(Resources.touchcolors));
            // Sorting here is what makes _tkeys.Keys[row * MaxCols + col] the key in that cell.
            _tkeys.Keys.Sort(new Comparison<TKey>(CompareTKey));
        }

        #region Events

        /// <summary>
        /// Nothing is drawn while World.Living is false, and a pending mouse selection is then not
        /// mapped either, because mapping happens inside DrawColorLayout.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
          if (World.Living)
            DrawColorLayout(e.Graphics);
        }

        /// <summary>
        /// Marks arrow keys as input keys so they reach OnKeyDown instead of moving focus to
        /// another control.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                // Shift combinations are accepted as input here, but OnKeyDown matches only the
                // plain arrows, so Shift+arrow moves nothing.
                case Keys.Left | Keys.Shift:
                case Keys.Up | Keys.Shift:
                case Keys.Right | Keys.Shift:
                case Keys.Down | Keys.Shift:
                    return true;
            }

            return base.IsInputKey(keyData);
        }

        /// <summary>
        /// Arrow keys move the selection one cell; SetSelection clamps, so at an edge the selection
        /// stays put. From an empty selection (-1, -1), Left gives (-1, -2), which clamps to (0,
        /// 0).
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Left:
                    {
                        SetSelection(SelRow, SelColumn - 1);
                        this.Invalidate();
                        break;
                    }

                case Keys.Up:
                    {
                        SetSelection(SelRow - 1, SelColumn);
                        this.Invalidate();
                        break;
                    }

                case Keys.Right:
                    {
                        SetSelection(SelRow, SelColumn + 1);
                        this.Invalidate();
                        break;
                    }

                case Keys.Down:
                    {
                        SetSelection(SelRow + 1, SelColumn);
                        this.Invalidate();
                        break;
                    }

            }

            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this._selPoint = Point.Empty;
                this._selRect  = Rectangle.Empty;
                this._selPoint = e.Location;
                // The rectangle starts with zero size at the press point; Rectangle.IsEmpty is
                // false unless location and size are all zero, so the paint still maps it to a
                // cell.
                this._selRect.Location = this._selPoint;

                // Paints synchronously first, so the click is mapped to a cell and SelRow and
                // SelColumn hold the clicked selection when the event fires.
                this.Invalidate();
                this.Update();

                if (_colorSelected != null)
                    this._colorSelected(this, EventArgs.Empty);
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// While the left button is held, rebuilds the rectangle from the press point and the
        /// current position in any drag direction. Example: press at (200, 150), move to (120,
        /// 180), giving left 120, top 150, right 200, bottom 180.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int  x1     = Math.Min(_selPoint.X, e.X);
                int  y1     = Math.Min(_selPoint.Y, e.Y);
                int  x2     = Math.Max(_selPoint.X, e.X);
                int  y2     = Math.Max(_selPoint.Y, e.Y);

                _selRect = Rectangle.FromLTRB (x1, y1, x2, y2);

                this.Invalidate();
            }

            base.OnMouseMove(e);
        }

        /// <summary>
        /// Clears the press point on release; _selRect has normally been emptied by the paint that
        /// mapped it.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _selPoint = Point.Empty;
                this.Invalidate();
            }

            base.OnMouseUp(e);
        }

        #endregion

        /// <summary>
        /// Get gfx transform coefficient
        /// </summary>
        /// <param name="mm">related value in millimeters</param>
        private int MillimeterToUnits(double mm)
        {
            // Converts millimetres to device pixels with the factor computed in GraphicsTransform,
            // rounding to the nearest whole pixel.
            return (int)Math.Round(mm * this.UnitsPerMillimeter);
        }

        /// <summary>
        /// Set on each paint from the horizontal DPI, so it is valid only after GraphicsTransform
        /// has run.
        /// </summary>
        private double UnitsPerMillimeter;

        /// <summary>
        /// Transform grpahics to adapt cellsize to mm-Screens
        /// </summary>
        private void GraphicsTransform(Graphics g)
        {
            // pageunit in pixel
            g.PageUnit = GraphicsUnit.Pixel;

            // gfx factor (1 mm in wdith pixel) 96dpi: 3,777954 / 72dpi: 
            // 2.83464637
            UnitsPerMillimeter = g.DpiX / 25.4f;

            // At 96 DPI the factor is about 3.78, so the width is round(88.8) = 89 and the height
            // is round(75.6) = 76 pixels, before the 0.73 scale below.
            CellSize.Width  = this.MillimeterToUnits(23.5);
            CellSize.Height = this.MillimeterToUnits(20);

            // Everything drawn afterwards in world units appears at 73 percent of its size, so an
            // 89-pixel cell shows about 65 pixels wide on screen.
            g.ScaleTransform(0.73f, 0.73f);

        }

        private void DrawColorLayout(Graphics g)
        {
            GraphicsTransform(g);   // gfx transform from millimeter to pixel pitch

            StringFormat  sf    = new StringFormat();
            sf.Alignment     = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            // r walks across the grid cell by cell, starting at CellOffset.
            Rectangle     r     = new Rectangle (CellOffset, CellSize);

            // Rahmen
            g.DrawRectangle (new Pen (Brushes.Black),
                             CellOffset.X - 4,
                             CellOffset.Y - 4,
                             (r.Width * MaxCols) + 8,
                             (r.Height * 9) + 8);

            // Tastenbeschriftung
            Font          font  = new Font ("Arial", 12f, FontStyle.Bold);

            for (int i = 0; i < MaxRows; i++)
            {
                for (int j = 0; j < MaxCols; j++)
                {
                    // Row-major index; for example row 2, column 3 is key 23.
                    int   ndxTKey = (i * MaxCols) + j;
                    TKey  tkey    = _tkeys.Keys[ndxTKey];

                    // Parses the key's colour as a hexadecimal integer, and Color.FromArgb(int)
                    // takes the alpha from its top byte. A six-digit string such as "1A2B3C"
                    // therefore yields alpha 0.
                    Color dlgCol  = Color.FromArgb (System.Convert.ToInt32(tkey.Color, 16));
                    // Forces full opacity while keeping the red, green and blue values.
                    Color drwCol  = Color.FromArgb (255, dlgCol);

                    SolidBrush  b = new SolidBrush (drwCol);

                    g.FillRectangle (b, r);
                    g.DrawRectangle (new Pen (Color.Black),  r);
                    g.DrawString (tkey.KeyTxt.Text, font, Brushes.White, r, sf);

                    r.X += CellSize.Width;

                    r.Height = CellSize.Height;
                    r.Width  = CellSize.Width;
                }

                // After a full row, returns to the left edge and moves down one cell height.
                r.X =  CellOffset.X;
                r.Y += CellSize.Height;
            }

            // Selection area
            if (_selRect.IsEmpty == false)
            {
                // Converts the pending rectangle from mouse (page pixel) coordinates into the
                // scaled world coordinates the grid is drawn in.
                Point[] p = new Point[2];

                // Top-Left
                p[0].X = _selRect.Left;
                p[0].Y = _selRect.Top;
                // Bottom-Right
                p[1].X = _selRect.Right;
                p[1].Y = _selRect.Bottom;

                // Mausposition vom pixel- in den milimeter-system transformieren
                g.TransformPoints (CoordinateSpace.World,
                                   CoordinateSpace.Page,
                                   p);

                // Rebuilds the rectangle in world units; with the 0.73 scale, page x = 100 becomes
                // about 137.
                _selRect = new Rectangle(p[0].X,
                                         p[0].Y,
                                         p[1].X - p[0].X,
                                         p[1].Y - p[0].Y);

                Pen pn = new Pen (Brushes.Red, 1f);
                pn.DashStyle = DashStyle.Dot;
                g.DrawRectangle (pn, _selRect);

                // compute layout selection
                int  row = (_selRect.Y - CellOffset.Y) / CellSize.Height;
                // Integer division picks the cell under the rectangle's top-left corner. Example:
                // world y = 137 gives (137 - 10) / 76 = 1, so row 1; out-of-grid results are
                // clamped by SetSelection.
                int  col = (_selRect.X - CellOffset.X) / CellSize.Width;

                this.SetSelection (row, col);

                // Clears the rectangle so later repaints keep the chosen cell instead of mapping
                // it again.
                _selRect = Rectangle.Empty;
            }

            // The hatched frame is drawn 2 units outside the cell on each side with a 5-unit pen,
            // in scaled world units.
            if (!IsSelEmpty)
            {
                Pen       pn  = new Pen (new HatchBrush (HatchStyle.DarkUpwardDiagonal, Color.Black, Color.White), 5f);
                int       x   = (SelColumn * CellSize.Width) + CellOffset.X;
                int       y   = (SelRow    * CellSize.Height) + CellOffset.Y;
                int       dx  = CellSize.Width;
                int       dy  = CellSize.Height;

                g.DrawRectangle (pn, x - 2, y - 2, dx + 4, dy + 4);

            }

        }


        #region Selection

        /// <summary>
        /// Returns the opaque colour of the selected cell. With an empty selection the index is -1
        /// * 10 - 1 = -11, so the getter returns red, as it also does while World.Living is false.
        /// </summary>
        public System.Drawing.Color SelColor
        {
            get
            {
              if (!World.Living)
                return Color.Red;

              int  ndxTKey = (SelRow * MaxCols) + SelColumn;
              if (ndxTKey < 0)
                 return Color.Red;

              TKey  tkey  = _tkeys.Keys[ndxTKey];

              Color dlgCol = Color.FromArgb(System.Convert.ToInt32(tkey.Color, 16));
              return Color.FromArgb(255, dlgCol);
            }
            set
            {
              if (!World.Living)
                return;

              // Starts at (0, 0), so a value that matches no key leaves the first cell selected.
              SetSelection(0, 0);

              for (int i = 0; i < MaxRows; i++)
              {
                for (int j = 0; j < MaxCols; j++)
                {
                  int   ndxTKey = (i * MaxCols) + j;
                  TKey  tkey    = _tkeys.Keys[ndxTKey];

                  Color dlgCol = Color.FromArgb(System.Convert.ToInt32(tkey.Color, 16));
                  Color drwCol = Color.FromArgb(255, dlgCol);

                  if ((drwCol.R == value.R) &&
                      (drwCol.G == value.G) &&
                      (drwCol.B == value.B))
                  {
                    // Compares only red, green and blue, and keeps scanning, so when several keys
                    // share a colour the last one in row-major order wins.
                    SetSelection(i, j);
                  }
                }
              }
              this.Invalidate();
            }
        }

        /// <summary>
        /// Returns all 90 key colours as opaque values in row-major order, the same order in which
        /// cells are drawn and indexed.
        /// </summary>
        public System.Drawing.Color[] GetColors()
        {
            List<Color> colList = new List<Color>();

            for (int i = 0; i < MaxRows; i++)
            {
                for (int j = 0; j < MaxCols; j++)
                {
                    int ndxTKey   = (i * MaxCols) + j;
                    TKey tkey     = _tkeys.Keys[ndxTKey];

                    Color dlgCol  = Color.FromArgb(System.Convert.ToInt32(tkey.Color, 16));
                    Color drwCol  = Color.FromArgb (255, dlgCol);

                    colList.Add (drwCol);
                }
            }

            return colList.ToArray();
        }

        /// <summary>
        /// Standardfarben für Wertkarten mit Erweiterung
        /// </summary>
        public void SetMealCardsExtColors()
        {
            // Keys 80 to 89 are the last grid row (row 8); each gets the label "Standard" and a
            // fixed colour string, which repaints and GetColors then read.
            _tkeys.Keys[80].KeyTxt.Text = "Standard";
            _tkeys.Keys[80].Color = "C00000";
            _tkeys.Keys[81].KeyTxt.Text = "Standard";
            _tkeys.Keys[81].Color = "FFC000";
            _tkeys.Keys[82].KeyTxt.Text = "Standard";
            _tkeys.Keys[82].Color = "92D050";
            _tkeys.Keys[83].KeyTxt.Text = "Standard";
            _tkeys.Keys[83].Color = "00B0F0";
            _tkeys.Keys[84].KeyTxt.Text = "Standard";
            _tkeys.Keys[84].Color = "002060";
            _tkeys.Keys[85].KeyTxt.Text = "Standard";
            _tkeys.Keys[85].Color = "FF4B4B";
            _tkeys.Keys[86].KeyTxt.Text = "Standard";
            _tkeys.Keys[86].Color = "FFFF00";
            _tkeys.Keys[87].KeyTxt.Text = "Standard";
            _tkeys.Keys[87].Color = "00B050";
            _tkeys.Keys[88].KeyTxt.Text = "Standard";
            _tkeys.Keys[88].Color = "7030A0";
            _tkeys.Keys[89].KeyTxt.Text = "Standard";
            _tkeys.Keys[89].Color = "FFFFC8";

        }


        /// <summary>
        /// Returns true if selection is empty (no selectd area on the keybord)
        /// </summary>
        public bool IsSelEmpty
        {
            // True only when both fields are -1; SetSelection can never produce -1, so only
            // SelEmpty or the initial state makes this true.
            get { return (this.SelRow == -1) && (this.SelColumn == -1); }
        }

        /// <summary>
        /// empties selction
        /// </summary>
        public void SelEmpty()
        {
            this.SelRow    = -1;
            this.SelColumn = -1;
        }

        /// <summary>
        /// Group of keys to set color
        /// </summary>
        public int SelRow
        {
            get { return _selRow; }
            private set { _selRow = value; }
        }

        /// <summary>
        /// Group of keys to set color
        /// </summary>
        public int SelColumn
        {
            get { return _selColumn; }
            private set { _selColumn = value; }
        }

        /// <summary>
        /// Sets the selection area to the index row- and clumn values
        /// </summary>
        /// <param name="selRow">selected row</param>
        /// <param name="selCol">selected column</param>
        public void SetSelection (int selRow, int selCol)
        {
            // Clamps both values into the grid: rows 0 to 8 and columns 0 to 9. For example (-3,
            // 12) becomes (0, 9).
            this.SelRow    = Math.Min (Math.Max (0, selRow), MaxRows - 1);
            this.SelColumn = Math.Min (Math.Max (0, selCol), MaxCols - 1);
        }

        #endregion

        #region Events

        /// <summary>
        /// Invocation list behind ColorSelected, raised only from a left mouse press after the
        /// synchronous repaint has set the selection.
        /// </summary>
        private EventHandler _colorSelected;

        #endregion

        public event EventHandler ColorSelected
        {
            // MethodImplOptions.Synchronized makes add and remove lock on the instance, so
            // concurrent subscriptions do not lose handlers.
            [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            add { _colorSelected = (EventHandler) Delegate.Combine(_colorSelected, value); }
            [System.Runtime.CompilerServices.MethodImpl (System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            remove { _colorSelected = (EventHandler) Delegate.Remove(_colorSelected, value); }
        }
    }
}
