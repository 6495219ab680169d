/*
 * Produces edited GDI+ images. Resize scales an image to cover a box while keeping its aspect
 * ratio, Crop cuts a centred region, and Edit chains the two to get a square of a given side.
 * Resize and Crop return new bitmaps that the caller owns. Recolor and DrawNoteTriangle draw onto
 * the passed image and return that same object.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;

namespace Attendant.Utilities
{
    public class ImageEditor : IImageEditor
    {
        /// <summary>
        /// An image that already fits within the square on both sides is returned as the same
        /// object. Otherwise a new bitmap is resized and then cropped. Example: 200x100 with
        /// diameter 50 resizes to 100x50, then crops the centre 50x50 starting at x 25.
        /// </summary>
        public Image Edit(Image avatar, int diameter)
        {
            if (avatar.Width <= diameter && avatar.Height <= diameter)
                return avatar;

            var area = new Rectangle(0, 0, diameter, diameter);
            return Crop(Resize(avatar, area), area);
        }

        public Image Crop(Image picture, Rectangle destinationBoundingBox)
        {
            var destinationImage = new Bitmap(destinationBoundingBox.Width, destinationBoundingBox.Height);

            using (var graphics = Graphics.FromImage(destinationImage))
            {
                // These offsets centre the cut on the source. For example, a 100x50 source and a
                // 50x50 box give x 25 and y 0.
                var x = (picture.Width - destinationBoundingBox.Width) / 2;
                var y = (picture.Height - destinationBoundingBox.Height) / 2;
                var sourceBoundingBox = new Rectangle(x, y, destinationBoundingBox.Width, destinationBoundingBox.Height);
                graphics.DrawImage(picture, new Rectangle(0, 0, destinationImage.Width, destinationImage.Height), sourceBoundingBox, GraphicsUnit.Pixel);
            }
            return destinationImage;
        }

        public Image Resize(Image picture, Rectangle destinationBoundingBox)
        {
            // The result covers the box while keeping the aspect ratio, and the longer side
            // overflows. For example, a 300x600 portrait into a 100x100 box gets width 100 and
            // height 600*100/300 = 200. Integer division truncates.
            var width = picture.Width < picture.Height
                ? destinationBoundingBox.Width
                : picture.Width * destinationBoundingBox.Height / picture.Height;

            var height = picture.Height < picture.Width
                ? destinationBoundingBox.Height
                : picture.Height * destinationBoundingBox.Width / picture.Width;

            var destRect = new Rectangle(0, 0, width, height);
            var resized = new Bitmap(width, height);

            // Carries over the source DPI so the result draws at the same physical size; Mono's
            // in-memory bitmaps report 0 DPI, which SetResolution refuses, so those keep the default.
            if (picture.HorizontalResolution > 0 && picture.VerticalResolution > 0)
                resized.SetResolution(picture.HorizontalResolution, picture.VerticalResolution);

            using (var graphics = Graphics.FromImage(resized))
            {
                // SourceCopy writes source pixels, alpha included, onto the blank bitmap without
                // blending. The high-quality settings favour output quality over speed.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (var wrapMode = new ImageAttributes())
                {
                    // Mirrored tiling gives the bicubic filter real pixels to sample past the
                    // border, which avoids a faint dark or transparent fringe at the edges.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(picture, destRect, 0, 0, picture.Width, picture.Height,
                        GraphicsUnit.Pixel, wrapMode);
                }
            }

            return resized;
        }

        public Image Recolor(Image picture, Color oldColor, Color newColor)
        {
            var colorMap = new ColorMap[1];

            using (var remapped = new ImageAttributes())
            using (var graphics = Graphics.FromImage(picture))
            {
                // A copy is taken because the picture itself is the drawing target. Drawing the
                // copy back through the remap table turns only pixels exactly equal to oldColor,
                // alpha included, into newColor, and changes the passed image in place.
                using (var originalBitmap = new Bitmap(picture))
                {
                    colorMap[0] = new ColorMap { OldColor = oldColor, NewColor = newColor };
                    remapped.SetRemapTable(colorMap);
                    var rectangle = new Rectangle(0, 0, originalBitmap.Width, originalBitmap.Height);
                    graphics.DrawImage(originalBitmap, rectangle, 0, 0, rectangle.Width, rectangle.Height, GraphicsUnit.Pixel,
                        remapped);
                }
            }
            return picture;
        }

        public Image DrawNoteTriangle(Image image, Size triangleSize, Color color, Point startDraw)
        {
            Graphics graphics = Graphics.FromImage(image);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            graphics.SmoothingMode = SmoothingMode.None;

            // Right triangle with its right angle at the top-right of the box that starts at
            // startDraw. For example, start (10,0) and size 8x8 give (18,0), (18,8) and (10,0).
            // The triangle is filled onto the passed image, which is then returned.
            Point[] trianglePoints =
            {
                new Point(triangleSize.Width + startDraw.X, startDraw.Y),
                new Point(triangleSize.Width + startDraw.X, triangleSize.Height + startDraw.Y),
                new Point( startDraw.X, startDraw.Y)
            };

            using (var brush = new SolidBrush(color))
                graphics.FillPolygon(brush, trianglePoints);
            graphics.Dispose();
            return image;
        }

    }
}
