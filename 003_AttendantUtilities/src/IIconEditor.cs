/*
 * Contract for rendering an Icon at a requested size as an Image.
 */
using System.Drawing;

namespace Attendant.Utilities
{
    public interface IIconEditor
    {
        Image ConvertToImage(Icon source, int width, int height);
    }
}
