/*
 * The picture that ImageControlButton drives: it shows one image per state of the mouse (leave,
 * enter, press, disabled), from the Normal set or, while Checked, from the Checked set. A state
 * without an image keeps the picture shown. A click runs the MenuItem when one is given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MelneRel
{
	public class ImageButton : PictureBox
	{
		private Image moNormalEnterImage;
		private Image moNormalLeaveImage;
		private Image moNormalPressImage;
		private Image moNormalDisabledImage;
		private Image moCheckedEnterImage;
		private Image moCheckedLeaveImage;
		private Image moCheckedPressImage;
		private Image moCheckedDisabledImage;
		private bool mbChecked;
		private bool mbEntered;
		private bool mbPressed;
		private bool mbOwnerDraw;
		private bool mbAllowDrag;
		private MenuItem moMenuItem;

		public Image NormalEnterImage { get {return moNormalEnterImage;} set {moNormalEnterImage = value; RefreshLayout();} }
		public Image NormalLeaveImage { get {return moNormalLeaveImage;} set {moNormalLeaveImage = value; RefreshLayout();} }
		public Image NormalPressImage { get {return moNormalPressImage;} set {moNormalPressImage = value; RefreshLayout();} }
		public Image NormalDisabledImage { get {return moNormalDisabledImage;} set {moNormalDisabledImage = value; RefreshLayout();} }
		public Image CheckedEnterImage { get {return moCheckedEnterImage;} set {moCheckedEnterImage = value; RefreshLayout();} }
		public Image CheckedLeaveImage { get {return moCheckedLeaveImage;} set {moCheckedLeaveImage = value; RefreshLayout();} }
		public Image CheckedPressImage { get {return moCheckedPressImage;} set {moCheckedPressImage = value; RefreshLayout();} }
		public Image CheckedDisabledImage { get {return moCheckedDisabledImage;} set {moCheckedDisabledImage = value; RefreshLayout();} }

		public bool Checked
		{
			get {return mbChecked;}
			set {mbChecked = value; RefreshLayout();}
		}

		public bool Entered
		{
			get {return mbEntered;}
		}

		public bool Pressed
		{
			get {return mbPressed;}
		}

		[DefaultValue((string)null)]
		public MenuItem MenuItem
		{
			get {return moMenuItem;}
			set {moMenuItem = value;}
		}

		/// <summary>
		/// While true the owner paints the button: the state images are not shown.
		/// </summary>
		[DefaultValue(false)]
		public bool OwnerDraw
		{
			get {return mbOwnerDraw;}
			set {mbOwnerDraw = value; RefreshLayout();}
		}

		/// <summary>
		/// While true the button can be dragged with the left mouse button.
		/// </summary>
		public bool AllowDrag
		{
			get {return mbAllowDrag;}
			set {mbAllowDrag = value;}
		}

		public void SetNormalImageState(Image imgDisable, Image imgEnter, Image imgLeave, Image imgPress)
		{
			moNormalDisabledImage = imgDisable;
			moNormalEnterImage = imgEnter;
			moNormalLeaveImage = imgLeave;
			moNormalPressImage = imgPress;
			RefreshLayout();
		}

		/// <summary>
		/// Shows the image of the current state.
		/// </summary>
		public void RefreshLayout()
		{
			if (mbOwnerDraw)
			{
				Invalidate();
				return;
			}
			Image oImage;
			if (!Enabled)
				oImage = mbChecked ? moCheckedDisabledImage : moNormalDisabledImage;
			else if (mbPressed)
				oImage = mbChecked ? moCheckedPressImage : moNormalPressImage;
			else if (mbEntered)
				oImage = mbChecked ? moCheckedEnterImage : moNormalEnterImage;
			else
				oImage = mbChecked ? moCheckedLeaveImage : moNormalLeaveImage;
			if (oImage != null)
				Image = oImage;
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			mbEntered = true;
			RefreshLayout();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			mbEntered = false;
			mbPressed = false;
			RefreshLayout();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			mbPressed = (e.Button == MouseButtons.Left);
			RefreshLayout();
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (mbAllowDrag && mbPressed && e.Button == MouseButtons.Left)
				DoDragDrop(this, DragDropEffects.Move);
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			bool bClick = mbPressed && mbEntered;
			mbPressed = false;
			RefreshLayout();
			base.OnMouseUp(e);
			if (bClick && moMenuItem != null)
				moMenuItem.PerformClick();
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			RefreshLayout();
			base.OnEnabledChanged(e);
		}
	}
}
