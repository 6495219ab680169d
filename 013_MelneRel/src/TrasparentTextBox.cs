using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;


namespace MelneRel
{
    public class TrasparentTextBox : RichTextBox
    {
        public enum enDataFormats
        {
            Text=0,
            UnicodeText=1
        }

        private const int WS_EX_TRANSPARENT = 0x20;
        private const int ES_PASSWORD = 0x20;

        private int miAlpha;
        private char passwordChar;
        private string m_sAcceptableSetChar = "";
        private enDataFormats m_ClipboardDataFormats;

        public TrasparentTextBox()
        {
            ScrollBars = RichTextBoxScrollBars.None;
            DetectUrls = false;
        }

        /// <summary>
        /// define the acceptable char set for the textbox
        /// </summary>
        [Category("Custom settings")]
        [Description("The Acceptable set of value in the edit box.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string AcceptableCharSet
        {

            get { return m_sAcceptableSetChar; }
            set { m_sAcceptableSetChar = value; }

        }
        [Category("Custom settings")]
        [Description("The Acceptable DataFormats to use with the Clipboard")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public enDataFormats ClipboardDataFormats
        {

            get { return m_ClipboardDataFormats; }
            set { m_ClipboardDataFormats = value; }

        }

        /// <summary>  
        /// Override the system paste with the white space paste to handle errors thrown (generic exception) when paste from 
        ///  a dirty 'system' Clipboard.  If set, a filter is applied to the pasted clipboard contents and the destination will
        ///  only be set to characters defined by the _acceptableSetChar property 
        /// </summary>  
        public void MyPaste()
        {
            // make sure the clipboard object is conpatible
            if (Clipboard.GetDataObject().GetDataPresent(m_ClipboardDataFormats.ToString()))
            {

                // get the clipboard data in the text target control
                string text = Clipboard.GetDataObject().GetData(m_ClipboardDataFormats.ToString()).ToString();

                if (m_sAcceptableSetChar.Length == 0)
                {

                    try
                    {

                        Clipboard.SetText(text);

                    }
                    catch (Exception ex)
                    {

                        string sEx = ex.Message;

                    }

                }
                else
                {

                    // keep only the acceptable characters - this cleans up the clipboard - and will alow it to paste
                    text = System.Text.RegularExpressions.Regex.Replace(text, "[^" + m_sAcceptableSetChar + "]", "");

                    if (text.Length == 0) { return; }

                    try
                    {

                        Clipboard.SetText(text);

                    }
                    catch (Exception ex)
                    {

                        string sEx = ex.Message;

                    }



                }

            }

            // allow the paste
            this.Paste(DataFormats.GetFormat(m_ClipboardDataFormats.ToString()));

        }


        /// <summary>
        /// gets/set the alpha value of this control, i.e. how transparent it is.
        /// 0=fully transparent, you won't see it at all
        /// 255=fully opaque, it will look like a normal textbox
        /// </summary>
        public int BackAlpha
        {
            get
            {
                return miAlpha;
            }
            set
            {
                miAlpha = value;
                if (miAlpha == 255)
                    base.CreateParams.ExStyle = 0x202;
                if (IsHandleCreated)
                    RecreateHandle();
            }
        }

        public char PasswordChar
        {
            get
            {
                return passwordChar;
            }
            set
            {
                this.passwordChar = value;
                if (IsHandleCreated)
                    RecreateHandle();
            }
        }


        /// <summary>
        /// used to create a transparent text box
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (miAlpha != 255)
                    cp.ExStyle |= WS_EX_TRANSPARENT;
                if (this.PasswordChar != (char)0)
                    cp.Style |= ES_PASSWORD;

                return cp;
            }
        }

        /// <summary>
        /// forces the parent window to refresh the textbox area, to repaint the transparency
        /// </summary>
        protected void Ridisegna()
        {
            if (miAlpha == 255 || this.Parent == null)
                return;
            Rectangle rc = this.Parent.RectangleToClient(this.RectangleToScreen(this.ClientRectangle));
            Parent.Invalidate(rc, false);
            Invalidate(this.ClientRectangle);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {

            if (e.Control && e.KeyCode == Keys.V)
            {

                MyPaste();
                e.SuppressKeyPress = true;  // Stops bing! 

            }

            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Ridisegna();
            base.OnTextChanged(e);
        }


        protected override void OnSelectionChanged(EventArgs e)
        {
            Ridisegna();
            base.OnSelectionChanged(e);
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;

                if (this.Parent != null)
                    Ridisegna();
            }
        }
    }

}
