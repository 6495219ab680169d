/*
 * Paints an editor button as a flat pill, a bar with round ends, filled with one colour sampled
 * from the middle of the current skin image frame. DrawButton caches the finished bitmap and
 * rebuilds it only when the button's bounds or the image index of the painter's info object
 * change, so most repaints just redraw the cached image.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;

namespace SmsMultiProviderPlugin
{
    public class WideButtonPainter : AttendantButtonPainter
    {
        public WideButtonPainter(DevExpress.Skins.ISkinProvider provider, object button) : base(provider, button) { }

        protected override SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, ButtonPredefines kind)
        {
            // Ignores both arguments and returns the "WideButton" element of the common skin for
            // the default look and feel.
            return DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default)["WideButton"];
        }

        #region properties
        private Bitmap _lastImage;
        Rectangle _lastBound = Rectangle.Empty;
        /// <summary>
        /// Null until the first build; together with _lastBound it decides whether the cached
        /// bitmap is stale.
        /// </summary>
        int? _lastImageIndex;
        #endregion

        protected override void DrawButton(ObjectInfoArgs e)
        {
            // On the first call _lastBound is still empty, so a bitmap is always built before
            // DrawImage uses _lastImage.
            if (BoundsAreChanged(e.Bounds))
                CreateBackgroundImage(e);

            e.Graphics.DrawImage(_lastImage, e.Bounds);
        }

        private void CreateBackgroundImage(GraphicsInfoArgs e)
        {
            if (_lastImage != null)
                _lastImage.Dispose();

            var image = info.GetActualImage();
            using (var skinImage = new Bitmap(image))
            {
                // The skin image stacks its state frames vertically; for example, a height of 120
                // with 4 frames gives 30 px per frame, so index 2 starts at y=60 and the colour is
                // read at y=75.
                int indexHeight = image.Height / info.Element.Image.ImageCount;
                var rectHeighIndex = indexHeight * info.ImageIndex;

                int centerX = image.Width / 2;
                var rightWhiteColor = skinImage.GetPixel(centerX, rectHeighIndex + indexHeight / 2);

                var bmp = new Bitmap(e.Bounds.Width, e.Bounds.Height);
                using (Graphics grp = Graphics.FromImage(bmp))
                {
                    grp.SmoothingMode = SmoothingMode.HighQuality;
                    grp.PixelOffsetMode = PixelOffsetMode.HighQuality;

                    SolidBrush skinSolidBrush = new SolidBrush(rightWhiteColor);

                    //1_Left Circle
                    var length = e.Bounds.Height - 1;
                    // The diameter is one less than the height, so the circles fit inside the
                    // bitmap.
                    var leftRect = new Rectangle(0, 0, length, length);
                    grp.FillEllipse(skinSolidBrush, leftRect);

                    //2_Right Circle
                    var rightRect = new Rectangle(e.Bounds.Width - e.Bounds.Height, 0, length, length);
                    grp.FillEllipse(skinSolidBrush, rightRect);

                    //3_Middle Rect
                    grp.FillRectangle
                        (
                            skinSolidBrush,
                            new Rectangle(leftRect.Width / 2, 0, e.Bounds.Width - e.Bounds.Height, length)
                        );
                    skinSolidBrush.Dispose();
                    grp.Save();
                }

                _lastImage = bmp;
                _lastImageIndex = info.ImageIndex;
                _lastBound = new Rectangle(e.Bounds.Location, e.Bounds.Size);
            }
        }

        bool BoundsAreChanged(Rectangle bounds)
        {
            if (_lastBound == Rectangle.Empty)
                return true;

            // The image index is compared as well, so a state change at the same bounds still
            // triggers a rebuild.
            var isEqual = bounds.X == _lastBound.X && bounds.Y == _lastBound.Y
                          && bounds.Width == _lastBound.Width && bounds.Height == _lastBound.Height
                          && info.ImageIndex == _lastImageIndex;
            return !isEqual;
        }
    }
}
