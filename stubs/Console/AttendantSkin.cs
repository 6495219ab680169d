// Stand-in for the console's skins (DevExpress skin data, not available here): the skin is picked by one
// of the names in DevExpress.UserSkins.AllSkins; its "WideSelector" element serves two generated images,
// the left half highlighted (index 0) and the right half highlighted (index 1), in the skin's colour.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.UserSkins;
using JALRAVO.Appearence;

namespace JALRAVO.Stubs
{
    public class AttendantSkinStandIn : IAttendantSkin, ISkin, ISkinElement, ISkinImage, ISkinImageCollection, ISkinImageList
    {
        private static readonly Color[] SkinColors = { Color.SteelBlue, Color.DimGray, Color.Gray, Color.Black, Color.HotPink, Color.MediumPurple };
        private readonly Image[] _wideSelectorImages;

        public AttendantSkinStandIn(string skinName, Size wideSelectorSize)
        {
            var skins = new AllSkins();
            var names = new[] { skins.SkinInfo1, skins.SkinInfo2, skins.SkinInfo3, skins.SkinInfo4, skins.SkinInfo5, skins.SkinInfo6 }.Select(info => info[0]).ToList();
            var index = names.IndexOf(skinName);
            if (index < 0)
                throw new ArgumentException($"Unknown skin {skinName}", nameof(skinName));
            SkinName = skinName;
            _wideSelectorImages = new[] { HalfHighlighted(wideSelectorSize, SkinColors[index], true), HalfHighlighted(wideSelectorSize, SkinColors[index], false) };
        }

        public string SkinName { get; }
        public ISkin Common => this;
        public ISkinImage Image => this;
        public ISkinImageList Images => this;

        public ISkinElement GetSkinElement(string name)
        {
            if (name != "WideSelector")
                throw new ArgumentException($"The skin stand-in has no {name} element", nameof(name));
            return this;
        }

        public ISkinImageCollection GetImages() => this;

        public Image GetImageAt(int index) => _wideSelectorImages[index];

        private static Image HalfHighlighted(Size size, Color color, bool left)
        {
            var image = new Bitmap(size.Width, size.Height);
            using (var graphics = Graphics.FromImage(image))
            using (var brush = new SolidBrush(color))
            {
                graphics.Clear(Color.WhiteSmoke);
                graphics.FillRectangle(brush, left ? 0 : size.Width / 2, 0, size.Width / 2, size.Height);
            }
            return image;
        }
    }
}
