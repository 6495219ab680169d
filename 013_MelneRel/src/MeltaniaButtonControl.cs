using System.Drawing;
using System.Windows.Forms;
using System;

namespace MelneRel
{
    public class MeltaniaButtonControl : System.Windows.Forms.Button
    {
        #region MEMBERS FIELD
        private System.ComponentModel.IContainer components;
        private Image m_oCmdDisableImage = null;
        private Image m_oCmdNormalImage = null;
        private Image m_oCmdHoverImage = null;
        private Image m_oCmdPressedImage = null;
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// The base constructor.
        /// </summary>
        public MeltaniaButtonControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// The parametrized constructor.
        /// </summary>
        public MeltaniaButtonControl(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion

        #region EVENTS
        #endregion

        #region METHODS
        /// <summary>
        /// This method sets the event images of the control.
        /// </summary>
        public void SetEventImage(Image oCmdDisableImage, Image oCmdNormalImage, Image oCmdHoverImage, Image oPressedImage)
        {
            m_oCmdDisableImage = oCmdDisableImage;
            m_oCmdNormalImage = oCmdNormalImage;
            m_oCmdHoverImage = oCmdHoverImage;
            m_oCmdPressedImage = oPressedImage;

            this.BackgroundImage = m_oCmdNormalImage;
        }
        /// <summary>
        /// This method sets the event images of the control.
        /// </summary>
        public void SetEventImageDisable(Image oCmdDisableImage)
        {
            m_oCmdDisableImage = oCmdDisableImage;
        }
        /// <summary>
        /// This method sets the event images of the control.
        /// </summary>
        public void SetEventImageNormal(Image oCmdNormalImage)
        {
            m_oCmdNormalImage = oCmdNormalImage;
        }
        /// <summary>
        /// This method sets the event images of the control.
        /// </summary>
        public void SetEventImageHover(Image oCmdHoverImage)
        {
            m_oCmdHoverImage = oCmdHoverImage;
        }
        /// <summary>
        /// This method sets the event images of the control.
        /// </summary>
        public void SetEventImagePressed(Image oPressedImage)
        {
            m_oCmdPressedImage = oPressedImage;
        }
        #region INHERITED
        protected override void OnMouseLeave(EventArgs e)
        {
            SetBackGroundImage(m_oCmdNormalImage);
            base.OnMouseLeave(e);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            SetBackGroundImage(m_oCmdHoverImage);
            base.OnMouseEnter(e);
        }
        protected override void OnMouseHover(EventArgs e)
        {
            SetBackGroundImage(m_oCmdHoverImage);
            base.OnMouseHover(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            SetBackGroundImage(m_oCmdPressedImage);
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            SetBackGroundImage(m_oCmdHoverImage);
            base.OnMouseUp(e);
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);

            if (Enabled)
            {
                SetBackGroundImage(m_oCmdNormalImage);
            }
            else
            {
                SetBackGroundImage(m_oCmdDisableImage);
            }
        }
        /// <summary>
        /// This method sets the background image of the control.
        /// </summary>
        private void SetBackGroundImage(Image oImageToSet)
        {
            if (Enabled == false && m_oCmdDisableImage != null)
            {
                this.BackgroundImage = m_oCmdDisableImage;
                return;
            }

            if (oImageToSet != null)
            {
                this.BackgroundImage = oImageToSet;
            }
        }
        #endregion

        /// <summary>
        /// Method that disposes the control
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Define the controls inside the container
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
