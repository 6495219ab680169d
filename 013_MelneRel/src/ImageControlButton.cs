/*
 * A composite WinForms control that hosts a single ImageButton child filling its area. Nearly
 * every property and method is passed straight to that child. Mouse events from the child are
 * re-raised as four sender-only events, but only while the child is enabled. Keyboard input is
 * handled in two places: WndProc raises the down event, and the KeyDown handler raises the up
 * event. WndProc also repaints the child's background with FocusColor while this control has
 * focus. Setting Image resizes the whole control to the image's dimensions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MelneRel
{
	[DefaultEvent("ImageControlButtonUp")]
	public class ImageControlButton : System.Windows.Forms.UserControl, System.ComponentModel.ISupportInitialize
	{
		#region Components Declaration

		private System.ComponentModel.IContainer components = null;
		private ImageButton moImage;

		#endregion

		#region Private Attributes

		/// <summary>
		/// Background given to the child while this control is focused; WndProc applies it, so
		/// setting the field alone repaints nothing.
		/// </summary>
		private  Color moFocusColor = SystemColors.ButtonShadow;
		/// <summary>
		/// Remembers the tab stop the caller asked for, kept apart from base.TabStop, which also
		/// depends on Enabled.
		/// </summary>
		private bool m_oTabStop = true;

		#endregion 

		#region WinForm 5.0 Properties

		/// <summary>
		/// These image properties hold no state here; each get and set goes straight to moImage.
		/// </summary>
		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Image for the normal state button"),
		Category("Image button property"),
		Browsable(true),
		]
		public Image NormalEnterImage
		{
			get	{return moImage.NormalEnterImage;}
			set	{moImage.NormalEnterImage = value;}
		}


		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Image for the leave state button"),
		Category("Image button property"),
		Browsable(true),
		]
		public Image NormalLeaveImage
		{
			get	{return moImage.NormalLeaveImage;}
			set	{moImage.NormalLeaveImage = value;}
		}

		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Image for the press state button"),
		Category("Image button property"),
		Browsable(true),
		]
		public Image NormalPressImage
		{
			get	{return moImage.NormalPressImage;}
			set	{moImage.NormalPressImage = value;}
		}
		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Image for the disable state button"),
		Category("Image button property"),
		Browsable(true),
		]
		public Image NormalDisabledImage
		{
			get	{return moImage.NormalDisabledImage;}
			set	{moImage.NormalDisabledImage = value;}
		}

		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Image for the normal checked state button"),
		Category("Image checked button property"),
		Browsable(true),
		]
		public Image CheckedEnterImage
		{
			get	{return moImage.CheckedEnterImage;}
			set	{moImage.CheckedEnterImage = value;}
		}


		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Image for the leave checked state button"),
		Category("Image checked button property"),
		Browsable(true),
		]
		public Image CheckedLeaveImage
		{
			get	{return moImage.CheckedLeaveImage;}
			set	{moImage.CheckedLeaveImage = value;}
		}

		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Image for the press checked state button"),
		Category("Image checked button property"),
		Browsable(true),
		]
		public Image CheckedPressImage
		{
			get	{return moImage.CheckedPressImage;}
			set	{moImage.CheckedPressImage = value;}
		}
		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Image for the disable checked state button"),
		Category("Image checked button property"),
		Browsable(true),
		]
		public Image CheckedDisabledImage
		{
			get	{return moImage.CheckedDisabledImage;}
			set	{moImage.CheckedDisabledImage = value;}
		}
		[
		RefreshProperties(RefreshProperties.Repaint),
		]
		public  Image Image
		{
			get
			{
				return moImage.Image;
			}
			// Calling OnResize raises Resize, so ImageControlButton_Resize shrinks or grows the
			// control to the new image's size.
			set
			{
				moImage.Image = value;
				OnResize(System.EventArgs.Empty);
			}
		}
		#region Custom Code

		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("The text read from Jaws"),
		Category("Custom Property"),
		Browsable(true),
		]
		public string JawsTextMessage
		{
			get	{return AccessibleName;}
			// Besides storing the name, the setter always forces the accessible role to
			// PushButton.
			set	
			{
				AccessibleName = value;
				AccessibleRole = AccessibleRole.PushButton;
			}

		}

		// Check Button
		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Checked property"),
		Category("Custom Property"),
		Browsable(true)
		]
		public bool Checked
		{
			get { return moImage.Checked; }
			set { moImage.Checked = value; }
		}

		// Focus Color
		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("The focus color"),
		Category("Custom Property"),
		Browsable(true),
		]
		public Color FocusColor
		{
			get	{return moFocusColor;}
			set	{moFocusColor = value;}
		}

		// Back Color
		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("The Back Image color"),
		Category("Custom Property"),
		Browsable(true),
		]
		public Color BackColorImage
		{
			get	{return moImage.BackColor;}
			// The colour set here lasts only until WndProc handles the next message, which
			// replaces it with FocusColor or Transparent.
			set	{moImage.BackColor = value; this.Invalidate();}
		}
		#endregion
		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Enable control"),
		Browsable(true),
		DefaultValue(true)
		]
		new public bool Enabled
		{
			get
			{
				return moImage.Enabled;
			}
			// The effective tab stop is the requested tab stop AND the new enabled state. For
			// example, with TabStop true, disabling sets base.TabStop to false, and enabling again
			// restores true because m_oTabStop still holds true.
			set
			{
				moImage.Enabled = value;
				base.TabStop = ((m_oTabStop) && (value));;
				
			}
		} 


		[
		RefreshProperties(RefreshProperties.Repaint),
		Description("Tabstop control"),
		Browsable(true),
		DefaultValue(true)
		]
		public new bool TabStop
		{
			get
			{
				return m_oTabStop;
			}
			// Mirrors the Enabled setter, so the control is tabbable only when both flags are
			// true.
			set
			{
				m_oTabStop = value;
				base.TabStop = ((m_oTabStop) && (Enabled));;
				
			}
		} 

		public bool Entered
		{
			get {return moImage.Entered;}
		}

		public bool Pressed
		{
			get {return moImage.Pressed;}
		}

		[DefaultValue((string)null)]
		public MenuItem MenuItem
		{
			get {return moImage.MenuItem;}
			set {moImage.MenuItem = value;}
		}

		[
		Browsable(true),
		EditorBrowsable(EditorBrowsableState.Always)
		]
		public new string Text
		{
			get {return moImage.Text;}
			set {moImage.Text = value;}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// InitializeComponent must run first because it creates moImage; the subscriptions below
		/// would fail on a null field otherwise.
		/// </summary>
		public ImageControlButton()
		{
			InitializeComponent();
			//
			// Event for the picture button
			//
			moImage.MouseEnter += new System.EventHandler(moImage_MouseEnter);
			moImage.MouseDown += new System.Windows.Forms.MouseEventHandler(moImage_MouseDown);
			moImage.MouseLeave += new System.EventHandler(moImage_MouseLeave);
			moImage.MouseUp += new System.Windows.Forms.MouseEventHandler(moImage_MouseUp);
		}
		#endregion

		#region Button Messages

		[Category("Button Messages"), Description("Occurs when mouse enter in the button area.")]
		public event ImageControlButtonEnterEventHandler ImageControlButtonEnter;
		public delegate void ImageControlButtonEnterEventHandler(object sender);

		[Category("Button Messages"), Description("Occurs when mouse leave the button area.")]
		public event ImageControlButtonLeaveEventHandler ImageControlButtonLeave;
		public delegate void ImageControlButtonLeaveEventHandler(object sender);

		[Category("Button Messages"), Description("Occurs when mouse click button down.")]
		public event ImageControlButtonDownEventHandler ImageControlButtonDown;
		public delegate void  ImageControlButtonDownEventHandler(object sender);

		[Category("Button Messages"), Description("Occurs when mouse click button up.")]
		public event ImageControlButtonUpEventHandler ImageControlButtonUp;
		public delegate void ImageControlButtonUpEventHandler(object sender);
		#endregion

		#region Exposed Methods
		public virtual void RefreshLayout()
		{
			moImage.RefreshLayout();
		}

		public void SetNormalImageState(Image imgDisable, Image imgEnter, Image imgLeave, Image imgPress)
		{
			moImage.SetNormalImageState(imgDisable, imgEnter, imgLeave, imgPress);
		}

		#endregion 

		#region Properties
		public ImageButton ImageButtonPictureBox
		{
			get {return moImage;}
			set {moImage = value;}
		}
		#endregion
		/// <summary>
		/// Only this handler is virtual and protected, so subclasses can change the release
		/// behaviour. The sender passed on is the child image button, not this control.
		/// </summary>
		protected virtual void moImage_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{		
			if (!moImage.Enabled)
				return;

			if (ImageControlButtonUp != null)
			{
				ImageControlButtonUp(sender);
			}
		}	

		private void moImage_MouseLeave(object sender, System.EventArgs e)
		{
			if (!moImage.Enabled)
				return;

			if (ImageControlButtonLeave != null)
			{
				ImageControlButtonLeave(sender);
			}
		}

		/// <summary>
		/// Selecting and focusing this control makes WndProc apply FocusColor and lets later
		/// keystrokes reach the key handling.
		/// </summary>
		private void moImage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (!moImage.Enabled)
				return;

			this.Select();
			Focus();			
			if (ImageControlButtonDown != null)
			{
				ImageControlButtonDown(sender);
			}
		}

		private void moImage_MouseEnter(object sender, System.EventArgs e)
		{
			if (!moImage.Enabled)
				return;

			if (ImageControlButtonEnter != null)
			{
				ImageControlButtonEnter(sender);
			}
		}


		#region ImageButton
		[DefaultValue(false)]
		public bool OwnerDraw 
		{
			get {return moImage.OwnerDraw;}
			set {moImage.OwnerDraw = value;}
		}


		public bool AllowDrag 
		{
			get {return moImage.AllowDrag;}
			set {moImage.AllowDrag = value;}
		}
		#endregion

		/// <summary>
		/// Both methods forward to the child's ISupportInitialize methods so that designer batch
		/// initialisation reaches the ImageButton.
		/// </summary>
		public void BeginInit()
		{
			((System.ComponentModel.ISupportInitialize)(this.moImage)).BeginInit();

		}
		public void EndInit()
		{
			((System.ComponentModel.ISupportInitialize)(this.moImage)).EndInit();
		}
		/// <summary>
		/// This runs for every message, so focus changes update the child's background with no
		/// separate focus handlers. When the message id is 256 and the wParam is 13 or 32,
		/// ImageControlButtonDown is raised with moImage as sender. The message still goes on to
		/// base.WndProc afterwards.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			if (this.Focused)
			{
				moImage.BackColor = moFocusColor;
				if (m.Msg == 256)
				{
					if ((m.WParam.ToInt32()== 13) || (m.WParam.ToInt32()== 32))
					{
						if (ImageControlButtonDown!=null)
						{			
							ImageControlButtonDown(moImage);
						}
					}
				}
			}
			else
			{
				moImage.BackColor = Color.Transparent;
			}
			base.WndProc (ref m);
		}

		/// <summary>
		/// With no image, the control keeps whatever size it was given. For example, with a 64x32
		/// image the control becomes 64x32, and the anchored child stretches to match.
		/// </summary>
		private void ImageControlButton_Resize(object sender, EventArgs e)
		{
			if (moImage.Image != null)
			{
				this.Size=new Size(moImage.Image.Width,moImage.Image.Height);
			}
		}

		/// <summary>
		/// Here sender is this control rather than moImage, and the up event fires even while the
		/// child is disabled. This differs from the mouse path.
		/// </summary>
		private void ImageControlButton_KeyDown(object sender, KeyEventArgs e)
		{
			if (ImageControlButtonUp != null)
			{
				if ((e.KeyData == Keys.Return || e.KeyData == Keys.Space))
				{
					ImageControlButtonUp(sender);
				}
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here; child controls such as moImage are
			// disposed through the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Both the control and its child start at 80x40 with the child at the origin. Anchoring on
		/// all four sides keeps the child covering the control after later resizes. The Resize and
		/// KeyDown handlers are wired here rather than in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.moImage = new MelneRel.ImageButton();
			((System.ComponentModel.ISupportInitialize)(this.moImage)).BeginInit();
			this.SuspendLayout();
			// 
			// moImage
			// 
			this.moImage.AllowDrag = false;
			this.moImage.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.moImage.Checked = false;
			this.moImage.CheckedDisabledImage = null;
			this.moImage.CheckedEnterImage = null;
			this.moImage.CheckedLeaveImage = null;
			this.moImage.CheckedPressImage = null;
			this.moImage.Image = null;
			this.moImage.Location = new System.Drawing.Point(0, 0);
			this.moImage.Name = "moImage";
			this.moImage.NormalDisabledImage = null;
			this.moImage.NormalEnterImage = null;
			this.moImage.NormalLeaveImage = null;
			this.moImage.NormalPressImage = null;
			this.moImage.Size = new System.Drawing.Size(80, 40);
			this.moImage.TabIndex = 0;
			this.moImage.TabStop = false;
			this.moImage.Text = "imageButton1";
			this.moImage.Enabled = true;
			// 
			// ImageControlButton
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.moImage);
			this.Name = "ImageControlButton";
			this.Size = new System.Drawing.Size(80, 40);
			this.Resize += new System.EventHandler(this.ImageControlButton_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImageControlButton_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.moImage)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
}
}
