/*
 * Instance adapter over the static ImageUtilities so callers can depend on IImageUtilities. Each
 * method forwards its arguments unchanged.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Attendant.Utilities
{
    public class ImageUtilitiesImpl : IImageUtilities
    {
        public Image MergeImages(IEnumerable<Image> images)
        {
             return  ImageUtilities.MergeImages(images);
        }

        public Image ConvertToMonochromePreservingTransparency(Image image, Color minLuminosityColor)
        {
            return ImageUtilities.ConvertToMonochromePreservingTransparency(image, minLuminosityColor);
        }
    }
}
