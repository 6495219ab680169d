using System.Windows.Forms;

namespace MelneRel
{

    /// <summary>
    /// Descrizione di riepilogo per MeltaniaComboBoxControl.
    /// </summary>
    public class MeltaniaComboBoxControl : System.Windows.Forms.ComboBox
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        #region CONSTRUCTOR

        /// <summary>
        /// The base constructor
        /// </summary>
        public MeltaniaComboBoxControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }
        /// <summary>
        /// The parametrized constructor
        /// </summary>
        public MeltaniaComboBoxControl(System.ComponentModel.IContainer container)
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
            // MeltaniaComboBoxControl
            //
            this.components = new System.ComponentModel.Container();
        }
    }
}
