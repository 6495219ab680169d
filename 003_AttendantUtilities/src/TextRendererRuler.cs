/*
 * Measures text width with WinForms TextRenderer, an ITextRuler that needs no Graphics object.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Attendant.Utilities
{
    public class TextRendererRuler : ITextRuler
    {
        public int MeasureWidth(string text, Font font)
        {
            return TextRenderer.MeasureText(text, font).Width;
        }
    }
}
