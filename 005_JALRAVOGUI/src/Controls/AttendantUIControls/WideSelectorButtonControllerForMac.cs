/*
 * Paints a two-sided selector button. It draws a skin background frame chosen by the selected
 * side, then the left and right icons, each centered in its half of the control.
 */
using JALRAVO.Appearence;
using JALRAVO.Interfaces.Gui;
using JALRAVO.Library;
using System;

namespace JALRAVO.GUI.Controls.AttendantUIControls
{
    public class WideSelectorButtonControllerForMac : WideSelectorButtonController
    {

        private readonly IAttendantSkin _skin;

        public WideSelectorButtonControllerForMac(IWideSelectorButtonView view, IAttendantSkin attendantSkin, IBrushFactory brushFactory, IAttendantSkin skin)
            :base(view, attendantSkin, brushFactory)
        {
            _skin = skin;
        }

        /// <summary>
        /// The background frame is image 0 from the WideSelector skin element when Left is
        /// selected, otherwise image 1. Example with width 200, height 30 and 40-pixel icons: left
        /// x = (100-40)/2 = 30, right x = 100+30 = 130, y = max(-5,0) = 0. The clamps keep the left
        /// icon at x ≥ 0 and the right icon at x ≥ half the width.
        /// </summary>
        public override void OnPaint(IGraphics graphics)
        {
            var raw = _skin.Common.GetSkinElement("WideSelector").Image.GetImages().Images.GetImageAt(SelectedOption == WideSelectorButtonOption.Left ? 0 : 1);
            graphics.DrawImage(raw, new System.Drawing.Point(0, 0));

            var left = SelectedOption == WideSelectorButtonOption.Left ? LeftImageSelected : LeftImageUnselected;
            if (left != null) graphics.DrawImage(left, new System.Drawing.Point(Math.Max((_view.Width / 2 - left.Width) / 2, 0), Math.Max((_view.Height - left.Height) / 2, 0)));

            var right = SelectedOption == WideSelectorButtonOption.Right ? RightImageSelected : RightImageUnselected;
            if (right != null) graphics.DrawImage(right, new System.Drawing.Point(Math.Max(_view.Width / 2 + (_view.Width / 2 - right.Width) / 2, _view.Width / 2), Math.Max((_view.Height - right.Height) / 2, 0)));
        }
    }
}
