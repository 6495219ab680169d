using DevExpress.XtraEditors;

namespace JALRAVO.GUI.Controls.AttendantUIControls
{
    /// <summary>The console's text box, as the option screens use it.</summary>
    public class AttendantTextBox : TextEdit
    {
    }
}
