/*
 * Shows a zone's occupancy count as an HTML label over a map pointer icon. UpdateStateInternal
 * keeps the latest AttendanceZoneObjectState, and Redraw writes that state's count into Text as
 * bold white text on a green background. The rendered height is taken from the painter's final
 * image rectangle. The screen centre is moved down by half the difference between that height and
 * the icon size, so bounds and corners follow the painted image. Each image redraw resets the font
 * to a third of the current icon size.
 */
using DevExpress.Map;
using DevExpress.Map.Native;
using DevExpress.XtraMap;
using Dratara.Application.Services.Colors;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Drawing;
using SkiaSharp;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;

namespace Dratara.Presentation.Components.Map
{
    public class AttendanceZoneCounterMapPointerElement : StatePointerMapElement
    {
        private AttendanceZoneObjectState _state;

        public AttendanceZoneCounterMapPointerElement(ObjectMapElement objectMapElement, SKBitmap icon, CoordPoint location, double mapCurrentZoomLevel)
        : base(objectMapElement, icon, location, mapCurrentZoomLevel)
        {
            // The 14-point font only applies until the first RedrawImage, which resizes it to the
            // icon.
            Font = new Font(Font.FontFamily, 14);
            Text = "0";

            AllowHtmlText = true;
            TextAlignment = TextAlignment.MiddleInside;
            TextPadding = 0;
        }

        /// <summary>
        /// The counter has no state enumeration: its colour is its own (GetCustomOrDefaultColorForState).
        /// </summary>
        protected override System.Type GetStateEnumType() => null;

        protected override void UpdateStateInternal(IObjectState objectState)
        {
            // A state of any other type becomes null here, and Redraw then leaves Text unchanged.
            _state = objectState as AttendanceZoneObjectState;
        }

        public override void Redraw()
        {
            base.Redraw();
            
            // With no state received yet, Text keeps its previous value, which is "0" from the
            // constructor. The two spaces on each side widen the green background around the
            // number.
            if(_state != null)
                Text = "<backcolor=" + ColorHelper.ToHtml(CommonMonitorColor.Green) + "><b><color=" + ColorHelper.ToHtml(Color.White) + ">  " + _state.AccessUsersInZoneCount + "  </b>";
        }

        public override SizeF GetRenderedFinalImageSize(int iconSize, SizeF textSize)
        {
            SizeF size = base.GetRenderedFinalImageSize(iconSize, textSize);
            // Without a painter, the base size is kept: a square icon, or the icon plus label
            // width.
            if(Painter != null)
            {
                size.Height = Painter.FinalImageRect.Height;
            }
            
            return size;
        }

        protected override MapPointCore GetScreenCenterPoint(CoordPoint location)
        {
            MapPointCore mapPoint = UnitConverter.CoordPointToScreenPoint(location);
            // The centre moves down by GetVerticalCenterOffset, so CalculatePointerBounds frames
            // the taller painted image and not just the icon.
            mapPoint.Y += GetVerticalCenterOffset();

            return mapPoint;
        }

        public override double GetVerticalCenterOffset()
        {
            if (Painter == null)
                return 0;

            var mapIconSize = CalculateIconSize();
            // Worked example: a painted height of 40 and an icon of 24 give an offset of (40 - 24)
            // / 2 = 8 pixels.
            return (Painter.FinalImageRect.Height - mapIconSize) / 2d;
        }

        protected override SKBitmap GetCurrentStateDefaultIcon()
        {
            return MapSkImagesCache.Instance.GetObjectDefaultImage(Dratara.Racs.Domain.MainModule.Enumerations.SMap.AttendanceZonCounter, 0);
        }

        protected override void DrawBackground(StateColor stateColor)
        {
            if (DesignMode)
                return;

            // Unlike the base, this never changes BackgroundDrawingMode. None and UseDefault both
            // keep the current ColorizerColor.
            if (stateColor.None || stateColor.UseDefault)
                return;

            ColorizerColor = stateColor.Color;
        }

        public override Color GetCustomOrDefaultColorForState(int stateValue)
        {
             StateColor sc = GetStateColor(stateValue);
            if (sc.None || sc.UseDefault)
            {
                return Color.Transparent;
            }
            else
                return sc.Color;
        }

        public override void RedrawImage()
        {
            base.RedrawImage();
            // Worked example: an icon of 30 pixels gives a 9.9-point font, so the count grows and
            // shrinks with zoom.
            Font = new Font(Font.FontFamily, 0.33f * CalculateIconSize());
        }

        /// <summary>
        /// -1 is the same key that the base Redraw uses for the custom type entry, so cache lookups
        /// and colours use that single entry.
        /// </summary>
        public override int CurrentStateValue => -1;
    }
}
