/*
 * Renders an icon at a requested size. Icon's sizing constructor picks the closest stored image,
 * and the result is then passed through IImageEditor.Resize to reach the requested box.
 */
using System.Drawing;

namespace Attendant.Utilities
{
    public class IconEditor : IIconEditor
    {
        private readonly IImageEditor _imageEditor;

        public IconEditor(IImageEditor imageEditor)
        {
            _imageEditor = imageEditor;
        }

        public Image ConvertToImage(Icon source, int width, int height)
        {
            using (var icon = new Icon(source, width, height))
            {
                var bitmap = icon.ToBitmap();

                var result = _imageEditor.Resize(bitmap,new Rectangle(0,0, width,height));
                // Resize may return a new image. The intermediate bitmap is disposed only when it
                // is not the returned object, so the caller never receives a disposed image.
                if (!ReferenceEquals(result, bitmap))
                    bitmap.Dispose();
                return result;
            }
        }
    }
}
