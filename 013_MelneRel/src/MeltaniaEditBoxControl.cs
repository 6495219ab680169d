using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelneRel;


namespace MelneRel
{
	/// <summary>
	/// Descrizione di riepilogo per Zenvilix_MeltaniaEditBoxControl.
	/// </summary>
	public class MeltaniaEditBoxControl : MelneRel.TrasparentTextBox
	{
        #region MEMBERS

        // Active Copy Cut Menu
        private const string sMENU_CUT = "CUT";
        private const string sMENU_COPY = "COPY";
        private const string sMENU_PASTE = "PASTE";

        private bool m_bFirstTime = true;
		private string m_sEmptyValue = string.Empty;
		private System.Drawing.Font m_oNormalFont = new System.Drawing.Font("Trebuchet MS", 12, System.Drawing.FontStyle.Bold);
		private System.Drawing.Font m_oEmptyFont = new System.Drawing.Font("Trebuchet MS", 12, System.Drawing.FontStyle.Bold);
		private System.Drawing.Color m_oNormalFontColor = System.Drawing.Color.Black;
		private System.Drawing.Color m_oEmtyFontColor = System.Drawing.Color.Black;
       
        private ContextMenuStrip m_oStripCopyCutPaste;
        private bool m_bEnableCutPasteMenu = false;
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;

        private Timer _SelectTextOnTabFocusTimer = new Timer();
        private bool _bEnableFocusTabSelection = false;
              
        public delegate void DelegateEventReturn();
        private delegate bool GetEmptyMode();
        /// <summary>
        /// Custom Event Method type. Used to tell if return key has been pressed
        /// </summary>
        public event DelegateEventReturn OnPressEnterKey;

        public delegate void DelegateEventUpdateFromMenu(object sender, String sNewText);
        /// <summary>
        /// Custom Event Method type. Used to notify that user has updated content using copy, cut, paste menu
        /// </summary>
        public event DelegateEventUpdateFromMenu OnUpdateFromMenu;

        #endregion

        #region MEMBERS CUSTOM
        /// <summary>
        /// This property reads or sets the Empty Value. The Empty Value is the text used when the
        /// edit box is empty.
        /// </summary>
        [Category("Custom settings")]
        [Description("The Empty Value is the text used when the edit box is empty.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string EmptyText
        {
            get {return m_sEmptyValue;}
            set 
            {
                m_sEmptyValue = value;
                SetEmptyMessage(m_sEmptyValue);
                ImpostaAsEmptyControl();
                Invalidate();
            }
        }

        /// <summary>
        /// This property reads or sets the normal state font
        /// </summary>
        [Category("Custom settings")]
        [Description("The normal state font")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Drawing.Font NormalFont
        {
            get { return m_oNormalFont; }
            set { m_oNormalFont = value; }
        }

        /// <summary>
        /// This property reads or sets the empty state font
        /// </summary>
        [Category("Custom settings")]
        [Description("The empty state font")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Drawing.Font EmptyFont
        {
            get { return m_oEmptyFont; }
            set { m_oEmptyFont = value; }
        }

        /// <summary>
        /// This property reads or sets the normal color state font
        /// </summary>
        [Category("Custom settings")]
        [Description("The empty color state font")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Drawing.Color NormalColorFont
        {
            get { return m_oNormalFontColor; }
            set { m_oNormalFontColor = value; }
        }

        /// <summary>
        /// This property reads or sets the empty color state font
        /// </summary>
        [Category("Custom settings")]
        [Description("The empty color state font")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.Drawing.Color EmptyColorFont
        {
            get { return m_oEmtyFontColor; }
            set { m_oEmtyFontColor = value; }
        }

        /// <summary>
        /// This property sets the Copy Menu flag
        /// </summary>
        [Category("Custom settings")]
        [Description("The Enable Cut Paste Menu")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnableCutPasteMenu
        {
            get { return m_bEnableCutPasteMenu; }
            set
            {
                m_bEnableCutPasteMenu = value;
                // Attach or detach the context menu
                if (m_bEnableCutPasteMenu)
                {
                    ContextMenuStrip = this.m_oStripCopyCutPaste;
                }
                else
                {
                    ContextMenuStrip = null;
                }
            }
        }

        /// <summary>
        /// This property reads or sets the Cut menu label
        /// </summary>
        [Category("Custom settings")]
        [Description("The Cut menu label")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CutMenuLabel
        {
            get {
                if (m_bEnableCutPasteMenu)
                    return ContextMenuStrip.Items[0].Text;
                return "";
            }
            set {
                if (m_bEnableCutPasteMenu)
                    ContextMenuStrip.Items[0].Text = value;
            }
        }

        /// <summary>
        /// This property reads or sets the Copy menu label
        /// </summary>
        [Category("Custom settings")]
        [Description("The Copy menu label")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CopyMenuLabel
        {
            get
            {
                if (m_bEnableCutPasteMenu)
                    return ContextMenuStrip.Items[1].Text;
                return "";
            }
            set
            {
                if (m_bEnableCutPasteMenu)
                    ContextMenuStrip.Items[1].Text = value;
            }
        }

        /// <summary>
        /// This property reads or sets the Paste menu label
        /// </summary>
        [Category("Custom settings")]
        [Description("The Paste menu label")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string PasteMenuLabel
        {
            get
            {
                if (m_bEnableCutPasteMenu)
                    return ContextMenuStrip.Items[2].Text;
                return "";
            }
            set
            {
                if (m_bEnableCutPasteMenu)
                    ContextMenuStrip.Items[2].Text = value;
            }
        }

        /// <summary>
        /// This property reads or sets the Cut menu image
        /// </summary>
        [Category("Custom settings")]
        [Description("The Cut menu image")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Image CutMenuImage
        {
            set
            {
                if (m_bEnableCutPasteMenu)
                    ContextMenuStrip.Items[0].Image = value;
            }
        }

        /// <summary>
        /// This property reads or sets the Copy menu image
        /// </summary>
        [Category("Custom settings")]
        [Description("The Copy menu image")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Image CopyMenuImage
        {
            set
            {
                if (m_bEnableCutPasteMenu)
                    ContextMenuStrip.Items[1].Image = value;
            }
        }

        /// <summary>
        /// This property reads or sets the Paste menu image
        /// </summary>
        [Category("Custom settings")]
        [Description("The Paste menu image")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Image PasteMenuImage
        {
            set
            {
                if (m_bEnableCutPasteMenu)
                    ContextMenuStrip.Items[2].Image = value;
            }
        }

        /// <summary>
        /// This property sets/gets the flag to all text selection on tab focus
        /// </summary>
        [Category("Custom settings")]
        [Description("Flag top enable auto text selection on Tab focus")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnableFocusTabSelection
        {
            get
            {
                return _bEnableFocusTabSelection;
            }
            set
            {
                _bEnableFocusTabSelection = value;
            }
        }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Default constructor
        /// </summary>
        public MeltaniaEditBoxControl()
        {
            //
            // Necessario per il supporto di Progettazione Windows Form
            //
            InitializeComponent();

            // Sets the timer
            _SelectTextOnTabFocusTimer.Interval = 100;
            _SelectTextOnTabFocusTimer.Tick += new EventHandler(_SelectTextOnTabFocusTimer_Tick);

            if (m_oStripCopyCutPaste == null)
                m_oStripCopyCutPaste = new ContextMenuStrip();
            // Aggiunge le voci nel menu copia taglia incolla
            m_oStripCopyCutPaste.Items.Add(new ToolStripMenuItem("", Risorse.cut, StripMenu_Click, sMENU_CUT));
            m_oStripCopyCutPaste.Items.Add(new ToolStripMenuItem("", Risorse.copy, StripMenu_Click, sMENU_COPY));
            m_oStripCopyCutPaste.Items.Add(new ToolStripMenuItem("", Risorse.paste, StripMenu_Click, sMENU_PASTE));
        }
        #endregion

        #region EVENTS
        protected override void OnKeyDown(KeyEventArgs e)
        {

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (!Multiline)
                    e.Handled = true;
            }

            base.OnKeyDown (e);
        }
        /// <summary>
        /// This method handles the key presses.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            if (Text == m_sEmptyValue)
                Text = "";
            if (IsValidChar(e.KeyChar) == true)
            {
                base.OnKeyPress(e);
            }
            else
            {
                e.Handled = true;
            }
            // Return key pressed
            if (OnPressEnterKey != null)
            {
                if (e.KeyChar == '\r')
                {
                    // Return key pressed
                    OnPressEnterKey();
                }
            }
        }

        /// <summary>
        /// This method handles the text change.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (Text != m_sEmptyValue)
            {
                m_bFirstTime = false;
                this.Font = m_oNormalFont;
                this.ForeColor = m_oNormalFontColor;
            }
            else
            {
                this.ForeColor = m_oEmtyFontColor;
                this.Font = m_oEmptyFont;
            }

            base.OnTextChanged(e);
        }

        /// <summary>
        /// This method handles the components when a click has occurred.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if(Text == m_sEmptyValue)
            {
                ImpostaAsNormalControl();
            }
            base.OnMouseClick(e);
        }

        
        /// <summary>
        /// This method handles the components when a mouse down has occurred.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            _SelectTextOnTabFocusTimer.Stop();
            if (Text == m_sEmptyValue)
            {
                ImpostaAsNormalControl();
            }

            base.OnMouseDown(e);
        }
        
        /// <summary>
        /// This method handles the components when the control gets the focus.
        /// </summary>
        protected override void OnGotFocus(EventArgs e)
        {
            if(Text == m_sEmptyValue)
            {
                ImpostaAsNormalControl();
            }

            base.OnGotFocus(e);
        }
        
        /// <summary>
        /// This method handles the components when the control is entered.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if ((Text == m_sEmptyValue) && !m_bFirstTime)
            {
                ImpostaAsNormalControl();
            }
            m_bFirstTime = false;

            // Starts timer to select all text if enabled
            if (_bEnableFocusTabSelection)
            {
                _SelectTextOnTabFocusTimer.Start();
            }

            base.OnEnter(e);
        }
        
        /// <summary>
        /// This method handles the components when a leave was done.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            if (Text == m_sEmptyValue || Text.Length == 0)
            {
                ImpostaAsEmptyControl();
            }

            base.OnLeave(e);
        }

        #endregion

        #region METHODS
        /// <summary>
        /// This method sets the controls as empty.
        /// </summary>
        private void ImpostaAsEmptyControl()
        {
            this.ForeColor = m_oEmtyFontColor;
            this.Font = m_oEmptyFont;
            this.Text = m_sEmptyValue;
        }

        /// <summary>
        /// This method sets the controls as no empty.
        /// </summary>
        private void ImpostaAsNormalControl()
        {
            this.Font = m_oNormalFont;
            this.ForeColor = m_oNormalFontColor;
            this.Text = "";
        }

        /// <summary>
        /// This method check the character.
        /// </summary>
        private bool IsValidChar(char cPressChar)
        {
            string sChar = cPressChar.ToString().ToLower();
            if (this.AcceptableCharSet.Length == 0)
                return true;
            if (this.AcceptableCharSet.Contains(sChar) == true ||
                this.AcceptableCharSet.Length == 0)
            {
                return true;
            }
            if (Char.IsControl(cPressChar) == true)
            {
                return true;
            }

            return false;
        }

        private void _SelectTextOnTabFocusTimer_Tick(object sender, EventArgs e)
        {
            _SelectTextOnTabFocusTimer.Stop();
            if (_bEnableFocusTabSelection)
                this.SelectAll();
        }
        
        #region VALUE PROPERTY_PROPERTY
        /// <summary>
        /// This method provides the empty property value.
        /// </summary>
        public string GetEmptyMessage()
        {
            return m_sEmptyValue;
        }

        /// <summary>
        /// This method sets the EmptyProperty
        /// </summary>
        public void SetEmptyMessage(string sEmptyMessage)
        {
            m_sEmptyValue = sEmptyMessage;
            ImpostaAsEmptyControl();
        }

        /// <summary>
        /// This method sets the EmptyProperty
        /// Don't update Control in mode empty
        /// </summary>
        public void SetEmptyMessageNoRefresh(string sEmptyMessage)
        {
            m_sEmptyValue = sEmptyMessage;
        }
        /// <summary>
        /// This method sets the Control in empty mode
        /// </summary>
        public void RestoreEmptyMessage()
        {
            ImpostaAsEmptyControl();
        }
        /// <summary>
        /// This method return if control is empty
        /// </summary>
        public bool IsEditEmptyMode()
        {

            if (this.InvokeRequired)
            {
                // Call ourselves again but this time on the correct thread.
               GetEmptyMode _DataControl = new GetEmptyMode(IsEditEmptyMode);
               return (bool)this.Invoke(_DataControl);
            }


            if (this.Text == m_sEmptyValue)
            {
                return true;
            }
            return false;
        }
        #endregion
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            m_oStripCopyCutPaste.Items[1].Enabled = (this.Text.Length > 0);
            m_oStripCopyCutPaste.Items[0].Enabled = (this.SelectedText.Length > 0);

            m_oStripCopyCutPaste.Items[0].Visible = (m_oStripCopyCutPaste.Items[0].Text.Length > 0);
            m_oStripCopyCutPaste.Items[1].Visible = (m_oStripCopyCutPaste.Items[1].Text.Length > 0);
            m_oStripCopyCutPaste.Items[2].Visible = (m_oStripCopyCutPaste.Items[2].Text.Length > 0);

            base.OnMouseUp(mevent);

           
        }
               
        private void StripMenu_Click(object sender, EventArgs e)
        {
            try
            {

                string sData = ((ToolStripMenuItem)sender).Name;
                if (sData == sMENU_CUT)
                {
                    if (Text.Length == 0  || this.SelectedText.Length == 0 )
                        return;

                    System.Windows.Forms.Clipboard.SetDataObject(this.SelectedText, false);
                    this.Text = this.Text.Remove(this.SelectionStart, this.SelectedText.Length);
                    if(OnUpdateFromMenu != null)
                        OnUpdateFromMenu(this, this.Text);
                }
                else if (sData == sMENU_COPY)
                {
                    string sTemp = this.SelectedText;
                    if (sTemp.Length == 0)
                        sTemp = this.Text;

                    System.Windows.Forms.Clipboard.SetDataObject(sTemp, false);
                }
                else if (sData == sMENU_PASTE)
                {
                    string _sStr = "";
                    string _sTempStr = "";
                    _sStr = (string)Clipboard.GetDataObject().GetData(DataFormats.Text);
                    if (AcceptableCharSet.Length == 0)
                    {
                        this.SelectedText = _sStr;
                        if (OnUpdateFromMenu != null)
                            OnUpdateFromMenu(this, this.Text);
                        return;
                    }
                    foreach (char oChar in _sStr)
                    {
                        if (AcceptableCharSet.Contains(oChar.ToString().ToLower()) || AcceptableCharSet.Length == 0)
                            _sTempStr += oChar;
                    }
                    this.SelectedText = _sTempStr;
                    if (OnUpdateFromMenu != null)
                        OnUpdateFromMenu(this, this.Text);
                }
            }
            catch (Exception oEx)
            {
                string sLog = oEx.Message;
            }
         }
        #endregion

        #region INHERITED
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 513 )
            {
                if(Text == m_sEmptyValue)
                {
                    ImpostaAsNormalControl();
                }
            }

            base.WndProc(ref m);
        }
        #endregion
        #region DISPOSE
        /// <summary>
        /// Metodo chiamato quando viene rilasciato il controllo. 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            if (disposing)
            {
                _SelectTextOnTabFocusTimer.Dispose();
                if (m_oStripCopyCutPaste != null)
                    m_oStripCopyCutPaste.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MeltaniaEditBoxControl
            // 
            this.Name = "MeltaniaEditBoxControl";
            this.ResumeLayout(false);
        }
	}
}
