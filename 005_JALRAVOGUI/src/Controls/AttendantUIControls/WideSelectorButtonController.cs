using System.Drawing;
using System.Windows.Forms;
using JALRAVO.Appearence;
using JALRAVO.Interfaces.Gui;

namespace JALRAVO.GUI.Controls.AttendantUIControls
{
    public enum WideSelectorButtonOption
    {
        Left,
        Right
    }

    public interface IWideSelectorButtonView
    {
        int Width { get; }
        int Height { get; }
    }

    /// <summary>A two-option selector: holds the selected option and the left/right icons; OnPaint draws it.</summary>
    public abstract class WideSelectorButtonController
    {
        protected readonly IWideSelectorButtonView _view;
        protected readonly IAttendantSkin _attendantSkin;
        protected readonly IBrushFactory _brushFactory;

        public WideSelectorButtonController(IWideSelectorButtonView view, IAttendantSkin attendantSkin, IBrushFactory brushFactory)
        {
            _view = view;
            _attendantSkin = attendantSkin;
            _brushFactory = brushFactory;
        }

        public WideSelectorButtonOption SelectedOption { get; set; }

        public Image LeftImageSelected { get; set; }
        public Image LeftImageUnselected { get; set; }
        public Image RightImageSelected { get; set; }
        public Image RightImageUnselected { get; set; }

        public abstract void OnPaint(IGraphics graphics);
    }

    /// <summary>The selector's view: a click on a half selects that option; painting goes through the controller.</summary>
    public class WideSelectorButton : Control, IWideSelectorButtonView
    {
        public WideSelectorButtonController Controller { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Controller.SelectedOption = e.X < Width / 2 ? WideSelectorButtonOption.Left : WideSelectorButtonOption.Right;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Controller?.OnPaint(new FormsGraphics(e.Graphics));
        }
    }

    public class FormsGraphics : IGraphics
    {
        private readonly Graphics _graphics;

        public FormsGraphics(Graphics graphics) { _graphics = graphics; }

        public void DrawImage(Image image, Point point) { _graphics.DrawImage(image, point); }
    }
}
