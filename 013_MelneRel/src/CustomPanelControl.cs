/*
 * Draws a one-pixel border around a panel whose top-right, bottom-right and bottom-left corners
 * can each be rounded with an 8-pixel radius, and clips the control's window region to the same
 * outline. Every property setter stores its value and calls Invalidate, so OnPaint redraws from
 * the current flags, border color and selected tab. OnSizeChanged rebuilds the region through
 * GetRoundRectPath from the same three flags, so a flag change reshapes the region only on the
 * next resize, while the painted border follows at once.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MelneRel
{
    class CustomPanelControl : Panel
    {
        #region MEMBERS FIELD
        private Color moBorderColor = Color.LightGray;
        private Color mPanelBackColor = Color.LightGray;
        /// <summary>
        /// When set, the top border is left open under this tab's horizontal span, but only while
        /// the top-right corner is rounded.
        /// </summary>
        private CyviTix.TabHeaderCtrl oSelectedTab = null;
        private bool bUpRightRoundCorner;
        private bool bDownRightRoundCorner;
        private bool bDownLeftRoundCorner;
        #endregion

        #region MEMBERS CUSTOM
        public CyviTix.TabHeaderCtrl SelectedTab
        {
            get { return oSelectedTab; }
            set
            {
                oSelectedTab = value;
                Invalidate();
            }
        }
        public Color BorderColor
        {
            get { return moBorderColor; }
            set
            {
                moBorderColor = value;
                Invalidate();
            }
        }
        public Color PanelBackColor
        {
            get { return mPanelBackColor; }
            set
            {
                mPanelBackColor = value;
                // Also copies the value to BackColor so the fill changes; the border is painted
                // with BorderColor only.
                BackColor = mPanelBackColor;
                Invalidate();
            }
        }
        public bool CustomUpRightRoundCorner
        {
            get { return bUpRightRoundCorner; }
            set
            {
                bUpRightRoundCorner = value;
                Invalidate();
            }
        }
        public bool CustomDownRightRoundCorner
        {
            get { return bDownRightRoundCorner; }
            set
            {
                bDownRightRoundCorner = value;
                Invalidate();
            }
        }
        public bool CustomDownLeftRoundCorner
        {
            get { return bDownLeftRoundCorner; }
            set
            {
                bDownLeftRoundCorner = value;
                Invalidate();
            }
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public CustomPanelControl()
        {
        }

        #endregion

        #region EVENTS

        protected override void OnPaint(PaintEventArgs e)
        {
            // Corner radius in pixels; painted arcs use boxes about 2 * 8 - 1 = 15 pixels wide,
            // and the region uses the same 8.
            float nXOffset = 8.0f;
            float nXIc = 0.0f;
            float nXIn = 0.0f;
            // The right edge and the rounded bottom edge are drawn at Width - 1 and Height - 1,
            // the last visible column and row.
            float nXIpF = (float)this.Width;
            float nXIpH = (float)this.Height;

            Pen nPen = new Pen(BorderColor, 1);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            if (bUpRightRoundCorner)
            {
                if (SelectedTab != null)
                {
                    // Example: a tab at X = 40 with Width 60 gives top segments from 0 to 37 and
                    // from 97 onward, leaving a gap where the tab meets the panel.
                    e.Graphics.DrawLine(nPen, nXIc, nXIn, nXIc + SelectedTab.Location.X - 3, nXIn);
                    e.Graphics.DrawLine(nPen, nXIc + SelectedTab.Location.X + SelectedTab.Width - 3, nXIn, nXIc + nXIpF - nXOffset + 1, nXIn);
                }
                else e.Graphics.DrawLine(nPen, nXIc, nXIn, nXIc + nXIpF - nXOffset + 1, nXIn);

                e.Graphics.DrawArc(nPen, nXIc + nXIpF - nXOffset * 2, nXIn, nXOffset * 2 - 1, nXOffset * 2 - 1, 270, 90);
            }
            else
            {
                e.Graphics.DrawLine(nPen, nXIc + nXOffset, nXIn, nXIc + nXIpF, nXIn);
            }

            //Right Down corner
            if (bDownRightRoundCorner)
            {
                e.Graphics.DrawLine(nPen, nXIc + nXIpF - 1, nXIn + nXOffset, nXIc + nXIpF - 1, nXIn + nXIpH - nXOffset * 1);
                // Arc box at (Width - 16, Height - 17), 15 wide and 16 tall, swept from 0 to 90
                // degrees to turn the right edge into the bottom edge.
                e.Graphics.DrawArc(nPen, nXIc + nXIpF - nXOffset * 2, nXIn + nXIpH - nXOffset * 2 - 1, nXOffset * 2 - 1, nXOffset * 2, 0, 90);
            }
            else
            {
                e.Graphics.DrawLine(nPen, nXIc + nXIpF - 1, nXIn, nXIc + nXIpF - 1, nXIn + nXIpH);
            }

            //Left Down corner
            if (bDownLeftRoundCorner)
            {
                e.Graphics.DrawLine(nPen, nXIc + nXIpF - nXOffset * 1, nXIn + nXIpH - 1, nXIc + nXOffset, nXIn + nXIpH - 1);
                e.Graphics.DrawArc(nPen, nXIc, nXIn + nXIpH - nXOffset * 2, nXOffset * 2 - 2, nXOffset * 2 - 2, 90, 90);
            }
            else
            {
                e.Graphics.DrawLine(nPen, nXIc + nXIpF, nXIn + nXIpH, nXIc, nXIn + nXIpH);
            }

            e.Graphics.DrawLine(nPen, nXIc, nXIn + nXIpH, nXIc, nXIn); //Left line
            nPen.Dispose();

            // Runs after the border is drawn, so Paint event handlers draw on top of it.
            base.OnPaint(e);
        }
        protected override void OnSizeChanged(System.EventArgs e)
        {
            //change region
            Rectangle nSRect = new Rectangle(0, 0, this.Width, this.Height);
            // Uses the same 8-pixel radius as the painted arcs so outline and clip match.
            GraphicsPath nIncPath = GetRoundRectPath(nSRect, 8f);
            // Pixels outside the path are neither drawn nor hit-tested, which gives the corners
            // their rounded shape.
            this.Region = new Region(nIncPath);
            nIncPath.Dispose();

            // Refresh repaints synchronously, so the border matches the new size before
            // SizeChanged is raised.
            this.Refresh();

            base.OnSizeChanged(e);
        }

        #endregion

        #region METHODS
        /// <summary>
        /// The caller owns the returned path and must dispose it, as OnSizeChanged does.
        /// </summary>
        public GraphicsPath GetRoundRectPath(RectangleF rect, float radius)
        {
            return GetRoundRectPath(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }
        /// <summary>
        /// Traces the outline clockwise from (X + radius, Y); GraphicsPath joins each added line or
        /// arc to the previous end point. Example, width 100, height 50, radius 8, all flags set:
        /// top line to (84,0), arc box (84,0,16,16) ending at (100,8), right line to (100,34), arc
        /// box (84,34,16,16), bottom line from (84,50) to (8,50), arc box (0,34,16,16) ending at
        /// (0,42), then the left edge from (0,50) up to (0,0).
        /// </summary>
        public GraphicsPath GetRoundRectPath(float X, float Y, float width, float height, float radius)
        {
            //create a new empty   GraphicsPath object  for the rounded rectangle  
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();

            if (bUpRightRoundCorner)
            {
                //line top edge  
                gp.AddLine(X + radius, Y, X + width - (radius * 2),
                  Y);
                //arc upper right corner  
                gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            }
            else
            {
                //line top edge  
                gp.AddLine(X + radius,
                  Y,
                  X + width,
                  Y);
            }

            //Right Down corner
            if (bDownRightRoundCorner)
            {
                //line right edge  
                gp.AddLine(X + width,
                  Y + radius,
                  X + width,
                  Y + height - (radius * 2));
                // arc bottom  right corner  
                gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            }
            else
            {
                //line right edge  
                gp.AddLine(X + width,
                  Y,
                  X + width,
                  Y + height);
            }

            //Left Down corner
            if (bDownLeftRoundCorner)
            {
                //line bottom edge  
                gp.AddLine(X + width - (radius * 2),
                  Y + height,
                  X + radius,
                  Y + height);
                //arc bottom  left corner  
                gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            }
            else
            {
                //line bottom edge  
                gp.AddLine(X + width,
                  Y + height,
                  X,
                  Y + height);
            }

            //line left edge  
            gp.AddLine(X,
              Y + height,
              X,
              Y);
            // Closes with a straight segment from (X, Y) back to (X + radius, Y), so the top-left
            // corner stays square.
            gp.CloseFigure();

            return gp;
        }

        #endregion
    }
}
