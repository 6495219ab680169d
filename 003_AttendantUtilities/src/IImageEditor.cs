/*
 * Contract for cropping, resizing, colour remapping and triangle drawing. In ImageEditor, Recolor
 * and DrawNoteTriangle change the passed image and return it.
 */
using System.Drawing;

namespace Attendant.Utilities
{
    public interface IImageEditor
    {
        Image Crop(Image picture, Rectangle destinationBoundingBox);
        Image Resize(Image picture, Rectangle destinationBoundingBox);
        Image Recolor(Image picture, Color oldColor, Color newColor);
        Image DrawNoteTriangle(Image image, Size triangleSize, Color color, Point startDraw);
    }
}
