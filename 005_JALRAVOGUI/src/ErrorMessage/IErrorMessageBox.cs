using System.Windows.Forms;

namespace JALRAVO.GUI.ErrorMessage
{
    public interface IErrorMessageBox
    {
        void ShowFormErrorMessage(string caption, string text, bool isWarning, bool withOwner);
    }

    /// <summary>The error box of a form: a message box over its owner.</summary>
    public class FormErrorMessageBox : IErrorMessageBox
    {
        private readonly IWin32Window _owner;

        public FormErrorMessageBox(IWin32Window owner) { _owner = owner; }

        public void ShowFormErrorMessage(string caption, string text, bool isWarning, bool withOwner)
        {
            var icon = isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.Error;
            if (withOwner)
                MessageBox.Show(_owner, text, caption, MessageBoxButtons.OK, icon);
            else
                MessageBox.Show(text, caption, MessageBoxButtons.OK, icon);
        }
    }
}
