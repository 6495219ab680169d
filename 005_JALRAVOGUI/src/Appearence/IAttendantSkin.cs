using System.Drawing;

namespace JALRAVO.Appearence
{
    /// <summary>The console's skin: Common.GetSkinElement(name).Image.GetImages().Images.GetImageAt(index).</summary>
    public interface IAttendantSkin
    {
        ISkin Common { get; }
    }

    public interface ISkin
    {
        ISkinElement GetSkinElement(string name);
    }

    public interface ISkinElement
    {
        ISkinImage Image { get; }
    }

    public interface ISkinImage
    {
        ISkinImageCollection GetImages();
    }

    public interface ISkinImageCollection
    {
        ISkinImageList Images { get; }
    }

    public interface ISkinImageList
    {
        Image GetImageAt(int index);
    }
}

namespace JALRAVO.Interfaces.Gui
{
    public interface IGraphics
    {
        void DrawImage(Image image, Point point);
    }

    public interface IBrushFactory
    {
    }
}
