using System.Windows.Forms;

namespace MelneRel
{

    /// <summary>
    /// The label of the tab headers (TabHeaderCtrl).
    /// </summary>
    public class MeltaniaLabelControl : System.Windows.Forms.Label
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        #region CONSTRUCTOR

        /// <summary>
        /// The base constructor
        /// </summary>
        public MeltaniaLabelControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        /// <summary>
        /// The parametrized constructor
        /// </summary>
        public MeltaniaLabelControl(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            //
            // This call is required by the Windows Form Designer.
            //
            InitializeComponent();
        }
        #endregion

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            // 
            // MeltaniaLabelControl
            //
            this.components = new System.ComponentModel.Container();
        }
    }
}
