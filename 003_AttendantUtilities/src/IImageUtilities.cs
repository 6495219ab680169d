/*
 * Instance contract over the static ImageUtilities merge and monochrome conversion.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Attendant.Utilities
{
    public interface IImageUtilities
    {
        Image MergeImages(IEnumerable<Image> images);
        Image ConvertToMonochromePreservingTransparency(Image image, Color minLuminosityColor);
    }
}
