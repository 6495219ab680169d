/*
 * Measures text with the Graphics object supplied at construction.
 */
using System.Drawing;

namespace Attendant.Utilities
{
    public class GraphicsTextRuler : ITextRuler
    {
        private readonly Graphics _graphic;

        public GraphicsTextRuler(Graphics graphic)
        {
            _graphic = graphic;
        }

        public int MeasureWidth(string text, Font font)
        {
            // The cast truncates, so a measured width of 12.9 becomes 12.
            return (int)_graphic.MeasureString(text, font).Width;
        }
    }
}
