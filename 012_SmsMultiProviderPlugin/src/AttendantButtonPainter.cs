using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;

namespace SmsMultiProviderPlugin
{
    /// <summary>
    /// Paints a button from a skin element: the element's image strip holds one image per state
    /// (normal, hot, pressed, disabled); <see cref="info"/> holds the element and the state's image index while drawing.
    /// </summary>
    public class AttendantButtonPainter : EditorButtonPainter
    {
        protected SkinElementInfo info;

        public AttendantButtonPainter(ISkinProvider provider, object button) : base(provider) { }

        protected virtual SkinElement GetSkinElement(EditorButtonObjectInfoArgs e, ButtonPredefines kind)
        {
            return CommonSkins.GetSkin(Provider)["Button"];
        }

        public override void DrawObject(ObjectInfoArgs e)
        {
            info = new SkinElementInfo(GetSkinElement(e as EditorButtonObjectInfoArgs, ButtonPredefines.Glyph), (int)e.State);
            DrawButton(e);
        }

        protected virtual void DrawButton(ObjectInfoArgs e)
        {
            var image = info.GetActualImage();
            int height = image.Height / info.Element.Image.ImageCount;
            e.Graphics.DrawImage(image, e.Bounds, new System.Drawing.Rectangle(0, height * info.ImageIndex, image.Width, height), System.Drawing.GraphicsUnit.Pixel);
        }
    }
}
