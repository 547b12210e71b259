using DevExpress.XtraBars.Docking.Paint;
using DevExpress.XtraBars.Styles;

namespace Dratara.Racs.Presentation.WindowsForms.ToolViews
{
    /// <summary>
    /// Dock element painter of <see cref="MyPaintStyle"/>: the auto-hide headers are painted by
    /// <see cref="HideBarSkinPainterDescendant"/>.
    /// </summary>
    public class MyDockElementsSkinPainter : DockElementsSkinPainter
    {
        public MyDockElementsSkinPainter(BarManagerPaintStyle paintStyle)
            : base(paintStyle)
        {
        }

        protected override HideBarSkinPainter CreateHideBarPainter()
        {
            return new HideBarSkinPainterDescendant(this);
        }
    }
}
