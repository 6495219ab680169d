/*
 * A WinForms user control that shows a row of tab headers in a flow panel and, below it, the panel
 * control attached to the activated header. Headers are added, moved, relabeled, hidden or removed
 * by reference, by position or by key, and each change calls LoadTabHeaderCtrl, which rebuilds
 * moTabHeaderList from the visible headers and re-activates the selected one. No selection index
 * is stored: the selected header is the one in the unchecked state, every other one is checked,
 * and CustomSelectedTabHeader reads the index back from those states. Activation always runs
 * through oTabHeader_OnTabHeaderStatusChange, which swaps the hosted panel and then calls
 * TabStatusManager to restyle the headers and raise TabSelectedChange. Integer indexes refer to
 * the visible-header list, while key lookups search every header, hidden ones included.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CyviTix;

namespace MelneRel
{
    /// <summary>
    /// TabSelectedChange is the default event, so it is the one the designer offers first; it is
    /// raised from TabStatusManager each time a header is activated.
    /// </summary>
    [DefaultEvent("TabSelectedChange")]
    public class TabHeaderManager : UserControl
    {
        #region COSTANTI
        /// <summary>
        /// Margin used at start and whenever CustomLeftTabMargin receives a value outside 0 to 50.
        /// </summary>
        private const int iDEFAULT_LEFT_MARGIN = 3;
        /// <summary>
        /// Upper bound accepted by CustomLeftTabMargin; anything above it falls back to the
        /// default.
        /// </summary>
        private const int iMAX_LEFT_MARGIN = 50;
        #endregion

        #region PROPRIETA'
        /// <summary>
        /// Visible headers only, in the child order of moLayoutPanel; LoadTabHeaderCtrl clears and
        /// refills it, so every integer index taken by the public methods and by
        /// CustomSelectedTabHeader refers to this list, not to moLayoutPanel.Controls, which also
        /// holds hidden headers.
        /// </summary>
        private List<TabHeaderCtrl> moTabHeaderList = new List<TabHeaderCtrl>();
        /// <summary>
        /// Left margin given to a header when it is added; changing it later does not move headers
        /// already placed, it only affects new ones and the width computed by
        /// CustomRedrawTabHeaders.
        /// </summary>
        private int oCustomLeftTabMargin = iDEFAULT_LEFT_MARGIN;
        /// <summary>
        /// Inset in pixels between moPanel's edges and the hosted panel on every side, read each
        /// time a tab is activated.
        /// </summary>
        private int moCustomTabPanelBorder = 2;
        /// <summary>
        /// Scratch value only: the getter of CustomSelectedTabHeader overwrites it from the
        /// headers' states on every read.
        /// </summary>
        private int moSelectedTabHeader;
        /// <summary>
        /// Back color given to each new header and pushed to the visible ones by CustomBackColor.
        /// </summary>
        private Color m_oTabBackColor = SystemColors.Control;
        private Color mFocusTabTextColor = Color.Black;
        private Color mNoFocusTabTextColor = Color.Black;
        /// <summary>
        /// Null until set; TabStatusManager assigns these fonts to the headers as they are, null
        /// included.
        /// </summary>
        private Font mFocusTabTextFont;
        private Font mNoFocusTabTextFont;
        private StreamWriter m_oLogStream = null;
        private string m_sLogFile = "TabHeaderManager.log";

        private IContainer components;
        /// <summary>
        /// Sample header built by InitializeComponent so the designer shows a tab; the Load handler
        /// removes it at run time.
        /// </summary>
        private TabHeaderCtrl tabHeaderCtrl1;
        /// <summary>
        /// Holds every header, hidden ones included, in display order; WrapContents is off so they
        /// stay on one row, and its width is set explicitly by the add, remove and redraw methods.
        /// </summary>
        private FlowLayoutPanel moLayoutPanel;
        /// <summary>
        /// Content area; it hosts only the panel control of the activated header.
        /// </summary>
        private CustomPanelControl moPanel;
        #endregion

        #region EnventArguments
        /// <summary>
        /// Receives the activated header and its index in the visible-header list.
        /// </summary>
        public delegate void TabSelectedChangeEventHandler(TabHeaderCtrl sender, int index);

        /// <summary>
        /// Occurs when mouse selection tab chenge.
        /// </summary>
        [Category("Custom Messages")]
        [Description("Occurs when mouse selection tab chenge.")]
        public event TabSelectedChangeEventHandler TabSelectedChange;

        /// <summary>
        /// Raised with the selected header on Shift+Tab while that header has focus, and whenever a
        /// header raises OnTabHeaderKeyPress.
        /// </summary>
        public delegate void TabShiftTabEventHandler(TabHeaderCtrl sender);

        /// <summary>
        /// Occurs when click Shift-Tab on control
        /// </summary>
        [Category("Custom Messages")]
        [Description("Occurs when click Shift-Tab on control")]
        public event TabShiftTabEventHandler TabShiftTab;
        #endregion

        #region Metodi Pubblici
        /// <summary>
        /// Index of the selected header in moTabHeaderList. The getter scans the headers for one
        /// whose IsTabChecked() is false; the setter changes the header states and, outside the
        /// designer, activates the target.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Custom Selected TabHeader")]
        [Category("Custom Property")]
        [Browsable(true)]
        public int CustomSelectedTabHeader
        {
            get
            {
                // Starting at 0 makes an empty list, or a list with no selected header, read as 0.
                moSelectedTabHeader = 0;
                if (moTabHeaderList.Count == 0)
                {
                    moSelectedTabHeader = 0;
                }
                // If more than one header is unchecked the last one wins: for states checked,
                // unchecked, unchecked the result is 2.
                foreach (TabHeaderCtrl t in moTabHeaderList)
                {
                    if (!t.IsTabChecked())
                    {
                        moSelectedTabHeader = moTabHeaderList.IndexOf(t);
                    }
                }
                return moSelectedTabHeader;
            }
            set
            {
                // Out-of-range values, negatives included, fall back to 0 and return at once
                // without touching any header, so the current selection stays as it was.
                moSelectedTabHeader = value;
                if (moSelectedTabHeader < 0 || moSelectedTabHeader >= moTabHeaderList.Count)
                {
                    moSelectedTabHeader = 0;
                    return;
                }
                // The target header goes to the unchecked (selected) state and every other one to
                // checked.
                foreach (TabHeaderCtrl t in moTabHeaderList)
                {
                    if (moTabHeaderList.IndexOf(t) == moSelectedTabHeader)
                    {
                        t.SetAsUncheckedTabHeader();

                        // Outside the designer, selecting also swaps the hosted panel, restyles
                        // the headers and raises TabSelectedChange through
                        // oTabHeader_OnTabHeaderStatusChange.
                        if (!DesignMode)
                        {
                            oTabHeader_OnTabHeaderStatusChange(t);
                        }
                    }
                    else
                    {
                        t.SetAsCheckedTab();
                    }
                }
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Custom Left Tab Margin")]
        [Category("Custom Property")]
        [Browsable(true)]
        public int CustomLeftTabMargin
        {
            get { return oCustomLeftTabMargin; }
            set
            {
                oCustomLeftTabMargin = value;
                // Values outside 0 to 50 are replaced: 60 or -1 become 3, while 0 and 50 are kept.
                if (oCustomLeftTabMargin < 0 || oCustomLeftTabMargin > iMAX_LEFT_MARGIN)
                {
                    oCustomLeftTabMargin = iDEFAULT_LEFT_MARGIN;
                }
            }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Custom Tab Panel Border")]
        [Category("Custom Property")]
        [Browsable(true)]
        public int CustomTabPanelBorder
        {
            get { return moCustomTabPanelBorder; }
            // No range check; the value is read only when a tab is activated, so a change shows on
            // the next activation.
            set { moCustomTabPanelBorder = value; }
        }

        /// <summary>
        /// Counts visible headers only; CustomGetTabHeaderCount also counts hidden ones.
        /// </summary>
        public int CustomTabCount { get { return moTabHeaderList.Count; } }
        /// <summary>
        /// Returns the live list, which the next LoadTabHeaderCtrl clears and refills; entries a
        /// caller adds or removes here do not reach moLayoutPanel.
        /// </summary>
        public List<TabHeaderCtrl> CustomTabHeaderCtrlsList { get { return moTabHeaderList; } }

        /// <summary>
        /// This and the following panel properties forward to moPanel and keep no state of their
        /// own.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Panel border color")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Color CustomPanelBorderColor
        {
            get { return moPanel.BorderColor; }
            set { moPanel.BorderColor = value; }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Panel back color")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Color CustomPanelBackColor
        {
            get { return moPanel.PanelBackColor; }
            set { moPanel.PanelBackColor = value; }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Up Right Round Corner")]
        [Category("Custom Property")]
        [Browsable(true)]
        public bool CustomDownLeftRoundCorner
        {
            get { return moPanel.CustomDownLeftRoundCorner; }
            set { moPanel.CustomDownLeftRoundCorner = value; }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Down Right Round Corner")]
        [Category("Custom Property")]
        [Browsable(true)]
        public bool CustomDownRightRoundCorner
        {
            get { return moPanel.CustomDownRightRoundCorner; }
            set { moPanel.CustomDownRightRoundCorner = value; }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Up Right Round Corner")]
        [Category("Custom Property")]
        [Browsable(true)]
        public bool CustomUpRightRoundCorner
        {
            get { return moPanel.CustomUpRightRoundCorner; }
            set { moPanel.CustomUpRightRoundCorner = value; }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Panel size")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Size CustomPanelSize
        {
            // Read-only; the size comes from the designer layout and from moPanel's anchoring to
            // all four sides.
            get { return moPanel.Size; }
        }

        /// <summary>
        /// Applied by TabStatusManager to the activated header, so a new value shows on the next
        /// activation.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Color for text in Tab Header focused.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Color FocusTabTextColor
        {
            get { return mFocusTabTextColor; }
            set { mFocusTabTextColor = value; }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Font for text in Tab Header focused.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Font FocusTabTextFont
        {
            get { return mFocusTabTextFont; }
            set { mFocusTabTextFont = value; }
        }

        /// <summary>
        /// Applied by TabStatusManager to every header other than the activated one.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Color for text in Tab Header no focused.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Color NoFocusTabTextColor
        {
            get { return mNoFocusTabTextColor; }
            set { mNoFocusTabTextColor = value; }
        }

        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Font for text in Tab Header no focused.")]
        [Category("Custom Property")]
        [Browsable(true)]
        public Font NoFocusTabTextFont
        {
            get { return mNoFocusTabTextFont; }
            set { mNoFocusTabTextFont = value; }
        }

        /// <summary>
        /// InitializeComponent builds the panels and the sample header; real headers arrive later
        /// through the add methods.
        /// </summary>
        public TabHeaderManager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Index into the visible-header list; out of range gives null, which the overloads built
        /// on this method turn into false or no action.
        /// </summary>
        public TabHeaderCtrl CustomGetTabHeaderCtrl(int iIndex)
        {
            Log("CustomGetTabHeaderCtrl iIndex: " + iIndex);

            if (iIndex < 0 || iIndex >= moTabHeaderList.Count)
            {
                return null;
            }
            if (moTabHeaderList.Count == 0)
            {
                return null;
            }

            Log("CustomGetTabHeaderCtrl FINISH");
            return moTabHeaderList[iIndex];
        }

        /// <summary>
        /// Looks the header up by Name among all children of moLayoutPanel, so hidden headers are
        /// found too; a null or empty key gives null.
        /// </summary>
        public TabHeaderCtrl CustomGetTabHeaderCtrl(string sTabKey)
        {
            Log("CustomGetTabHeaderCtrl sTabKey: " + sTabKey);

            if (sTabKey == null || sTabKey.Length == 0)
            {
                return null;
            }

            // Direct key lookup first, then a scan comparing lower-cased names; the scan casts
            // every child to TabHeaderCtrl, so the layout panel must hold only headers.
            if (moLayoutPanel.Controls.ContainsKey(sTabKey))
            {
                return moLayoutPanel.Controls[sTabKey] as TabHeaderCtrl;
            }
            // else caso di ricerca case insensitive
            foreach (TabHeaderCtrl ctrl in moLayoutPanel.Controls)
            {
                if (ctrl.Name.ToLower() == sTabKey.ToLower())
                {
                    Log("CustomGetTabHeaderCtrl FINISH");
                    return ctrl;
                }
            }
            Log("CustomGetTabHeaderCtrl NULL FINISH");
            return null;
        }

        /// <summary>
        /// Unkeyed overload: the header gets no Name, so the key-based methods cannot find it and
        /// it can be reached only by index or reference.
        /// </summary>
        public bool CustomAddTabHeaderCtrl(string sTextTabHeader, Image oBackgroundImage, Image oBackGroundTabHeader,
                                        Image oFocusBackGroundTabHeader, Image oPressBackGroundTabHeader,
                                        Image oPressFocusBackGroundTabHeader, Image oFocusPicTabHeader,
                                        Image oNormalPicTabHeader, Control oPanelControl)
        {
            Log("CustomAddTabHeaderCtrl 1 sTextTabHeader: " + sTextTabHeader);
            // Appearance and hosted panel are set here; the core overload then adds, styles, wires
            // and reloads it.
            TabHeaderCtrl htmlTabHeader = new TabHeaderCtrl();
            htmlTabHeader.BackColor = m_oTabBackColor;
            htmlTabHeader.BackgroundImage = oBackgroundImage;
            htmlTabHeader.BackGroundTabHeader = oBackGroundTabHeader;
            htmlTabHeader.FocusBackGroundTabHeader = oFocusBackGroundTabHeader;
            htmlTabHeader.PressBackGroundTabHeader = oPressBackGroundTabHeader;
            htmlTabHeader.PressFocusBackGroundTabHeader = oPressFocusBackGroundTabHeader;
            htmlTabHeader.SetTabControlPanel(oPanelControl);
            htmlTabHeader.FocusPicTabHeader = oFocusPicTabHeader;
            htmlTabHeader.NormalPicTabHeader = oNormalPicTabHeader;
            htmlTabHeader.TextTabHeader = sTextTabHeader;
            Log("CustomAddTabHeaderCtrl FINISH");
            return CustomAddTabHeaderCtrl(htmlTabHeader);
        }

        /// <summary>
        /// Like the unkeyed overload, but Name is set to sTabKey, which every key-based method
        /// matches case-insensitively.
        /// </summary>
        public bool CustomAddTabHeaderCtrl(string sTabKey, string sTextTabHeader, Image oBackgroundImage,
                                        Image oBackGroundTabHeader, Image oFocusBackGroundTabHeader,
                                        Image oPressBackGroundTabHeader, Image oPressFocusBackGroundTabHeader,
                                        Image oFocusPicTabHeader, Image oNormalPicTabHeader, Control oPanelControl)
        {
            Log("CustomAddTabHeaderCtrl 2 sTextTabHeader: " + sTextTabHeader);
            TabHeaderCtrl htmlTabHeader = new TabHeaderCtrl();
            htmlTabHeader.Name = sTabKey;
            htmlTabHeader.BackColor = m_oTabBackColor;
            htmlTabHeader.BackgroundImage = oBackgroundImage;
            htmlTabHeader.BackGroundTabHeader = oBackGroundTabHeader;
            htmlTabHeader.FocusBackGroundTabHeader = oFocusBackGroundTabHeader;
            htmlTabHeader.PressBackGroundTabHeader = oPressBackGroundTabHeader;
            htmlTabHeader.PressFocusBackGroundTabHeader = oPressFocusBackGroundTabHeader;
            htmlTabHeader.SetTabControlPanel(oPanelControl);
            htmlTabHeader.FocusPicTabHeader = oFocusPicTabHeader;
            htmlTabHeader.NormalPicTabHeader = oNormalPicTabHeader;
            htmlTabHeader.TextTabHeader = sTextTabHeader;
            Log("CustomAddTabHeaderCtrl FINISH");
            return CustomAddTabHeaderCtrl(htmlTabHeader);
        }

        /// <summary>
        /// Positioned overload: appends through the core overload, then moves the header to iPos
        /// and reloads so list order and TabIndex follow the new place. It also sets the accessible
        /// name to the label.
        /// </summary>
        public bool CustomAddTabHeaderCtrl(int iPos, string sTextTabHeader, Image oBackgroundImage, Image oBackGroundTabHeader,
                                        Image oFocusBackGroundTabHeader, Image oPressBackGroundTabHeader,
                                        Image oPressFocusBackGroundTabHeader, Image oFocusPicTabHeader,
                                        Image oNormalPicTabHeader, Control oPanelControl)
        {
            Log("CustomAddTabHeaderCtrl 3 sTextTabHeader: " + sTextTabHeader);
            // Create a new tab
            TabHeaderCtrl htmlTabHeader = new TabHeaderCtrl();
            htmlTabHeader.BackgroundImage = oBackgroundImage;
            htmlTabHeader.BackColor = m_oTabBackColor;
            htmlTabHeader.BackGroundTabHeader = oBackGroundTabHeader;
            htmlTabHeader.FocusBackGroundTabHeader = oFocusBackGroundTabHeader;
            htmlTabHeader.PressBackGroundTabHeader = oPressBackGroundTabHeader;
            htmlTabHeader.PressFocusBackGroundTabHeader = oPressFocusBackGroundTabHeader;
            htmlTabHeader.SetTabControlPanel(oPanelControl);
            htmlTabHeader.FocusPicTabHeader = oFocusPicTabHeader;
            htmlTabHeader.NormalPicTabHeader = oNormalPicTabHeader;
            htmlTabHeader.TextTabHeader = sTextTabHeader;
            htmlTabHeader.AccessibleName = sTextTabHeader;
            htmlTabHeader.AccessibleRole = AccessibleRole.PageTab;
            bool bReturn = CustomAddTabHeaderCtrl(htmlTabHeader);
            // The header is already in the collection here, so Count includes it; a larger iPos
            // skips the move and leaves the header last.
            if (iPos <= moLayoutPanel.Controls.Count)
            {
                moLayoutPanel.Controls.SetChildIndex(htmlTabHeader, iPos);
                LoadTabHeaderCtrl();
            }
            Log("CustomAddTabHeaderCtrl FINISH");
            return bReturn;
        }

        /// <summary>
        /// Keyed and positioned: combines the key of the second overload with the move step of the
        /// third.
        /// </summary>
        public bool CustomAddTabHeaderCtrl(int iPos, string sTabKey, string sTextTabHeader, Image oBackgroundImage, Image oBackGroundTabHeader,
                                        Image oFocusBackGroundTabHeader, Image oPressBackGroundTabHeader,
                                        Image oPressFocusBackGroundTabHeader, Image oFocusPicTabHeader,
                                        Image oNormalPicTabHeader, Control oPanelControl)
        {
            Log("CustomAddTabHeaderCtrl 4 sTextTabHeader: " + sTextTabHeader);
            // Create a new tab
            TabHeaderCtrl htmlTabHeader = new TabHeaderCtrl();
            htmlTabHeader.Name = sTabKey;
            htmlTabHeader.BackColor = m_oTabBackColor;
            htmlTabHeader.BackgroundImage = oBackgroundImage;
            htmlTabHeader.BackGroundTabHeader = oBackGroundTabHeader;
            htmlTabHeader.FocusBackGroundTabHeader = oFocusBackGroundTabHeader;
            htmlTabHeader.PressBackGroundTabHeader = oPressBackGroundTabHeader;
            htmlTabHeader.PressFocusBackGroundTabHeader = oPressFocusBackGroundTabHeader;
            htmlTabHeader.SetTabControlPanel(oPanelControl);
            htmlTabHeader.FocusPicTabHeader = oFocusPicTabHeader;
            htmlTabHeader.NormalPicTabHeader = oNormalPicTabHeader;
            htmlTabHeader.TextTabHeader = sTextTabHeader;
            htmlTabHeader.AccessibleName = sTextTabHeader;
            htmlTabHeader.AccessibleRole = AccessibleRole.PageTab;
            bool bReturn = CustomAddTabHeaderCtrl(htmlTabHeader);
            if (iPos <= moLayoutPanel.Controls.Count)
            {
                moLayoutPanel.Controls.SetChildIndex(htmlTabHeader, iPos);
                LoadTabHeaderCtrl();
            }
            Log("CustomAddTabHeaderCtrl FINISH");
            return bReturn;
        }

        /// <summary>
        /// Core add used by every other overload. Returns false only for null; otherwise it returns
        /// LoadTabHeaderCtrl's result, which is always true.
        /// </summary>
        public bool CustomAddTabHeaderCtrl(TabHeaderCtrl oTabHeader)
        {
            Log("CustomAddTabHeaderCtrl 5");
            int iTotalMargin = 0;
            if (oTabHeader == null)
            {
                return false;
            }
            oTabHeader.Margin = new Padding(oCustomLeftTabMargin, 0, 0, 0);
            // Only the first header added is a tab stop, so Tab enters the strip once;
            // TabHeaderManager_GotFocus then moves focus on to the selected header.
            oTabHeader.TabStop = (moLayoutPanel.Controls.Count == 0);
            oTabHeader.AccessibleRole = AccessibleRole.PageTab;
            moLayoutPanel.Controls.Add(oTabHeader);

            // Width covers every child, hidden ones too, each with the new header's margin, plus
            // 3: two 94-pixel headers with margin 3 give (94+3)*2+3 = 197.
            foreach (Control htmlControl in moLayoutPanel.Controls)
            {
                iTotalMargin += htmlControl.Width + oTabHeader.Margin.Left;
            }
            iTotalMargin += 3;
            moLayoutPanel.Size = new Size(iTotalMargin, moLayoutPanel.Height);
            // The first header starts selected (unchecked) and later ones start checked, so adding
            // keeps the current selection.
            if (moLayoutPanel.Controls.Count > 1)
            {
                oTabHeader.SetAsCheckedTab();
            }
            else
            {
                oTabHeader.SetAsUncheckedTabHeader();
            }
            oTabHeader.BackColor = m_oTabBackColor;
            // A header that raises OnTabHeaderStatusChange is activated through the same path as a
            // programmatic selection.
            oTabHeader.OnTabHeaderStatusChange += new TabHeaderCtrl.TabHeaderStatusChange(oTabHeader_OnTabHeaderStatusChange);
            oTabHeader.OnTabHeaderKeyPress += new TabHeaderCtrl.TabHeaderKeyPress(oTabHeader_OnTabHeaderKeyPress);
            Log("CustomAddTabHeaderCtrl FINISH");
            // The reload re-activates the selected header, which refreshes the hosted panel.
            return LoadTabHeaderCtrl();
        }

        /// <summary>
        /// Same move step as the positioned overloads, for a header the caller built.
        /// </summary>
        public bool CustomAddTabHeaderCtrl(int iPos, TabHeaderCtrl oTabHeader)
        {
            Log("CustomAddTabHeaderCtrl 6");
            bool bReturn = CustomAddTabHeaderCtrl(oTabHeader);
            if (iPos <= moLayoutPanel.Controls.Count)
            {
                moLayoutPanel.Controls.SetChildIndex(oTabHeader, iPos);
                LoadTabHeaderCtrl();
            }
            Log("CustomAddTabHeaderCtrl FINISH");
            return bReturn;
        }

        /// <summary>
        /// Removes a header by reference, narrows the strip, reloads and selects a neighbor;
        /// returns false for null.
        /// </summary>
        public bool CustomRemoveTabHeaderCtrl(TabHeaderCtrl oTabHeader)
        {
            Log("CustomRemoveTabHeaderCtrl 1");
            int iMarginTotal = 0;
            if (oTabHeader == null)
            {
                return false;
            }
            // The position is taken before removal and counts all children, hidden ones included.
            // A header not in the panel gives -1: Remove does nothing and the later selection of
            // -1 is rejected by the setter, which returns without changes.
            int iTabIndex = moLayoutPanel.Controls.IndexOf(oTabHeader);
            moLayoutPanel.Controls.Remove(oTabHeader);

            // Here the width is the headers' widths plus 20, with no margins, unlike the add path.
            foreach (Control htmlControl in moLayoutPanel.Controls)
            {
                iMarginTotal += htmlControl.Width;
            }
            iMarginTotal += 20;
            moLayoutPanel.Size = new Size(iMarginTotal, moLayoutPanel.Height);
            bool bLoad = LoadTabHeaderCtrl();
            // The header that slid into the freed slot is selected, or 0 if the removed one was
            // last. With three tabs, removing position 1 selects the former third, now 1; removing
            // position 2 leaves Count 2, not greater than 2, so 0 is selected.
            if (moLayoutPanel.Controls.Count > iTabIndex)
            {
                CustomSelectedTabHeader = iTabIndex;
            }
            else
            {
                CustomSelectedTabHeader = 0;
            }

            Log("CustomRemoveTabHeaderCtrl FINISH");
            return bLoad;
        }

        /// <summary>
        /// Index into the visible list; an out-of-range index reaches the reference overload as
        /// null and returns false.
        /// </summary>
        public bool CustomRemoveTabHeaderCtrl(int iIndex)
        {
            Log("CustomRemoveTabHeaderCtrl 2");
            return CustomRemoveTabHeaderCtrl(CustomGetTabHeaderCtrl(iIndex));
        }

        /// <summary>
        /// Matches names case-insensitively and removes the first match only; null or empty keys
        /// give false.
        /// </summary>
        public bool CustomRemoveTabHeaderCtrl(string sTabKey)
        {
            Log("CustomRemoveTabHeaderCtrl 3");
            if (sTabKey == null || sTabKey.Length == 0)
            {
                return false;
            }
            foreach (TabHeaderCtrl ctrl in moLayoutPanel.Controls)
            {
                if (ctrl.Name.ToLower() == sTabKey.ToLower())
                {
                    Log("CustomRemoveTabHeaderCtrl FINISH");
                    return CustomRemoveTabHeaderCtrl(ctrl);
                }
            }
            Log("CustomRemoveTabHeaderCtrl FINISH FALSE");
            return false;
        }

        /// <summary>
        /// The index is resolved through the visible list, so a hidden tab can be relabeled only by
        /// key or reference.
        /// </summary>
        public bool CustomSetTabLabel(int iIndex, string sTextTabHeader)
        {
            Log("CustomSetTabLabel 1");
            return CustomSetTabLabel(CustomGetTabHeaderCtrl(iIndex), sTextTabHeader);
        }

        public bool CustomSetTabLabel(TabHeaderCtrl oTabHeader, string sTextTabHeader)
        {
            Log("CustomSetTabLabel 2");
            if (oTabHeader == null)
            {
                return false;
            }
            // The reload after the change re-activates the selected tab, which lays its panel out
            // again.
            oTabHeader.TextTabHeader = sTextTabHeader;
            Log("CustomSetTabLabel FINISH");
            return LoadTabHeaderCtrl();
        }

        public bool CustomSetTabLabel(string sTabKey, string sTextTabHeader)
        {
            Log("CustomSetTabLabel 3");
            return CustomSetTabLabel(CustomGetTabHeaderCtrl(sTabKey), sTextTabHeader);
        }

        /// <summary>
        /// The hover image is stored as FocusPicTabHeader and the normal one as NormalPicTabHeader.
        /// </summary>
        public bool CustomSetTabImage(int iIndex, Image oNewNormalImage, Image oNewHoverImage)
        {
            Log("CustomSetTabImage 1");
            return CustomSetTabImage(CustomGetTabHeaderCtrl(iIndex), oNewNormalImage, oNewHoverImage);
        }

        public bool CustomSetTabImage(TabHeaderCtrl oTabHeader, Image oNewNormalImage, Image oNewHoverImage)
        {
            Log("CustomSetTabImage 2");
            if (oTabHeader == null)
            {
                return false;
            }
            oTabHeader.NormalPicTabHeader = oNewNormalImage;
            oTabHeader.FocusPicTabHeader = oNewHoverImage;
            Log("CustomSetTabImage FINISH");
            return LoadTabHeaderCtrl();
        }

        public bool CustomSetTabImage(string sTabKey, Image oNewNormalImage, Image oNewHoverImage)
        {
            Log("CustomSetTabImage 3");
            return CustomSetTabImage(CustomGetTabHeaderCtrl(sTabKey), oNewNormalImage, oNewHoverImage);
        }

        /// <summary>
        /// Looks the header up twice by the same index; an out-of-range index returns false.
        /// </summary>
        public bool CustomSetPanelControl(int iIndex, Control oPanelControl)
        {
            Log("CustomSetPanelControl 1");
            if (CustomGetTabHeaderCtrl(iIndex) != null)
            {
                CustomGetTabHeaderCtrl(iIndex).SetTabControlPanel(oPanelControl);
                Log("CustomSetPanelControl FINISH");
                return LoadTabHeaderCtrl();
            }
            Log("CustomSetPanelControl FINISH FALSE");
            return false;
        }

        public bool CustomSetPanelControl(string sTabKey, Control oPanelControl)
        {
            Log("CustomSetPanelControl 2");
            if (CustomGetTabHeaderCtrl(sTabKey) != null)
            {
                CustomGetTabHeaderCtrl(sTabKey).SetTabControlPanel(oPanelControl);
                Log("CustomSetPanelControl FINISH");
                return LoadTabHeaderCtrl();
            }
            Log("CustomSetPanelControl FINISH FALSE");
            return false;
        }

        /// <summary>
        /// Resolves the index in the visible list, then calls the key overload with the header's
        /// Name. A hidden header is not in that list and an unkeyed header has an empty Name, so
        /// both cases return false; showing a hidden tab again needs its key.
        /// </summary>
        public bool CustomShowTabHeader(int iPos, bool bShow)
        {
            Log("CustomShowTabHeader 1");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(iPos);

            if (oTabHeader != null)
            {
                Log("CustomShowTabHeader FINISH");
                return CustomShowTabHeader(oTabHeader.Name, bShow);
            }
            Log("CustomShowTabHeader FINISH FALSE");
            return false;
        }

        public bool CustomShowTabHeader(string sTabKey, bool bShow)
        {
            Log("CustomShowTabHeader 2");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(sTabKey);

            if (oTabHeader == null) { return false; }

            // The reload runs only when visibility really changes; it drops hidden headers from
            // moTabHeaderList, which shifts every later index. The method returns true even when
            // nothing changed.
            int iPos = moLayoutPanel.Controls.IndexOf(oTabHeader);
            bool bChengeStatus = moLayoutPanel.Controls[iPos].Visible;
            moLayoutPanel.Controls[iPos].Visible = bShow;
            if (bChengeStatus != bShow)
            {
                LoadTabHeaderCtrl();
            }
            Log("CustomShowTabHeader FINISH");
            return true;
        }

        /// <summary>
        /// Selection goes through the visible-list index. For a hidden header IndexOf gives -1 and
        /// the setter returns without changing states, yet moPanel.SelectedTab and the text color
        /// are still set on that header.
        /// </summary>
        public bool CustomSelectTabHeader(string sTabKey)
        {
            Log("CustomShowTabHeader 3");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(sTabKey);
            if (oTabHeader == null) { return false; }
            CustomSelectedTabHeader = moTabHeaderList.IndexOf(oTabHeader);
            moPanel.SelectedTab = oTabHeader;
            oTabHeader.TextTabHeaderColor = FocusTabTextColor;
            Log("CustomSelectTabHeader FINISH");
            return true;
        }

        /// <summary>
        /// Only headers in the visible list are recolored, so hidden headers keep their old back
        /// color.
        /// </summary>
        public void CustomBackColor(Color oBackColor)
        {
            Log("CustomBackColor");
            m_oTabBackColor = oBackColor;
            BackColor = m_oTabBackColor;
            moLayoutPanel.BackColor = m_oTabBackColor;
            for (int i = 0; i < CustomTabCount; i++)
            {
                CustomGetTabHeaderCtrl(i).BackColor = m_oTabBackColor;
            }
            Log("CustomBackColor FINISH");
        }

        /// <summary>
        /// Recomputes the strip width as the headers' widths plus one left margin per child, hidden
        /// ones included: three 94-pixel headers with margin 3 give 282 + 9 = 291.
        /// </summary>
        public void CustomRedrawTabHeaders()
        {
            Log("CustomRedrawTabHeaders");
            int iMarginTotal = 0;

            foreach (Control htmlControl in moLayoutPanel.Controls)
            {
                iMarginTotal += htmlControl.Width;
            }
            iMarginTotal += oCustomLeftTabMargin * moLayoutPanel.Controls.Count;
            moLayoutPanel.Size = new Size(iMarginTotal, moLayoutPanel.Height);
            LoadTabHeaderCtrl();
            Log("CustomRedrawTabHeaders FINISH");
        }

        /// <summary>
        /// The alert methods forward to the header found by key and do nothing when the key matches
        /// none.
        /// </summary>
        public void CustomAddTabAlert(string sTabKey, Image oImageAlert, string sAlertMessage, string sToolTip)
        {
            Log("CustomAddTabAlert");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(sTabKey);

            if (oTabHeader == null) { return; }

            oTabHeader.SetAlert(oImageAlert, sAlertMessage, sToolTip);
            Log("CustomAddTabAlert FINISH");
        }

        public void CustomChangeTabAlertFont(string sTabKey, Font oNewFont)
        {
            Log("CustomChangeTabAlertFont");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(sTabKey);

            if (oTabHeader == null) { return; }

            oTabHeader.AlertFont = oNewFont;
            Log("CustomChangeTabAlertFont FINISH");
        }

        public void CustomRemoveAlert(string sTabKey)
        {
            Log("CustomRemoveAlert");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(sTabKey);

            if (oTabHeader == null) { return; }

            oTabHeader.RemoveAlert();
            Log("CustomRemoveAlert FINISH");
        }

        /// <summary>
        /// Moves among all children, hidden ones included; an unknown key or a position above Count
        /// does nothing. The reload reorders moTabHeaderList and TabIndex to match.
        /// </summary>
        public void CustomMoveTabHeader(string sTabKey, int iNewPosition)
        {
            Log("CustomMoveTabHeader");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(sTabKey);

            if (iNewPosition <= moLayoutPanel.Controls.Count && oTabHeader != null)
            {
                moLayoutPanel.Controls.SetChildIndex(oTabHeader, iNewPosition);
                LoadTabHeaderCtrl();
            }
            Log("CustomMoveTabHeader FINISH");
        }

        /// <summary>
        /// Case-insensitive match over all children, hidden included; a null or empty key gives
        /// false.
        /// </summary>
        public bool CustomIsKeyPresent(string sTabKey)
        {
            Log("CustomIsKeyPresent");

            if (sTabKey == null || sTabKey.Length == 0)
            {
                return false;
            }

            foreach (TabHeaderCtrl oTabHeaderCtrl in moLayoutPanel.Controls)
            {
                if (oTabHeaderCtrl.Name.ToLower() == sTabKey.ToLower())
                {
                    Log("CustomIsKeyPresent FINISH");
                    return true;
                }
            }
            Log("CustomIsKeyPresent FINISH FALSE");
            return false;
        }

        /// <summary>
        /// Counts all children, hidden included, while CustomTabCount counts only the visible list.
        /// </summary>
        public int CustomGetTabHeaderCount()
        {
            Log("CustomGetTabHeaderCount");
            return moLayoutPanel.Controls.Count;
        }

        /// <summary>
        /// Counts children whose Visible is true at call time.
        /// </summary>
        public int CustomGetVisibleTabHeaderCount()
        {
            Log("CustomGetVisibleTabHeaderCount");
            int iTabCount = 0;
            foreach (TabHeaderCtrl oTabHeaderCtrl in moLayoutPanel.Controls)
            {
                int iIndex = moLayoutPanel.Controls.IndexOf(oTabHeaderCtrl);
                if (iIndex != -1)
                {
                    if (moLayoutPanel.Controls[iIndex] != null && moLayoutPanel.Controls[iIndex].Visible)
                    {
                        iTabCount++;
                    }
                }
            }
            Log("CustomGetVisibleTabHeaderCount FINISH");
            return iTabCount;
        }

        /// <summary>
        /// Returns the position among all children, hidden ones included, so with a hidden header
        /// before it the value differs from the index used by CustomGetTabHeaderCtrl(int) and the
        /// other index overloads. Returns -1 for a null, empty or unknown key.
        /// </summary>
        public int CustomGetTabHeaderIndex(string sTabKey)
        {
            Log("CustomGetTabHeaderIndex");
            int iIndex = 0;

            if (sTabKey == null || sTabKey.Length == 0)
            {
                Log("CustomGetTabHeaderIndex FINISH -1 or 0");
                iIndex = -1;
                return iIndex;
            }

            foreach (TabHeaderCtrl oTabHeaderCtrl in moLayoutPanel.Controls)
            {
                if (oTabHeaderCtrl.Name.ToLower() == sTabKey.ToLower())
                {
                    Log("CustomGetTabHeaderIndex FINISH");
                    return iIndex;
                }

                iIndex++;
            }

            iIndex = -1;
            Log("CustomGetTabHeaderIndex FINISH -1");
            return iIndex;
        }

        /// <summary>
        /// Returns false for an unknown key too, so false does not tell a missing tab from a hidden
        /// one.
        /// </summary>
        public bool CustomIsTabVisible(string sTabKey)
        {
            Log("CustomIsTabVisible");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(sTabKey);

            if (oTabHeader == null) { return false; }

            int iPos = moLayoutPanel.Controls.IndexOf(oTabHeader);
            Log("CustomIsTabVisible FINISH");
            return moLayoutPanel.Controls[iPos].Visible;
        }

        /// <summary>
        /// Sets the accessible name on the header found by key; an unknown key does nothing.
        /// </summary>
        public void CustomSetAccessibleName(string sTabKey, string sAccessibleName)
        {
            Log("CustomSetAccessibleName");
            TabHeaderCtrl oTabHeader = CustomGetTabHeaderCtrl(sTabKey);

            if (oTabHeader == null) { return; }

            oTabHeader.AccessibleName = sAccessibleName;
            Log("CustomSetAccessibleName FINISH");
        }
        #endregion

        #region EVENTI DEL MANAGER
        /// <summary>
        /// Outside the designer the sample header is dropped, so only headers added through the
        /// public methods remain; the list is then rebuilt and the first visible header selected.
        /// </summary>
        private void TabHeaderManager_Load(object sender, EventArgs e)
        {
            Log("TabHeaderManager_Load");
            if (!DesignMode)
            {
                moLayoutPanel.Controls.Remove(tabHeaderCtrl1);
            }

            LoadTabHeaderCtrl();
            CustomSelectedTabHeader = 0;
            Log("TabHeaderManager_Load FINISH");
        }

        /// <summary>
        /// Rebuilds moTabHeaderList from the visible children in child order, renumbers their
        /// TabIndex from 0, and activates the selected header, or the first visible one when none
        /// is selected. Always returns true, and the public methods pass that value on.
        /// </summary>
        private bool LoadTabHeaderCtrl()
        {
            Log("LoadTabHeaderCtrl");
            bool bReturn = true;
            int iTabIndex = 0;
            bool bTabOnLoad = false;
            moTabHeaderList.Clear();
            for (int i = 0; i < moLayoutPanel.Controls.Count; i++)
            {
                // The cast assumes every child is a TabHeaderCtrl; each visible one also gets the
                // GotFocus handler.
                if (((TabHeaderCtrl)moLayoutPanel.Controls[i]).Visible)
                {
                    moTabHeaderList.Insert(iTabIndex, (TabHeaderCtrl)moLayoutPanel.Controls[i]);
                    ((TabHeaderCtrl)moLayoutPanel.Controls[i]).TabIndex = iTabIndex;
                    ((TabHeaderCtrl)moLayoutPanel.Controls[i]).GotFocus += new EventHandler(TabHeaderManager_GotFocus);
                    iTabIndex++;
                }
            }
            // Hidden headers still count here, so when every header is hidden the content panel
            // keeps the last hosted panel.
            if (moLayoutPanel.Controls.Count == 0)
            {
                moPanel.Controls.Clear();
                moPanel.Refresh();
            }
            // Activating a header makes TabStatusManager set all others to checked, so only the
            // first unchecked header in the list is activated.
            foreach (TabHeaderCtrl oTabHeader in moTabHeaderList)
            {
                if (!oTabHeader.IsTabChecked())
                {
                    oTabHeader_OnTabHeaderStatusChange(oTabHeader);
                    bTabOnLoad = true;
                }
            }
            // No visible header is selected, so the first one is activated.
            if (!bTabOnLoad && moTabHeaderList.Count > 0)
            {
                oTabHeader_OnTabHeaderStatusChange(moTabHeaderList[0]);
            }
            Log("LoadTabHeaderCtrl FINISH");
            return bReturn;
        }

        /// <summary>
        /// Focus landing on any header is redirected to the selected one, so tabbing into the strip
        /// reaches the active tab.
        /// </summary>
        private void TabHeaderManager_GotFocus(object sender, EventArgs e)
        {
            Log("TabHeaderManager_GotFocus");
            if (!moTabHeaderList[CustomSelectedTabHeader].Focused)
            {
                moTabHeaderList[CustomSelectedTabHeader].Select();
                moTabHeaderList[CustomSelectedTabHeader].Focus();
                TabStatusManager(moTabHeaderList[CustomSelectedTabHeader]);
            }
            Log("TabHeaderManager_GotFocus FINISH");
        }
        #endregion

        #region Metodi Privati
        /// <summary>
        /// Gives oTabToActivate the unchecked (selected) state with the focus font and color, every
        /// other header the checked state with the no-focus ones, then raises TabSelectedChange.
        /// The index passed is read from those new states, so it is the activated header's position
        /// in the visible list, or 0 if it is hidden.
        /// </summary>
        private void TabStatusManager(TabHeaderCtrl oTabToActivate)
        {
            Log("TabStatusManager");

            foreach (Control oControl in moLayoutPanel.Controls)
            {
                // Exact type test: a subclass of TabHeaderCtrl would not be restyled.
                if (oControl.GetType() == typeof(TabHeaderCtrl))
                {
                    if ((TabHeaderCtrl)oControl == oTabToActivate)
                    {
                        ((TabHeaderCtrl)oControl).SetAsUncheckedTabHeader();
                        ((TabHeaderCtrl)oControl).TextTabHeaderFont = mFocusTabTextFont;
                        ((TabHeaderCtrl)oControl).TextTabHeaderColor = mFocusTabTextColor;
                    }
                    else
                    {
                        ((TabHeaderCtrl)oControl).SetAsCheckedTab();
                        ((TabHeaderCtrl)oControl).TextTabHeaderFont = mNoFocusTabTextFont;
                        ((TabHeaderCtrl)oControl).TextTabHeaderColor = mNoFocusTabTextColor;
                    }
                }
            }
            if (TabSelectedChange != null)
            {
                TabSelectedChange(oTabToActivate, CustomSelectedTabHeader);
            }
            Log("TabStatusManager FINISH");
        }

        private void Log(string sMessaggio)
        {

        }
        #endregion

        #region Elaborazioni Dati
        /// <summary>
        /// Handles tab cycling and Shift+Tab before the focused control sees the keys.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Log("ProcessCmdKey");
            // Ctrl+Tab moves to the next visible header, wrapping: with 3 tabs, 2 becomes (2+1)%3
            // = 0. The key still goes on to the base handler.
            if (keyData == (Keys.Control | Keys.Tab) && CustomTabCount > 0)
            {
                CustomSelectedTabHeader = (CustomSelectedTabHeader + 1) % CustomTabCount;
                moTabHeaderList[CustomSelectedTabHeader].Select();
                moTabHeaderList[CustomSelectedTabHeader].Focus();
                TabStatusManager(moTabHeaderList[CustomSelectedTabHeader]);
            }
            // Ctrl+Shift+Tab moves back; adding the count keeps the dividend non-negative: from 0
            // with 3 tabs, (0+3-1)%3 = 2.
            if (keyData == (Keys.Control | Keys.Shift | Keys.Tab) && CustomTabCount > 0)
            {
                CustomSelectedTabHeader = (CustomSelectedTabHeader + CustomTabCount - 1) % CustomTabCount;
                moTabHeaderList[CustomSelectedTabHeader].Select();
                moTabHeaderList[CustomSelectedTabHeader].Focus();
                TabStatusManager(moTabHeaderList[CustomSelectedTabHeader]);
            }
            // Shift+Tab is reported only when a handler is attached and the selected header holds
            // focus; the base still processes the key, but true is returned so the message counts
            // as handled.
            if (keyData == (Keys.Shift | Keys.Tab))
            {
                if (TabShiftTab != null && CustomTabCount > 0)
                {
                    if (moTabHeaderList[CustomSelectedTabHeader].Focused)
                    {
                        TabShiftTab(moTabHeaderList[CustomSelectedTabHeader]);
                        base.ProcessCmdKey(ref msg, keyData);
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Activation path shared by the header event, the selection setter and LoadTabHeaderCtrl.
        /// </summary>
        private void oTabHeader_OnTabHeaderStatusChange(TabHeaderCtrl oTabHeaderControl)
        {
            Log("oTabHeader_OnTabHeaderStatusChange");
            // Clearing first keeps at most one panel hosted; a header with no panel leaves the
            // content area empty.
            moPanel.Controls.Clear();
            if (oTabHeaderControl.GetTabControlPanel() != null)
            {
                moPanel.Controls.Add(oTabHeaderControl.GetTabControlPanel());
                // Inset by the border on each side: with moPanel at 421x100 and border 2 the panel
                // sits at (2,2) with size 417x96, and the anchor keeps that inset when moPanel
                // resizes.
                moPanel.Controls[0].Location = new Point(moCustomTabPanelBorder, moCustomTabPanelBorder);
                moPanel.Controls[0].Size = new Size(moPanel.Width - (moCustomTabPanelBorder * 2), moPanel.Height - (moCustomTabPanelBorder * 2));
                moPanel.Controls[0].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                moPanel.Refresh();
            }
            // TabStatusManager must run first: the next line reads CustomSelectedTabHeader, which
            // is derived from the states it sets.
            TabStatusManager(oTabHeaderControl);
            moPanel.SelectedTab = moTabHeaderList[CustomSelectedTabHeader];
            // Focus ends on the activated header, so keyboard input that follows goes to it.
            oTabHeaderControl.Select();
            oTabHeaderControl.Focus();
            Log("oTabHeader_OnTabHeaderStatusChange FINISH");
        }

        /// <summary>
        /// Raises TabShiftTab for the selected header whenever a header raises its key event; the
        /// header decides when that happens.
        /// </summary>
        private void oTabHeader_OnTabHeaderKeyPress(TabHeaderCtrl oTabHeaderControl)
        {
            Log("oTabHeader_OnTabHeaderKeyPress");
            if (TabShiftTab != null)
            {
                TabShiftTab(moTabHeaderList[CustomSelectedTabHeader]);
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Standard designer pattern: the component container is disposed only on an explicit
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the strip at (3,4) holding a 94x44 sample header, and below it the
        /// content panel at (6,47) anchored on all sides so it grows with the control. Load is
        /// wired here, so removal of the sample header and the first selection happen when the
        /// control loads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TabHeaderManager));
            moLayoutPanel = new FlowLayoutPanel();
            tabHeaderCtrl1 = new TabHeaderCtrl();
            moPanel = new CustomPanelControl();
            moLayoutPanel.SuspendLayout();
            SuspendLayout();
            // 
            // moLayoutPanel
            // 
            moLayoutPanel.BackColor = Color.Transparent;
            moLayoutPanel.Controls.Add(tabHeaderCtrl1);
            moLayoutPanel.Location = new Point(3, 4);
            moLayoutPanel.Margin = new Padding(3, 0, 3, 0);
            moLayoutPanel.Name = "moLayoutPanel";
            moLayoutPanel.Padding = new Padding(0, 1, 0, 0);
            moLayoutPanel.Size = new Size(97, 44);
            moLayoutPanel.TabIndex = 3;
            moLayoutPanel.WrapContents = false;
            // 
            // tabHeaderCtrl1
            // 
            tabHeaderCtrl1.AlertFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            tabHeaderCtrl1.BackColor = Color.Transparent;
            tabHeaderCtrl1.BackgroundImage = (Image)resources.GetObject("tabHeaderCtrl1.BackgroundImage");
            tabHeaderCtrl1.BackgroundImageLayout = ImageLayout.None;
            tabHeaderCtrl1.BackGroundTabHeader = Risorse.IMG_TAB_BFRM_HEADER_NRM;
            tabHeaderCtrl1.FocusBackGroundTabHeader = Risorse.IMG_TAB_BFRM_HEADER_FCS;
            tabHeaderCtrl1.FocusPicTabHeader = Risorse.IMG_TAB_BFRM_CONTATTI_HOV;
            tabHeaderCtrl1.Location = new Point(0, 1);
            tabHeaderCtrl1.Margin = new Padding(0);
            tabHeaderCtrl1.Name = "tabHeaderCtrl1";
            tabHeaderCtrl1.NormalPicTabHeader = Risorse.IMG_TAB_BFRM_CONTATTI_NRM;
            tabHeaderCtrl1.PressBackGroundTabHeader = Risorse.IMG_TAB_BFRM_HEADER_PRE;
            tabHeaderCtrl1.PressFocusBackGroundTabHeader = Risorse.IMG_TAB_BFRM_HEADER_PRE_FCS;
            tabHeaderCtrl1.Size = new Size(94, 44);
            tabHeaderCtrl1.TabIndex = 0;
            tabHeaderCtrl1.TextTabHeader = "Tab Header";
            tabHeaderCtrl1.TextTabHeaderColor = SystemColors.ControlText;
            tabHeaderCtrl1.TextTabHeaderFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // 
            // moPanel
            // 
            moPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            moPanel.BackColor = Color.LightGray;
            moPanel.BorderColor = Color.LightGray;
            moPanel.CustomDownLeftRoundCorner = true;
            moPanel.CustomDownRightRoundCorner = true;
            moPanel.CustomUpRightRoundCorner = false;
            moPanel.ForeColor = SystemColors.ActiveCaptionText;
            moPanel.Location = new Point(6, 47);
            moPanel.Name = "moPanel";
            moPanel.PanelBackColor = Color.LightGray;
            moPanel.SelectedTab = null;
            moPanel.Size = new Size(421, 100);
            moPanel.TabIndex = 4;
            // 
            // TabHeaderManager
            // 
            Controls.Add(moPanel);
            Controls.Add(moLayoutPanel);
            Name = "TabHeaderManager";
            Size = new Size(430, 150);
            Load += new EventHandler(TabHeaderManager_Load);
            moLayoutPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
