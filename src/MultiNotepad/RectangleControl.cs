/*
 * A press records where the frame was grabbed, its size, and whether the grab fell in the right or
 * bottom band. Each later move with the left button held either resizes the frame from those saved
 * values or shifts it so that the grabbed point follows the cursor.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MultiNotepad
{
    /// <summary>
    /// A frame over a picture: the image shows through inside it. The user drags it to move it,
    /// and drags its right or bottom edge (or the corner) to size it. A crop selection is drawn
    /// with a dashed line, a highlight with a solid one.
    /// </summary>
    public class RectangleControl : Control
    {
        /// <summary>
        /// The width in pixels of the right and bottom bands that start a resize. Twice this, 12,
        /// is also the smallest side a resize leaves.
        /// </summary>
        const int edgeSize = 6;
        const int penWidth = 2;

        private bool mIsSelection;
        private Color mBorderColor = Color.Black;
        private Point mouseDownPoint;
        private Size mouseDownSize;
        private bool isSizingX;
        private bool isSizingY;

        public Color BorderColor
        {
            get { return mBorderColor; }
            set { mBorderColor = value; Invalidate(); }
        }

        public RectangleControl(bool pIsSelection)
        {
            mIsSelection = pIsSelection;
            // ResizeRedraw repaints the whole border after every size change.
            // SupportsTransparentBackColor must be set before BackColor can take
            // Color.Transparent.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(mBorderColor, penWidth))
            {
                if (mIsSelection) pen.DashStyle = DashStyle.Dash;
                // The 2-pixel pen is centred on the outline, so starting at 1 and shortening by
                // the pen width keeps it inside the control: with Width 100 the right side lies at
                // 99 and covers 98 to 100.
                e.Graphics.DrawRectangle(pen, 1, 1, Width - penWidth, Height - penWidth);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mouseDownPoint = e.Location;
            mouseDownSize = Size;
            isSizingX = e.X >= Width - edgeSize;
            isSizingY = e.Y >= Height - edgeSize;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left)
            {
                // Without the left button only the cursor changes, to show what a press at this
                // point would do.
                bool edgeX = e.X >= Width - edgeSize;
                bool edgeY = e.Y >= Height - edgeSize;
                Cursor = edgeX && edgeY ? Cursors.SizeNWSE : edgeX ? Cursors.SizeWE : edgeY ? Cursors.SizeNS : Cursors.SizeAll;
                return;
            }
            if (isSizingX || isSizingY)
            {
                // The origin stays put while sizing, so e.X still measures from the press: a press
                // at X 97 on a frame 100 wide, dragged to X 120, gives a width of 123.
                int width = isSizingX ? Math.Max(edgeSize * 2, mouseDownSize.Width + e.X - mouseDownPoint.X) : Width;
                int height = isSizingY ? Math.Max(edgeSize * 2, mouseDownSize.Height + e.Y - mouseDownPoint.Y) : Height;
                Size = new Size(width, height);
            }
            else
            {
                // The frame moves under the cursor, so e.X returns to the grab point after each
                // step: grabbed at (10,10), the mouse at (15,12) shifts the frame 5 right and 2
                // down.
                Location = new Point(Left + e.X - mouseDownPoint.X, Top + e.Y - mouseDownPoint.Y);
            }
        }
    }
}
