using System.Windows.Forms;

namespace MelneRel
{

    /// <summary>
    /// The label of the tab headers (TabHeaderCtrl).
    /// </summary>
    public class MeltaniaLabelControl : System.Windows.Forms.Label
    {
        /// <summary>
        /// The base constructor
        /// </summary>
        public MeltaniaLabelControl()
        {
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
        }
    }
}
