using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MelneRel
{
    public class MeltaniaPanelControl : Panel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public MeltaniaPanelControl()
            : base()
        {
            InitializeComponent();
            this.Resize += new System.EventHandler(MeltaniaPanelControl_Resize);
        }
        public MeltaniaPanelControl(System.ComponentModel.IContainer container)
            : base()
        {
            // Required for Windows.Forms Class Composition Designer support
            container.Add(this);
            InitializeComponent();
            this.Resize += new System.EventHandler(MeltaniaPanelControl_Resize);
        }

        private void MeltaniaPanelControl_Resize(object sender, System.EventArgs e)
        {
            using (GraphicsPath rgnOutter = GetRoundRectPath(new Rectangle(0, 0, this.Width, this.Height), 8))
            {
                this.Region = new Region(rgnOutter);
            }
        }

        public static GraphicsPath GetRoundRectPath(RectangleF rect, float radius)
        {
            return GetRoundRectPath(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }
        public static GraphicsPath GetRoundRectPath(float X,float Y,float width, float height, float radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(X + radius, Y, X + width - (radius * 2),Y);
            gp.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            gp.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            gp.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(X, Y + height - radius, X, Y + radius);
            gp.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            return gp;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }


}
