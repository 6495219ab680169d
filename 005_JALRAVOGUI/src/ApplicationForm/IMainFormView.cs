using System;
using System.Windows.Forms;
using JALRAVO.GUI.ErrorMessage;

namespace JALRAVO.GUI.ApplicationForm
{
    public interface IMainFormView
    {
        FormWindowState WindowState { get; set; }
        IntPtr Handle { get; }
        IErrorMessageBox ErrorMessageBox { get; }
        void Hide();
        void SetFocusOnInsertNumberEditBox();
        void ShowWindowMaximize();
        void ActivateAndBringToFrontWindow();
    }
}
