/*
 * Defines a DevExpress SimpleButton variant drawn with white text, a hand cursor and no focus
 * rectangle, and it stores any assigned text in upper case. Setting Style invalidates the control
 * so it repaints with the new style. At run time CreateViewInfo returns a WideButtonViewInfo,
 * whose GetButtonPainter supplies a WideButtonPainter, while the designer keeps the base view
 * info. JawsTextMessage maps onto AccessibleName and marks the control as a push button for
 * accessibility tools.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SmsMultiProviderPlugin
{
    public class WideButton : SimpleButton, IStylableButton
    {
        private ButtonStyle _style;

        public ButtonStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                Invalidate();
            }
        }

        public string JawsTextMessage

        {
            get { return this.AccessibleName; }
            set
            {
                this.AccessibleName = value;
                this.AccessibleRole = AccessibleRole.PushButton;
            }
        }

        public WideButton()
        {
            InitializeComponent();
            ShowFocusRectangle = DefaultBoolean.False;
            Appearance.ForeColor = System.Drawing.Color.White;
            Appearance.Options.UseForeColor = true;
            this.Cursor = Cursors.Hand;
        }

        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            // LicenseManager.UsageMode is Designtime while the form designer hosts the control, so
            // the custom view info and painter apply only at run time.
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime ? base.CreateViewInfo() : new WideButtonViewInfo(this);
        }

        public override string Text
        {
            get { return base.Text; }
            // Upper-casing happens on set, so assigning 'Send' stores and shows 'SEND'.
            set { base.Text = value.ToUpper(); }
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ResumeLayout(false);
        }
        #endregion
    }

    public class WideButtonViewInfo : SimpleButtonViewInfo
    {
        public WideButtonViewInfo(WideButton button)
            : base(button)
        {
        }

        protected override EditorButtonPainter GetButtonPainter()
        {
            return new WideButtonPainter(LookAndFeel.ActiveLookAndFeel, Owner);
        }
    }
}
