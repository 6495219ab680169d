// Stand-in for DevExpress.Skins and DevExpress.LookAndFeel (the DevExpress library can't be had here).
// The product's skin images are not in the repository: every element asked for is served as a generated
// image strip of four states (normal, hot, pressed, disabled), one plain colour each.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Skins;

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
        string SkinName { get; }
    }

    public class SkinImage
    {
        public SkinImage(Image image, int imageCount) { Image = image; ImageCount = imageCount; }
        public Image Image { get; }
        public int ImageCount { get; }
    }

    public class SkinElement
    {
        private static readonly Color[] StateColors = { Color.FromArgb(0, 120, 215), Color.FromArgb(40, 150, 235), Color.FromArgb(0, 90, 170), Color.FromArgb(160, 160, 160) };

        public SkinElement(string name)
        {
            Name = name;
            var strip = new Bitmap(16, 16 * StateColors.Length);
            using (var g = Graphics.FromImage(strip))
                for (int i = 0; i < StateColors.Length; i++)
                    using (var brush = new SolidBrush(StateColors[i]))
                        g.FillRectangle(brush, 0, 16 * i, 16, 16);
            Image = new SkinImage(strip, StateColors.Length);
        }

        public string Name { get; }
        public SkinImage Image { get; }
    }

    /// <summary>One element of a skin drawn in one state: the element and the index of its image in the strip.</summary>
    public class SkinElementInfo
    {
        public SkinElementInfo(SkinElement element, int imageIndex) { Element = element; ImageIndex = imageIndex; }
        public SkinElement Element { get; }
        public int ImageIndex { get; set; }
        public Image GetActualImage() { return Element.Image.Image; }
    }

    public class Skin
    {
        private readonly Dictionary<string, SkinElement> _elements = new Dictionary<string, SkinElement>();

        public SkinElement this[string name]
        {
            get
            {
                if (!_elements.TryGetValue(name, out var element))
                    _elements[name] = element = new SkinElement(name);
                return element;
            }
        }
    }

    public static class CommonSkins
    {
        private static readonly Dictionary<string, Skin> Skins = new Dictionary<string, Skin>();

        public static Skin GetSkin(ISkinProvider provider)
        {
            lock (Skins)
            {
                if (!Skins.TryGetValue(provider.SkinName, out var skin))
                    Skins[provider.SkinName] = skin = new Skin();
                return skin;
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel : ISkinProvider
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "Default";
        public UserLookAndFeel ActiveLookAndFeel { get { return this; } }
    }
}
