using System.Windows.Forms;

namespace MelneRel
{

    /// <summary>
    /// MELTANIAFlowLayoutPanel
    /// </summary>
    public class MeltaniaFlowLayoutPanel : FlowLayoutPanel
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        #region CONSTRUCTOR

        /// <summary>
        /// the base constructor.
        /// </summary>
        public MeltaniaFlowLayoutPanel()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        /// <summary>
        /// the parameterized constructor.
        /// </summary>
        public MeltaniaFlowLayoutPanel(System.ComponentModel.IContainer container)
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
        /// <summary>
        /// Metodo chiamato quando viene rilasciato il controllo. 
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
        #endregion

        /// <summary>
        /// Definisce i controlli all'interno del container
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // MeltaniaFlowLayoutPanel
            // 
            this.components = new System.ComponentModel.Container();
        }
    }
}
