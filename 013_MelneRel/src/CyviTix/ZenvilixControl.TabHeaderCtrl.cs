/*
 * Draws a tab header whose background is built at run time from a left-edge image, mirrored and
 * tiled to fit the measured header text, with an icon above the text and an optional alert badge.
 * A single pressed flag picks one of four background images (normal, hover, pressed, pressed with
 * hover) and one of two icons, and the mouse, focus and key handlers repaint from that flag. Mouse
 * events on the label and picture box are turned into this control's coordinates and handled like
 * the control's own, and a pointer counts as over the header only where the pixel under it is not
 * all zeros. Clicking the opaque area of a pressed header, or pressing Enter while it has focus,
 * clears the flag and raises OnTabHeaderStatusChange. SetAsCheckedTab and SetAsUncheckedTabHeader
 * set the flag from outside without raising the event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using log4net;
using MelneRel;

namespace CyviTix
{
    /// <summary>
    /// User Control usato per gestire una View. Disponibile per panel e tab control.
    /// </summary>
    public class TabHeaderCtrl : UserControl
    {
        #region Enum

        /// <summary>
        /// Delegate usato per l'evento di cambio dello stato del tabcontrol
        /// </summary>
        /// <param name="oTabHeaderControl"></param>
        public delegate void TabHeaderStatusChange(TabHeaderCtrl oTabHeaderControl);

        /// <summary>
        /// Delegate usato per l'evento key down del tabcontrol
        /// </summary>
        /// <param name="oTabHeaderControl"></param>
        public delegate void TabHeaderKeyPress(TabHeaderCtrl oTabHeaderControl);
        #endregion
        #region Event

        /// <summary>
        /// Evento scatenato al cambio dello stato del tabcontrol
        /// </summary>
        public event TabHeaderStatusChange OnTabHeaderStatusChange;

        /// <summary>
        /// Evento scatenato al key press del tabcontrol
        /// </summary>
        public event TabHeaderKeyPress OnTabHeaderKeyPress;
        #endregion

        #region Private Attributes
        /// <summary>
        /// Background halves: only the left part is supplied, and CreateFullBackGroundImage draws
        /// it once, then draws mirrored copies out to the header width. The plain one is used when
        /// not pressed and not hovered, Focus when hovered or focused and not pressed, PressFocus
        /// when hovered or focused and pressed, and Press when pressed without hover.
        /// </summary>
        private System.Drawing.Image m_oBackGroundImage;
        private System.Drawing.Image m_oBackGroundImageFocus;
        private System.Drawing.Image m_oBackGroundImagePressFocus;
        private System.Drawing.Image m_oBackGroundImagePress;
        /// <summary>
        /// True while the header shows the pressed look. SetAsCheckedTab sets it; a click on the
        /// opaque area of a pressed header, Enter while focused, and SetAsUncheckedTabHeader clear
        /// it. Every repaint branch reads it to choose between pressed and unpressed images.
        /// </summary>
        private bool m_bStatoPremuto;
        /// <summary>
        /// Origins passed to IsPointOnButtonImage for hit tests. The header origin is read from
        /// Location in the constructor and never updated afterwards. The picture origin starts at
        /// the picture box location and has its X recentered whenever the tab is checked or
        /// unchecked.
        /// </summary>
        private System.Drawing.Point m_oTabHeaderPosition;
        private System.Drawing.Point m_oTabPicHeaderPosition;
        /// <summary>
        /// Icons start as 1x1 bitmaps, so the non-null branches run unless a caller assigns null
        /// through NormalPicTabHeader or FocusPicTabHeader. The normal icon is shown on a pressed
        /// header without hover, and the focus icon in the other states.
        /// </summary>
        private Image m_oNormalPictureTab = new System.Drawing.Bitmap(1, 1);
        private Image m_oFocusPictureTab = new System.Drawing.Bitmap(1, 1);
        /// <summary>
        /// Only stored for callers through SetTabControlPanel and GetTabControlPanel; nothing in
        /// this control draws, sizes or shows it.
        /// </summary>
        private Control moControlPanel;
        /// <summary>
        /// Pixels of padding added after the text width when GetBackGroundSize computes the header
        /// width.
        /// </summary>
        private const Int32 iOFFSET_DESTRO = 30;
        /// <summary>
        /// Smallest text width used in that computation, so short or empty titles still give a
        /// header of label X plus 25 plus 30 pixels.
        /// </summary>
        private const Int32 iSPAZIO_MINIMO = 25;
        /// <summary>
        /// Tooltip attached to the alert badge by SetAlert.
        /// </summary>
        private ToolTip moToolTipWnd = new ToolTip();
        /// <summary>
        /// Last composite built by CreateFullBackGroundImage. It is disposed when the next
        /// composite is built, so only the most recent one stays valid.
        /// </summary>
        private Image m_oFullBackImage;
        #endregion
        #region Designer Attributes
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox m_oPicTabHeader;
        private MelneRel.MeltaniaLabelControl m_lblHeaderText;
        private MelneRel.MeltaniaLabelControl lblAlert;
        #endregion
        #region Properties
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Text in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public string TextTabHeader
        {
            get { return m_lblHeaderText.Text; }
            // The label text is set first so the width measured by SetBackGround uses the new
            // title. The label's TextChanged handler already rebuilds the background;
            // SetBackGround then also resizes the control and builds it again.
            set 
            {
                m_lblHeaderText.Text = value;
                SetBackGround();
            }
        }
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Color for text in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Color TextTabHeaderColor
        {
            get { return m_lblHeaderText.ForeColor; }
            set { m_lblHeaderText.ForeColor = value; }
        }
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Font for text in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Font TextTabHeaderFont
        {
            get { return m_lblHeaderText.Font; }
            // Setting the font fires the label's FontChanged handler, which rebuilds the plain
            // background at the new measured width; the control's Size is not changed here.
            set { m_lblHeaderText.Font = value; }
        }
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Normal Pic in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public System.Drawing.Image NormalPicTabHeader
        {
            get { return m_oNormalPictureTab; }
            // Only stored; the picture box shows the new icon at the next state change, not at
            // assignment.
            set { m_oNormalPictureTab = value; }
        }
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Focus Pic in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Image FocusPicTabHeader
        {
            get { return m_oFocusPictureTab; }
            set { m_oFocusPictureTab = value; }
        }
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Background in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Image BackGroundTabHeader
        {
            get { return m_oBackGroundImage; }
            // Only stored; the control is sized and its composite rebuilt from this image on Load,
            // on title changes and on mouse or focus changes.
            set { m_oBackGroundImage = value; }
        }
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Focus Background in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Image FocusBackGroundTabHeader
        {
            get { return m_oBackGroundImageFocus; }
            set { m_oBackGroundImageFocus = value; }
        }
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Press Focus Background in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Image PressFocusBackGroundTabHeader
        {
            get { return m_oBackGroundImagePressFocus; }
            set { m_oBackGroundImagePressFocus = value; }
        }
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Press Background in Tab Header.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Image PressBackGroundTabHeader
        {
            get { return m_oBackGroundImagePress; }
            set { m_oBackGroundImagePress = value; }
        }

        public Font AlertFont
        {
            get{ return lblAlert.Font; }
            // Builds a new Font from the given one with the same style, so the badge holds its own
            // instance rather than the caller's.
            set { lblAlert.Font = new System.Drawing.Font(value, value.Style); }
        }
        #endregion

        public TabHeaderCtrl()
        {
            // Designer setup must run first so that Location and the picture box exist when the
            // hit-test origins are captured below.
            InitializeComponent();

            m_oTabHeaderPosition = this.Location;
            m_oTabPicHeaderPosition = m_oPicTabHeader.Location;
        }

        /// <summary>
        /// Setta come premuto.
        /// </summary>
        public void SetAsCheckedTab()
        {
            // Shows the pressed look without raising OnTabHeaderStatusChange; with no press
            // background the composite and BackgroundImage become null.
            m_bStatoPremuto = true;
            this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePress);
            if (m_oNormalPictureTab != null)
            {
                m_oPicTabHeader.BackgroundImage = m_oNormalPictureTab;
                m_oPicTabHeader.Visible = true;
            }
            else
            {
                m_oPicTabHeader.Visible = false;
            }
            if (m_oPicTabHeader.BackgroundImage != null && this.BackgroundImage != null)
            {
                // Recenters the icon origin over the composite for later hit tests: a 100-pixel
                // background and a 32-pixel icon give X = (100 - 32) / 2 = 34, while Y is kept.
                m_oTabPicHeaderPosition = new System.Drawing.Point((this.BackgroundImage.Width - m_oPicTabHeader.BackgroundImage.Width) / 2, m_oTabPicHeaderPosition.Y);
            }
        }

        /// <summary>
        /// Setta come non premuto.
        /// </summary>
        public void SetAsUncheckedTabHeader()
        {
            // Counterpart of SetAsCheckedTab: plain background and focus icon, also without
            // raising the event.
            m_bStatoPremuto = false;
            this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
            if (m_oFocusPictureTab != null)
            {
                m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                m_oPicTabHeader.Visible = true;
            }
            else
            {
                m_oPicTabHeader.Visible = false;
            }
            // Recenters the icon origin horizontally over the composite in the same way as
            // SetAsCheckedTab.
            if (m_oPicTabHeader.BackgroundImage != null)
            {
                m_oTabPicHeaderPosition = new System.Drawing.Point((this.BackgroundImage.Width - m_oPicTabHeader.BackgroundImage.Width) / 2, m_oTabPicHeaderPosition.Y);
            }
        }

        /// <summary>
        /// Ritorna lo stato della view
        /// </summary>
        /// <returns></returns>
        public bool IsTabChecked()
        {
            return m_bStatoPremuto;
        }

        /// <summary>
        /// Setta il panel facente parte della View.
        /// </summary>
        /// <param name="oControl"></param>
        public void SetTabControlPanel(Control oControl)
        {
            moControlPanel = oControl;
        }

        /// <summary>
        /// Ritorna il panel usato dalla view.
        /// </summary>
        /// <returns></returns>
        public Control GetTabControlPanel()
        {
            return moControlPanel;
        }

        /// <summary>
        /// Setta l'alert sul tab header.
        /// </summary>
        /// <param name="oAlert"></param>
        /// <param name="sAlertText"></param>
        /// <param name="sToolTip"></param>
        public void SetAlert(Image oAlert, String sAlertText, String sToolTip)
        {
            // Image, text and tooltip are all replaced on each call before the badge is made
            // visible.
            lblAlert.Image = oAlert;
            lblAlert.Text = sAlertText;
            lblAlert.Visible = true;
            moToolTipWnd.SetToolTip(lblAlert, sToolTip);
        }

        /// <summary>
        /// Rimuove l'alert.
        /// </summary>
        public void RemoveAlert()
        {
            // Only hides the badge; image, text and tooltip stay assigned until the next SetAlert
            // overwrites them.
            lblAlert.Visible = false;
        }

        #region Method Privati

        private void TabHeaderCtrl_Load(object sender, EventArgs e)
        {
            // On Load the control is sized and given its first composite, after designer and
            // caller properties have been applied.
            SetBackGround();
        }

        /// <summary>
        /// Setta l'immagine di background al tab header.
        /// </summary>
        private void SetBackGround()
        {
            // With no plain background image the control keeps its current size and background.
            if (m_oBackGroundImage != null)
            {
                // Width comes from GetBackGroundSize and height from the background image, so the
                // header is as tall as its artwork.
                this.Size = new Size(GetBackGroundSize(), m_oBackGroundImage.Height);
                this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
            }
        }

        /// <summary>
        /// Ritorna la dimensione della stringa in base al font e alla sua dimensione.
        /// </summary>
        /// <param name="sText"></param>
        /// <param name="oFont"></param>
        /// <returns></returns>
        private Size GetTextHeaderSize(String sText, Font oFont)
        {
            // TextRenderer measures with GDI, the same way the label draws its text, giving the
            // pixel width used for sizing.
            return TextRenderer.MeasureText(sText, oFont);
        }

        /// <summary>
        /// Ritorna la dimensione da dare all'immagine di background del tab header.
        /// </summary>
        /// <returns></returns>
        private Int32 GetBackGroundSize()
        {
            // Width = label left + text width (at least 25) + 30. Example: label at X 0 with a
            // 60-pixel title gives 0 + 60 + 30 = 90; a 10-pixel title is raised to 25 and gives
            // 55.
            Int32 iLabelX = m_lblHeaderText.Location.X;
            Int32 iTextWidth = GetTextHeaderSize(m_lblHeaderText.Text, m_lblHeaderText.Font).Width;
            if (iTextWidth < iSPAZIO_MINIMO) iTextWidth = iSPAZIO_MINIMO;

            Int32 iRigthOffset = iOFFSET_DESTRO;

            return iLabelX + iTextWidth + iRigthOffset;
        }

        /// <summary>
        /// Ritorna l'immagine di background del tab header ruotata per poterla aggiungere di seguito.
        /// </summary>
        /// <param name="oNormalImage"></param>
        /// <returns></returns>
        private Image GetRotateBackGroundImage(Image oNormalImage)
        {
            // RotateFlip mirrors the image in place and the same instance is returned, so the
            // caller's own image is flipped, not a copy.
            oNormalImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
            return oNormalImage;
        }

        /// <summary>
        /// Crea l'immagine full del background del tab header andando ad aggiungere i pezzetti d'immagine
        /// ruotati di seguito.
        /// </summary>
        /// <param name="oHalfBackGroundImage"></param>
        /// <returns></returns>
        private Image CreateFullBackGroundImage(Image oHalfBackGroundImage)
        {
            // Returns null for a missing image; callers assign that result straight to
            // BackgroundImage.
            if (oHalfBackGroundImage == null) return null;

            Int32 iMaxDimension;
            System.Drawing.Graphics oGraphics;
            Int32 iBackImage = 1;

            iMaxDimension = GetBackGroundSize();

            // Canvas for the composite: full header width, height of the half image.
            Bitmap oBackImage = new Bitmap(iMaxDimension, oHalfBackGroundImage.Size.Height);
            oGraphics = System.Drawing.Graphics.FromImage(oBackImage);

            Image oDrawImage = oHalfBackGroundImage;
            // Left edge drawn unflipped at X 0, at its own size.
            oGraphics.DrawImage(oDrawImage, 0, 0, oHalfBackGroundImage.Size.Width, oHalfBackGroundImage.Size.Height);

            // After this call oReversedImage and oHalfBackGroundImage are the same mirrored
            // instance, which is the field image passed in.
            Image oReversedImage = GetRotateBackGroundImage(oHalfBackGroundImage);
            // Each pass adds one mirrored tile, shifted left by 3 pixels per tile so the edges
            // overlap. Example: tile width 40, header 100: pass 1 checks 100 - 40 = 60 > 40 and
            // draws at 40 - 3 = 37; pass 2 checks 100 - 80 = 20 > 40 and stops.
            while (iMaxDimension - (oHalfBackGroundImage.Size.Width * iBackImage) > oHalfBackGroundImage.Size.Width)
            {
                oGraphics.DrawImage(oReversedImage, (oHalfBackGroundImage.Size.Width * iBackImage)-(3 * iBackImage), 0, oHalfBackGroundImage.Size.Width, oHalfBackGroundImage.Size.Height);
                iBackImage++;
            }
            // The final mirrored tile is aligned to the right edge, at 100 - 40 = 60 in that
            // example, so the right border is the mirrored left border however far the loop
            // reached.
            oGraphics.DrawImage(oReversedImage, (iMaxDimension - oHalfBackGroundImage.Size.Width), 0, oHalfBackGroundImage.Size.Width, oHalfBackGroundImage.Size.Height);

            // The second flip restores the passed field image to its first orientation; without it
            // every other call would start from the mirrored art and draw the header reversed.
            oHalfBackGroundImage = GetRotateBackGroundImage(oHalfBackGroundImage);
            oGraphics.Dispose();
            // The previous composite is disposed here, so callers must assign the returned image
            // and never keep an earlier one.
            if (m_oFullBackImage != null) m_oFullBackImage.Dispose();
            m_oFullBackImage = oBackImage;
            return oBackImage;
        }

        /// <summary>
        /// Ritorna true se il punto è sopra all'immagine di background dell'oggetto
        /// </summary>
        /// <param name="oImage"></param>
        /// <param name="oPoint"></param>
        /// <param name="oStartPos"></param>
        /// <returns></returns>
        private Boolean IsPointOnButtonImage(Image oImage, Point oPoint, Point oStartPos)
        {
            // A null image is a miss, so a missing background or icon never counts as hover or
            // click.
            if (oImage == null) return false;

            float dblWidth;
            float dblHeight;
            // Scale factors stay 1 for None and Center; the designer sets this control's layout to
            // None.
            dblWidth = dblHeight = 1;

            // Default point
            Point oDefaultPoint;
            Image oResultImage = oImage;

            // controllo come layout l'imagine di background
            if (this.BackgroundImageLayout == ImageLayout.Stretch) // Se Stretch devo ridimensionarla in base alle dimensioni del control IN/OUT
            {
                // Both operands are ints, so the ratio is truncated before it becomes float: a
                // 77-pixel control over a 40-pixel image gives 1, not 1.925.
                dblWidth = this.Size.Width / oResultImage.Width;
                dblHeight = this.Size.Height / oResultImage.Height;
            }
            else if (this.BackgroundImageLayout == ImageLayout.Zoom) // Se Zoom devo ridimensionarla ma mantenendogli le proporzioni di altezza e larghezza
            {
                // Zoom uses a single factor taken from the control's shorter side.
                dblWidth = dblHeight = this.Size.Width > this.Size.Height ?
                    this.Size.Height / oResultImage.Height : this.Size.Width / oResultImage.Width;
            }

            // Devo ridimensionare l'immagine solo se ha subito una trasformazione
            Size oResultultImageResized = new Size((int)(oResultImage.Width * dblWidth), (int)(oResultImage.Height * dblHeight));

            // The offset stays (0,0) unless the layout centers the image inside the control.
            oDefaultPoint = new Point();
            // Sono discostato dal punto esatto però sono centrate perchè sono contenute nel control
            if (this.BackgroundImageLayout == ImageLayout.Center || 
                this.BackgroundImageLayout == ImageLayout.Stretch
                || this.BackgroundImageLayout == ImageLayout.Zoom)
            {
                // Centering offset: control 100 wide with a 60-wide scaled image gives X = 50 - 30
                // = 20.
                oDefaultPoint.X = (int)(this.Size.Width / 2 - oResultultImageResized.Width / 2);
                oDefaultPoint.Y = (int)(this.Size.Height / 2 - oResultultImageResized.Height / 2);
            }

            // Ora posizione corrente del punto sull'immagine, se sono più avanti la sua posizione su x e y deve subire un offset
            // X e Y sono di quanto sono sfasata la sua posizione il risultato x/y
            Point oPointPos = new Point(oDefaultPoint.X, oDefaultPoint.Y);
            // With layout None and factors of 1 this reduces to oStartPos, so the test rectangle
            // is the image's own size placed at the given origin.
            oPointPos.X = (int)(oPointPos.X / dblWidth) + oStartPos.X;
            oPointPos.Y = (int)(oPointPos.Y / dblHeight) + oStartPos.Y;
             
            // Create a rectangular region
            Rectangle oRegion = new Rectangle(oPointPos, oResultImage.Size);

            // Se il punto è nell'immagine controllo il pixel sotto al punto
            if (oRegion.Contains(oPoint))
            {
                // calcolo la difference tra il punto e la coordinata per poi fare il pixel dell'immagine
                int iRiferimentoImgX = oPoint.X - oPointPos.X;
                // Offset of the point inside the image, used as pixel coordinates: origin (34,0)
                // and point (50,10) read pixel (16,10).
                int iRiferimentoImgY = oPoint.Y - oPointPos.Y;

                // The pixel is read from a temporary Bitmap copy, disposed when the block ends.
                using (Bitmap oBackImage = new Bitmap(oResultImage))
                {
                    // Pixel completamente trasparente: il punto non è sull'immagine
                    if (oBackImage.GetPixel(iRiferimentoImgX, iRiferimentoImgY) == Color.FromArgb(0, 0, 0, 0))
                        return false;
                    // Any other pixel is a hit, including one with alpha 0 but non-zero color
                    // channels, since Color equality compares the full ARGB value.
                    return true;
                }
            }

            // A point outside the image rectangle is a miss without reading pixels.
            return false;
        }
        #endregion

        #region Events

        private void m_lblHeaderText_FontChanged(object sender, EventArgs e)
        {
            // Font, size and text changes of the label each rebuild the plain background, whatever
            // the pressed state, because the composite width depends on the measured text.
            this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
        }

        private void m_lblHeaderText_SizeChanged(object sender, EventArgs e)
        {
            this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
        }

        private void m_lblHeaderText_TextChanged(object sender, EventArgs e)
        {
            this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
        }

        private void TabHeaderCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            // e.Location must be in this control's coordinates; child handlers convert before
            // forwarding. Only a hit on a pressed header acts, and the mouse button is not
            // checked.
            if (IsPointOnButtonImage(this.BackgroundImage, e.Location, m_oTabHeaderPosition) || IsPointOnButtonImage(m_oPicTabHeader.BackgroundImage, e.Location, m_oTabPicHeaderPosition))
            {
                if (m_bStatoPremuto)
                {
                    m_bStatoPremuto = false;
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                    // Raised after the new look is set, so handlers see the unpressed state
                    // through IsTabChecked.
                    if (OnTabHeaderStatusChange != null)
                        OnTabHeaderStatusChange(this);
                }
            }
        }

        private void TabHeaderCtrl_MouseEnter(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates and EventArgs carries no position, so the
            // pointer is converted to client coordinates here.
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));

            // Hover look on entry: pressed-focus or focus background by state, focus icon in both
            // cases.
            if (IsPointOnButtonImage(this.BackgroundImage, oPoint, m_oTabHeaderPosition) || IsPointOnButtonImage(m_oPicTabHeader.BackgroundImage, oPoint, m_oTabPicHeaderPosition))
            {
                if (m_bStatoPremuto)
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePressFocus);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
                else
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImageFocus);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
            }
        }

        private void TabHeaderCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            // The pointer is recomputed from MousePosition, so the args passed by the forwarding
            // child handlers are not read.
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));

            if (IsPointOnButtonImage(this.BackgroundImage, oPoint, m_oTabHeaderPosition) || IsPointOnButtonImage(m_oPicTabHeader.BackgroundImage, oPoint, m_oTabPicHeaderPosition))
            {
                if (m_bStatoPremuto)
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePressFocus);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
                else
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImageFocus);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
            }
            else if (m_bStatoPremuto && m_oNormalPictureTab != null)
            {
                m_oPicTabHeader.BackgroundImage = m_oNormalPictureTab;
            }
        }

        private void TabHeaderCtrl_MouseLeave(object sender, EventArgs e)
        {
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));

            // Moving onto the label or picture box also raises MouseLeave here; the hit test keeps
            // the hover look while the pointer is still over opaque pixels.
            if (!IsPointOnButtonImage(this.BackgroundImage, oPoint, m_oTabHeaderPosition) && !IsPointOnButtonImage(m_oPicTabHeader.BackgroundImage, oPoint, m_oTabPicHeaderPosition) )
            {
                if (m_bStatoPremuto)
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePress);
                    if (m_oNormalPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oNormalPictureTab;
                    }
                }
                else
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
                // Refresh repaints the picture box at once with the restored icon.
                m_oPicTabHeader.Refresh();
            }
        }

        /// <summary>
        /// Mouse down per label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_lblHeaderText_MouseDown(object sender, MouseEventArgs e)
        {
            // The label's mouse args are relative to the label, so the screen position is
            // converted to this control's coordinates before forwarding; the button is set to
            // Left, which the target handler does not read.
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));
            MouseEventArgs oMouseEvent = new MouseEventArgs(MouseButtons.Left, 0, oPoint.X, oPoint.Y, 0);
            TabHeaderCtrl_MouseDown(sender, oMouseEvent);
        }

        /// <summary>
        /// Mouse Enter per label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_lblHeaderText_MouseEnter(object sender, EventArgs e)
        {
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));

            // Same check as TabHeaderCtrl_MouseEnter, for entry onto the label.
            if (IsPointOnButtonImage(this.BackgroundImage, oPoint, m_oTabHeaderPosition) || IsPointOnButtonImage(m_oPicTabHeader.BackgroundImage, oPoint, m_oTabPicHeaderPosition))
            {
                if (m_bStatoPremuto)
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePressFocus);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
                else
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImageFocus);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
            }
        }

        /// <summary>
        /// Mouse Leave per label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_lblHeaderText_MouseLeave(object sender, EventArgs e)
        {
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));

            // Also restores the non-hover look when the pointer is right of the label's right
            // edge, even if it is still over opaque background.
            if ((!IsPointOnButtonImage(this.BackgroundImage, oPoint, m_oTabHeaderPosition) && !IsPointOnButtonImage(m_oPicTabHeader.BackgroundImage, oPoint, m_oTabPicHeaderPosition)) || oPoint.X > (m_lblHeaderText.Location.X + m_lblHeaderText.Width))
            {
                if (m_bStatoPremuto)
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePress);
                    if (m_oNormalPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oNormalPictureTab;
                    }
                }
                else
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
                m_oPicTabHeader.Refresh();
            }
        }

        private void m_lblHeaderText_MouseMove(object sender, MouseEventArgs e)
        {
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));
            MouseEventArgs oMouseEvent = new MouseEventArgs(MouseButtons.Left, 0, oPoint.X, oPoint.Y, 0);
            // Forwards to the control's handler, which re-reads the pointer position itself.
            TabHeaderCtrl_MouseMove(sender, oMouseEvent);
        }

        private void m_oPicTabHeader_MouseDown(object sender, MouseEventArgs e)
        {
            // Picture box coordinates are converted to this control's before forwarding, as for
            // the label.
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));
            MouseEventArgs oMouseEvent = new MouseEventArgs(MouseButtons.Left, 0, oPoint.X, oPoint.Y, 0);
            TabHeaderCtrl_MouseDown(sender, oMouseEvent);
        }

        private void m_oPicTabHeader_MouseEnter(object sender, EventArgs e)
        {
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));

            // Same hover logic as the control and label MouseEnter handlers, for entry onto the
            // icon.
            if (IsPointOnButtonImage(this.BackgroundImage, oPoint, m_oTabHeaderPosition) || IsPointOnButtonImage(m_oPicTabHeader.BackgroundImage, oPoint, m_oTabPicHeaderPosition))
            {
                if (m_bStatoPremuto)
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePressFocus);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
                else
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImageFocus);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
            }
        }

        private void m_oPicTabHeader_MouseLeave(object sender, EventArgs e)
        {
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));

            // Same restore logic as TabHeaderCtrl_MouseLeave, for leaving the icon.
            if (!IsPointOnButtonImage(this.BackgroundImage, oPoint, m_oTabHeaderPosition) && !IsPointOnButtonImage(m_oPicTabHeader.BackgroundImage, oPoint, m_oTabPicHeaderPosition))
            {
                if (m_bStatoPremuto)
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePress);
                    if (m_oNormalPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oNormalPictureTab;
                    }
                }
                else
                {
                    this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
                    if (m_oFocusPictureTab != null)
                    {
                        m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                    }
                }
                m_oPicTabHeader.Refresh();
            }
        }

        private void m_oPicTabHeader_MouseMove(object sender, MouseEventArgs e)
        {
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));
            MouseEventArgs oMouseEvent = new MouseEventArgs(MouseButtons.Left, 0, oPoint.X, oPoint.Y, 0);
            // Forwards to the control's MouseMove handler.
            TabHeaderCtrl_MouseMove(sender, oMouseEvent);
        }

        #endregion

        protected override void WndProc(ref Message m)
        {
            // While focused, nearly every message reapplies the focus look, and Enter also acts on
            // the pressed state.
            if (this.Focused)
            {
                // Paint and erase messages are skipped because assigning BackgroundImage
                // invalidates the control; rebuilding on them would cause another paint and repeat
                // without end.
                if (m.Msg != 0x000F && m.Msg != 0x0014) // WM_PAINT = 0x000F, WM_ERASEBKGND = 0x0014
                {
                    if (m_bStatoPremuto)
                    {
                        this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePressFocus);
                        if (m_oFocusPictureTab != null)
                        {
                            m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                        }
                    }
                    else
                    {
                        this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImageFocus);
                        if (m_oFocusPictureTab != null)
                        {
                            m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                        }
                    }
                }

                // On key down with Enter the focus look drawn just above is replaced by the plain
                // background, and the flag is cleared and the event raised whether or not the tab
                // was pressed, unlike the mouse path.
                if (m.Msg == 0x100) // WM_KEYDOWN = 0x100
                {
                    switch (m.WParam.ToInt32())
                    {
                        case  13 : //ENTER
                            m_bStatoPremuto = false;
                            this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
                            if (m_oFocusPictureTab != null)
                            {
                                m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                            }
                            if (OnTabHeaderStatusChange != null)
                                OnTabHeaderStatusChange(this);
                        break;
                        default:
                        break;
                    }
                }
            }
            // Every message, Enter included, still reaches the base handler.
            base.WndProc(ref m);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // Restores the non-hover look by state when focus leaves, replacing the focus look
            // WndProc keeps applying while focused.
            if (m_bStatoPremuto)
            {
                this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImagePress);
                if (m_oNormalPictureTab != null)
                {
                    m_oPicTabHeader.BackgroundImage = m_oNormalPictureTab;
                }
            }
            else
            {
                this.BackgroundImage = CreateFullBackGroundImage(m_oBackGroundImage);
                if (m_oFocusPictureTab != null)
                {
                    m_oPicTabHeader.BackgroundImage = m_oFocusPictureTab;
                }
            }
            base.OnLostFocus(e);
        }

        #region DISPOSE
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Dispose also disposes the child controls held in Controls.
            base.Dispose(disposing);
        }
        #endregion


        private void lblAlert_MouseDown(object sender, MouseEventArgs e)
        {
            // A click on the alert badge is handled as a click on the header at the same screen
            // point, after converting to this control's coordinates.
            Point oPoint = this.PointToClient(new Point(MousePosition.X, MousePosition.Y));
            MouseEventArgs oMouseEvent = new MouseEventArgs(MouseButtons.Left, 0, oPoint.X, oPoint.Y, 0);
            TabHeaderCtrl_MouseDown(sender, oMouseEvent);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_oPicTabHeader = new System.Windows.Forms.PictureBox();
            this.lblAlert = new MelneRel.MeltaniaLabelControl(this.components);
            this.m_lblHeaderText = new MelneRel.MeltaniaLabelControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_oPicTabHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // m_oPicTabHeader
            // 
            this.m_oPicTabHeader.BackColor = System.Drawing.Color.Transparent;
            this.m_oPicTabHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_oPicTabHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.m_oPicTabHeader.Location = new System.Drawing.Point(0, 0);
            this.m_oPicTabHeader.Margin = new System.Windows.Forms.Padding(0);
            this.m_oPicTabHeader.Name = "m_oPicTabHeader";
            this.m_oPicTabHeader.Size = new System.Drawing.Size(77, 31);
            this.m_oPicTabHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_oPicTabHeader.TabIndex = 0;
            this.m_oPicTabHeader.TabStop = false;
            this.m_oPicTabHeader.MouseLeave += new System.EventHandler(this.m_oPicTabHeader_MouseLeave);
            this.m_oPicTabHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_oPicTabHeader_MouseMove);
            this.m_oPicTabHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_oPicTabHeader_MouseDown);
            this.m_oPicTabHeader.MouseEnter += new System.EventHandler(this.m_oPicTabHeader_MouseEnter);
            // 
            // lblAlert
            // 
            this.lblAlert.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblAlert.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlert.ForeColor = System.Drawing.Color.White;
            this.lblAlert.Location = new System.Drawing.Point(55, 10);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblAlert.Size = new System.Drawing.Size(20, 20);
            this.lblAlert.TabIndex = 3;
            this.lblAlert.Text = "2";
            this.lblAlert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAlert.Visible = false;
            this.lblAlert.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblAlert_MouseDown);
            // 
            // m_lblHeaderText
            // 
            this.m_lblHeaderText.BackColor = System.Drawing.Color.Transparent;
            this.m_lblHeaderText.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_lblHeaderText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.m_lblHeaderText.Location = new System.Drawing.Point(0, 35);
            this.m_lblHeaderText.Name = "m_lblHeaderText";
            this.m_lblHeaderText.Size = new System.Drawing.Size(77, 15);
            this.m_lblHeaderText.TabIndex = 1;
            this.m_lblHeaderText.Text = "Test";
            this.m_lblHeaderText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.m_lblHeaderText.TextChanged += new System.EventHandler(this.m_lblHeaderText_TextChanged);
            this.m_lblHeaderText.MouseLeave += new System.EventHandler(this.m_lblHeaderText_MouseLeave);
            this.m_lblHeaderText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_lblHeaderText_MouseMove);
            this.m_lblHeaderText.FontChanged += new System.EventHandler(this.m_lblHeaderText_FontChanged);
            this.m_lblHeaderText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_lblHeaderText_MouseDown);
            this.m_lblHeaderText.SizeChanged += new System.EventHandler(this.m_lblHeaderText_SizeChanged);
            this.m_lblHeaderText.MouseEnter += new System.EventHandler(this.m_lblHeaderText_MouseEnter);
            // 
            // TabHeaderCtrl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.lblAlert);
            this.Controls.Add(this.m_oPicTabHeader);
            this.Controls.Add(this.m_lblHeaderText);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TabHeaderCtrl";
            this.Size = new System.Drawing.Size(77, 50);
            this.Load += new System.EventHandler(this.TabHeaderCtrl_Load);
            this.MouseLeave += new System.EventHandler(this.TabHeaderCtrl_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TabHeaderCtrl_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabHeaderCtrl_MouseDown);
            this.MouseEnter += new System.EventHandler(this.TabHeaderCtrl_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.m_oPicTabHeader)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
