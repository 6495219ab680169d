// Stand-in for DevExpress.XtraEditors (the DevExpress library can't be had here): the editors 010 and 012 use,
// each on the plain WinForms control that does the same work, with a Properties object for the settings they set.
// SimpleButton paints through its view info's painter, so a button that supplies its own painter draws itself.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new TextEditProperties(this); }
        public TextEditProperties Properties { get; }

        public class TextEditProperties
        {
            private readonly TextBox _owner;
            internal TextEditProperties(TextBox owner) { _owner = owner; }
            public int MaxLength { get { return _owner.MaxLength; } set { _owner.MaxLength = value; } }
            public char PasswordChar { get { return _owner.PasswordChar; } set { _owner.PasswordChar = value; } }
            public bool UseSystemPasswordChar { get { return _owner.UseSystemPasswordChar; } set { _owner.UseSystemPasswordChar = value; } }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new ComboBoxEditProperties(this); }
        public ComboBoxEditProperties Properties { get; }

        public class ComboBoxEditProperties
        {
            private readonly ComboBox _owner;
            internal ComboBoxEditProperties(ComboBox owner) { _owner = owner; }
            public ObjectCollection Items { get { return _owner.Items; } }
            public TextEditStyles TextEditStyle
            {
                get { return _owner.DropDownStyle == ComboBoxStyle.DropDown ? TextEditStyles.Standard : TextEditStyles.HideTextEditor; }
                set { _owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
            }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new CheckEditProperties(this); }
        public CheckEditProperties Properties { get; }

        public class CheckEditProperties : ISupportInitialize
        {
            private readonly CheckBox _owner;
            internal CheckEditProperties(CheckBox owner) { _owner = owner; }
            public string Caption { get { return _owner.Text; } set { _owner.Text = value; } }
            public void BeginInit() { _owner.SuspendLayout(); }
            public void EndInit() { _owner.ResumeLayout(); }
        }
    }

    public class SimpleButton : Button
    {
        private BaseStyleControlViewInfo _viewInfo;
        private bool _hot, _pressed;

        public DefaultBoolean ShowFocusRectangle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected virtual BaseStyleControlViewInfo CreateViewInfo()
        {
            return new SimpleButtonViewInfo(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_viewInfo == null)
                _viewInfo = CreateViewInfo();
            var state = !Enabled ? ObjectState.Disabled : _pressed ? ObjectState.Pressed : _hot ? ObjectState.Hot : ObjectState.Normal;
            _viewInfo.Painter.DrawObject(new EditorButtonObjectInfoArgs { Graphics = e.Graphics, Bounds = ClientRectangle, State = state });
            var color = Appearance.Options.UseForeColor ? Appearance.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (Focused && ShowFocusRectangle != DefaultBoolean.False)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -2, -2));
        }

        protected override void OnMouseEnter(System.EventArgs e) { _hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(System.EventArgs e) { _hot = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { _pressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { _pressed = false; Invalidate(); base.OnMouseUp(e); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines { Glyph }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public abstract class BaseStyleControlViewInfo
    {
        protected BaseStyleControlViewInfo(Control owner) { Owner = owner; }
        public Control Owner { get; }
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
        internal abstract EditorButtonPainter Painter { get; }
    }

    public class SimpleButtonViewInfo : BaseStyleControlViewInfo
    {
        private EditorButtonPainter _painter;

        public SimpleButtonViewInfo(SimpleButton owner) : base(owner) { }

        internal override EditorButtonPainter Painter { get { return _painter ?? (_painter = GetButtonPainter()); } }

        protected virtual EditorButtonPainter GetButtonPainter()
        {
            return new EditorButtonPainter(LookAndFeel.ActiveLookAndFeel);
        }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
    }

    /// <summary>Paints a button's background; the plain one draws a standard push button in the given state.</summary>
    public class EditorButtonPainter
    {
        public EditorButtonPainter(ISkinProvider provider) { Provider = provider; }
        public ISkinProvider Provider { get; }

        public virtual void DrawObject(ObjectInfoArgs e)
        {
            var state = e.State == ObjectState.Pressed ? ButtonState.Pushed : e.State == ObjectState.Disabled ? ButtonState.Inactive : ButtonState.Normal;
            ControlPaint.DrawButton(e.Graphics, e.Bounds, state);
        }
    }
}
