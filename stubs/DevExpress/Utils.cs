// Stand-in for DevExpress.Utils and DevExpress.Utils.Drawing (the DevExpress library can't be had here):
// the appearance settings and the paint arguments that 012's button and painter use.
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color ForeColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal, Hot, Pressed, Disabled }

    public class GraphicsInfoArgs
    {
        public Graphics Graphics { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public class ObjectInfoArgs : GraphicsInfoArgs
    {
        public ObjectState State { get; set; }
    }
}
