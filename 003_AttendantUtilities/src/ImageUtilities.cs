using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Attendant.Utilities
{
    public static class ImageUtilities
    {
        /// <summary>
        /// Lays the non-null images side by side with a 5 px gap between them, aligned to the top;
        /// returns null when none remain.
        /// </summary>
        public static Image MergeImages(IEnumerable<Image> images)
        {
            var imagesList = images.Where(i => i != null).ToList();

            if (imagesList.Count == 0)
                return null;

            // Totalizamos el tamaño de las imágenes
            var totalWidth = 0;
            var totalHeight = 0;
            foreach (var img in imagesList)
            {
                totalWidth += img.Width;
                totalHeight = img.Height > totalHeight ? img.Height : totalHeight;
            }
            // Adds one gap per space between images; e.g. three images of width 16 give 48 + 10 =
            // 58.
            totalWidth += 5 * (imagesList.Count - 1);

            // Creamos una imagen en blanco que tenga el mismo tamaño
            var mergedImage = new Bitmap(totalWidth, totalHeight);

            // Insertamos las imágenes en la nueva imagen final
            using (Graphics g = Graphics.FromImage(mergedImage))
            {
                var lastX = 0;
                foreach (Image img in imagesList)
                {
                    g.DrawImage(img, lastX, 0, img.Width, img.Height);
                    lastX += img.Width + 5;
                }
            }
            return mergedImage;
        }

        /// <summary>
        /// Maps each pixel's luminosity onto a ramp from minLuminosityColor (black) up to white,
        /// keeping the original alpha.
        /// </summary>
        public static Image ConvertToMonochromePreservingTransparency(Image image, Color minLuminosityColor)
        {
            if (image == null) return null;
            // Crear un nuevo mapa de bits a partir de la imagen original
            var originalBitmap = new Bitmap(image);

            // Crear un nuevo mapa de bits para la imagen en escala de grises
            Bitmap grayBitmap = new Bitmap(originalBitmap.Width, originalBitmap.Height);

            // Procesar cada píxel de la imagen
            for (int y = 0; y < originalBitmap.Height; y++)
            {
                for (int x = 0; x < originalBitmap.Width; x++)
                {
                    // Obtener el color del píxel original
                    Color originalColor = originalBitmap.GetPixel(x, y);

                    // Only fully transparent pixels are skipped; partly transparent ones keep
                    // their A value.
                    if (originalColor.A == 0)
                    {
                        // Si el píxel es transparente, mantenerlo transparente
                        grayBitmap.SetPixel(x, y, Color.Transparent);
                    }
                    else
                    {
                        // Calcular la luminosidad ponderada del píxel original
                        float luminosity = (originalColor.R * 0.299f + originalColor.G * 0.587f + originalColor.B * 0.114f) / 255;

                        // Determinar el nuevo color en función de la luminosidad utilizando el color definido como parámetro
                        Color newColor = Color.FromArgb(
                            originalColor.A,
                            (int)(minLuminosityColor.R + (255 - minLuminosityColor.R) * luminosity),
                            (int)(minLuminosityColor.G + (255 - minLuminosityColor.G) * luminosity),
                            (int)(minLuminosityColor.B + (255 - minLuminosityColor.B) * luminosity)
                        );

                        // Establecer el nuevo color en el píxel de la imagen en escala de grises
                        grayBitmap.SetPixel(x, y, newColor);
                    }
                }
            }

            // Liberar los recursos
            originalBitmap.Dispose();
            // Devolver la nueva imagen en escala de grises
            return grayBitmap;
        }
    }
}
