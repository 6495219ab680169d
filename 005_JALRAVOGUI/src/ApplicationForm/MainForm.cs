using System;
using System.Drawing;
using System.Windows.Forms;
using JALRAVO.GUI.Controls.AttendantUIControls;
using JALRAVO.GUI.ErrorMessage;
using JALRAVO.Library;
using JALRAVO.Services;

namespace JALRAVO.GUI.ApplicationForm
{
    /// <summary>
    /// The console's main window: number entry box, active call with its Answer button, the docked
    /// switch, the wide selector and the tray icon. Every action goes to the controller.
    /// </summary>
    public class MainForm : Form, IMainFormView, IAttendantUIStatus
    {
        private readonly TextBox _numberBox = new TextBox { Location = new Point(12, 12), Width = 200, TabIndex = 1 };
        private readonly Label _callLabel = new Label { Location = new Point(12, 44), Size = new Size(300, 20), Text = "No call" };
        private readonly Button _answerButton = new Button { Location = new Point(12, 68), Text = "Answer", Enabled = false, TabIndex = 0 };
        private readonly CheckBox _dockedBox = new CheckBox { Location = new Point(100, 68), Text = "Docked", TabIndex = 2 };
        private readonly NotifyIcon _notifyIcon = new NotifyIcon { Icon = SystemIcons.Application, Visible = true };
        private ActiveCall _activeCall;

        public MainForm()
        {
            Text = "Attendant console";
            ClientSize = new Size(330, 160);
            Selector = new WideSelectorButton { Location = new Point(12, 104), Size = new Size(200, 40) };
            Controls.AddRange(new Control[] { _numberBox, _callLabel, _answerButton, _dockedBox, Selector });
            ErrorMessageBox = new FormErrorMessageBox(this);
            _notifyIcon.Text = Text;
            _notifyIcon.ContextMenu = new ContextMenu(new[] { new MenuItem("Open", (s, e) => Controller.NotifyItemOpenApplicationClick()) });
            _notifyIcon.DoubleClick += (s, e) => Controller.NotifyIconMouseDoubleClick();
            _answerButton.Click += (s, e) => Controller.OnAnswerCall(_activeCall.LineId, _activeCall.CallId);
            // Under Mono a Hide() in Load is undone when the form is first shown, so the load step runs from Shown.
            Shown += (s, e) => Controller.OnFormLoad();
            FormClosed += (s, e) => _notifyIcon.Dispose();
        }

        public MainFormController Controller { get; set; }
        public WideSelectorButton Selector { get; }
        public IErrorMessageBox ErrorMessageBox { get; set; }
        public bool IsMinified => _dockedBox.Checked;

        /// <summary>Shows the server's active call; the Answer button works while one is there.</summary>
        public void ShowActiveCall(ActiveCall call)
        {
            _activeCall = call;
            _callLabel.Text = $"Line {call.LineId}, call {call.CallId}: {call.Status}";
            _answerButton.Enabled = call.Status != RALDATIA.JALRAVO.ProtocolUtility.JalravoCallStatus.NoCall;
        }

        public void SetFocusOnInsertNumberEditBox()
        {
            _numberBox.Select();
        }

        public void ShowWindowMaximize()
        {
            Show();
            WindowState = FormWindowState.Maximized;
        }

        public void ActivateAndBringToFrontWindow()
        {
            Activate();
            BringToFront();
        }
    }
}
