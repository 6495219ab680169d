/*
 * Returns the rendered width of text in the given font as an integer.
 */
using System.Drawing;

namespace Attendant.Utilities
{
    public interface ITextRuler
    {
        int MeasureWidth(string text, Font font);
    }
}
