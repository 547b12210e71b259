/*
 * Defines a skin-based dock paint style and an auto-hide header painter. The paint style registers
 * under the name "MyScheme" and replaces the default dock elements painter after the base class
 * has created its painters. The header painter fills an auto-hide button header with a color taken
 * from the panel's Tag when that Tag is a non-empty Color. Otherwise it falls back to the base
 * drawing.
 */
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking.Paint;
using DevExpress.XtraBars.Styles;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dratara.Racs.Presentation.WindowsForms.ToolViews
{
    /// <summary>
    /// Custom skin paint style with overridden dock element painters.
    /// </summary>
    public class MyPaintStyle : SkinBarManagerPaintStyle
    {
        public MyPaintStyle(BarManagerPaintStyleCollection collection)
            : base(collection)
        {
        }

        public override string Name
        {
            get { return "MyScheme"; }
        }

        protected override void CreatePainters()
        {
            base.CreatePainters();
            // Assigned after base.CreatePainters so that it overrides the elements painter the
            // base style created.
            fElementsPainter = new MyDockElementsSkinPainter(this);
        }
    }

    public class HideBarSkinPainterDescendant : HideBarSkinPainter
    {
        public HideBarSkinPainterDescendant(DevExpress.XtraBars.Docking.Paint.DockElementsSkinPainter painter) : base(painter)
        {
            
        }
        protected override void DrawButtonHeaderContent(DevExpress.Utils.Drawing.GraphicsCache cache, DevExpress.XtraBars.Docking.AutoHideButtonHeaderInfo headerInfo)
        {
            // Panels whose Tag is not a Color, such as an AlarmStackPanel or a string, are drawn
            // by the base painter.
            if (DrawCustomHeaderColor())
            {
                CustomDrawButtonHeaderContent();
            }
            else
            {
                base.DrawButtonHeaderContent(cache, headerInfo);
            }

            void CustomDrawButtonHeaderContent()
            {
                Color color = (Color)headerInfo.Header.Panel.Tag;
                var Appearance = new DevExpress.Utils.AppearanceObject();
                Appearance.BackColor = color;
                Appearance.GradientMode = LinearGradientMode.Vertical;
                var bounds = headerInfo.Bounds;
                // Widens the fill by 2 px on each side and narrows it by 1 px top and bottom. For
                // example, bounds at (10,5) of size 100x20 become (8,6) of size 104x18.
                bounds.Inflate(2, -1);
                Appearance.FillRectangle(cache, bounds);

                var headerTextRect = headerInfo.GetRelativeRect(headerInfo.TextBounds);

                if (headerInfo.IsHorizontal)
                {
                    // Horizontal headers draw plain text. Vertical headers draw the text rotated
                    // by 90 degrees in the same text rectangle.
                    cache.DrawString(headerInfo.Text, headerInfo.PaintAppearance.GetFont(), headerInfo.PaintAppearance.GetForeBrush(cache), headerTextRect, headerInfo.PaintAppearance.GetStringFormat());
                }
                else
                {
                    cache.DrawVString(headerInfo.Text, headerInfo.PaintAppearance.GetFont(), headerInfo.PaintAppearance.GetForeBrush(cache), headerTextRect, headerInfo.PaintAppearance.GetStringFormat(), 90);
                }

                // The image is drawn last, so it sits on top of the filled background.
                headerInfo.DrawImage(cache);
            }


            // The type check comes before the cast, so a Tag of another type never reaches the
            // unboxing cast.
            bool DrawCustomHeaderColor() => headerInfo.Header.Panel.Tag != null &&
                                            headerInfo.Header.Panel.Tag.GetType() == typeof(Color) &&
                                            (Color)headerInfo.Header.Panel.Tag != Color.Empty;

        }


    }



}
