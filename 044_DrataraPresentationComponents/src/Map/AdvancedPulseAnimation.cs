/*
 * Draws a pulsing halo around a pointer map element as five concentric bands of semi-transparent
 * ellipses. CreateAnimationSteps builds every ellipse up front, hidden, and adds it to Storage.
 * DrawDots gives each band six ellipses that grow outward and fade. NextStep then shows one
 * ellipse per band at a time and hides the previous set, so the rings appear to expand over six
 * steps. Dispose hides every created ellipse and removes it from Storage.
 */
using System.Drawing;
using System.Linq;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
    public class AdvancedPulseAnimation : MapItemAnimation
    {

        /// <summary>
        /// Ellipses shown by the last NextStep call; null before the first call, so nothing is
        /// hidden then.
        /// </summary>
        private System.Collections.Generic.List<MapItem> _previousItems;
        /// <summary>
        /// Index 0–5 into each band's list; it starts at 0, so the shown indexes run 1, 2, 3, 4, 5,
        /// 0.
        /// </summary>
        private int _animationStep;
        /// <summary>
        /// One list per band, in the order DrawDots is called; each inner list holds exactly six
        /// ellipses, which GetNextItems relies on when indexing.
        /// </summary>
        private readonly System.Collections.Generic.List<System.Collections.Generic.List<MapItem>> _items = new System.Collections.Generic.List<System.Collections.Generic.List<MapItem>>();

        public AdvancedPulseAnimation(PointerMapElement mapElement, Color animationColor, int cyclesCount = int.MaxValue)
            : base(mapElement, animationColor, cyclesCount)
        {
        }

        protected override void CreateAnimationSteps()
        {
            // Geometry is worked out in screen pixels around the element's screen position and
            // converted to map coordinates only when ellipses are created. The base box is twice
            // LeftTopPointOffset on each axis: with an offset of 20 px, width is 40.
            var center = MapControl.CoordPointToScreenPoint(ElementLocation);
            var leftTop = new MapPoint(center.X - LeftTopPointOffset.X, center.Y - LeftTopPointOffset.Y);
            var rightBottom = new MapPoint(center.X + LeftTopPointOffset.X, center.Y + LeftTopPointOffset.Y);
            double width = rightBottom.X - leftTop.X;
            double height = rightBottom.Y - leftTop.Y;
            // Each band starts from the base box widened on every side by a fraction of its size:
            // with width 40, band one starts 2.5 px outside (width/16) and band five starts 20 px
            // outside (width/2).
            var p1 = new MapPoint(center.X - LeftTopPointOffset.X - width / 16, center.Y - LeftTopPointOffset.Y - height / 16);
            var p2 = new MapPoint(center.X + LeftTopPointOffset.X + width / 16, center.Y + LeftTopPointOffset.Y + height / 16);
            var p3 = new MapPoint(center.X - LeftTopPointOffset.X - width / 8, center.Y - LeftTopPointOffset.Y - height / 8);
            var p4 = new MapPoint(center.X + LeftTopPointOffset.X + width / 8, center.Y + LeftTopPointOffset.Y + height / 8);
            var p5 = new MapPoint(center.X - LeftTopPointOffset.X - width / 6, center.Y - LeftTopPointOffset.Y - height / 6);
            var p6 = new MapPoint(center.X + LeftTopPointOffset.X + width / 6, center.Y + LeftTopPointOffset.Y + height / 6);
            var p7 = new MapPoint(center.X - LeftTopPointOffset.X - width / 4, center.Y - LeftTopPointOffset.Y - height / 4);
            var p8 = new MapPoint(center.X + LeftTopPointOffset.X + width / 4, center.Y + LeftTopPointOffset.Y + height / 4);
            var p9 = new MapPoint(center.X - LeftTopPointOffset.X - width / 2, center.Y - LeftTopPointOffset.Y - height / 2);
            var p10 = new MapPoint(center.X + LeftTopPointOffset.X + width / 2, center.Y + LeftTopPointOffset.Y + height / 2);
            double deltaWidth = width / 2;
            double deltaHeight = height / 2;
            // Each band's growth per ellipse is the gap from its start to half the width, split
            // into six: (20 − 2.5) / 6 ≈ 2.9 px for band one when width is 40. Start alpha falls
            // from band to band, so the outer bands are fainter.
            DrawDots(p1, p2, AnimationColor, 255, (deltaWidth - width / 16) / 6, (deltaHeight - height / 16) / 6);
            DrawDots(p3, p4, AnimationColor, 96, (deltaWidth - width / 8) / 6, (deltaHeight - height / 8) / 6);
            DrawDots(p5, p6, AnimationColor, 64, (deltaWidth - width / 6) / 6, (deltaHeight - height / 6) / 6);
            DrawDots(p7, p8, AnimationColor, 32, (deltaWidth - width / 4) / 6, (deltaHeight - height / 4) / 6);
            DrawDots(p9, p10, AnimationColor, 16, (deltaWidth - width / 2) / 6, (deltaHeight - height / 2) / 6);
        }


        public override void NextStep()
        {
            // Hiding the previous set before showing the next keeps one ellipse per band visible.
            _previousItems?.ForEach(item => item.Visible = false);
            var items = GetNextItems();
            items.ForEach(item =>
                          {
                              item.Visible = true;
                          });
            _previousItems = items;
            // Every sixth step counts a full pulse and hides the element itself for that step;
            // other steps make it visible again, so the pointer flickers once per cycle.
            if (++Steps % 6 == 0)
            {
                CyclesDoneCount++;
                ((MapItem)MapElement).Visible = false;
            }
            else
            {
                ((MapItem)MapElement).Visible = true;
            }
        }

        private System.Collections.Generic.List<MapItem> GetNextItems()
        {
            // Advances and stores the index in one expression; if CreateAnimationSteps has not
            // run, _items is empty and an empty list comes back.
            var nextAnimationStep = _animationStep = (_animationStep + 1) % 6;
            return _items.Select(items => items[nextAnimationStep]).ToList();
        }

        public override void ChangeAnimationColor(Color newColor)
        {
        }

        public override void Dispose()
        {
            // Each ellipse is checked with Contains before Remove, so items already gone from
            // Storage are skipped.
            base.Dispose();
            _items.ForEach(items =>
                           {
                               items.ForEach(item =>
                                             {
                                                 item.Visible = false;
                                                 if (Storage.Items.Contains(item))
                                                     Storage.Items.Remove(item);
                                             });
                           });

        }
        private void DrawDots(MapPoint leftTopScreenPoint, MapPoint rightBottomScreenPoint,
                              Color color, int startAlpha, double factorX, double factorY)
        {
            var items = new System.Collections.Generic.List<MapItem>();
            // The band list is registered before it is filled, so band order in _items follows
            // call order.
            _items.Add(items);
            var leftTop = MapControl.ScreenPointToCoordPoint(leftTopScreenPoint);
            var rightBottom = MapControl.ScreenPointToCoordPoint(rightBottomScreenPoint);
            int alpha = startAlpha;
            for (int i = 0; i < 6; i++)
            {
                var ellipse = MapEllipse.FromLeftTopRightBottom(MapControl.CoordinateSystem, leftTop, rightBottom);
                ellipse.StrokeWidth = 0;
                ellipse.IsHitTestVisible = false;
                ellipse.Fill = Color.FromArgb(alpha, color);
                // Alpha decays along a tanh curve minus 4 per step, clamped at zero; the first
                // ellipse uses startAlpha. For 255 the six ellipses get 255, 216, 190, 153, 105
                // and 46. The value computed on the last pass is not used.
                alpha = (int)(System.Math.Tanh(((5 - i) / 4.0)) * startAlpha - i * 4);
                if (alpha < 0) alpha = 0;
                ellipse.EnableSelection = DefaultBoolean.True;
                ellipse.EnableHighlighting = DefaultBoolean.True;
                // Ellipses start hidden; NextStep is what makes them visible.
                ellipse.Visible = false;
                Storage.Items.Add(ellipse);
                items.Add(ellipse);
                // Each ellipse is grown in screen space: the current coordinate box is converted
                // to pixels, pushed out by factorX and factorY on each side, and converted back
                // for the next ellipse.
                leftTopScreenPoint = MapControl.CoordPointToScreenPoint(leftTop);
                rightBottomScreenPoint = MapControl.CoordPointToScreenPoint(rightBottom);
                var newLeftTop = new MapPoint(leftTopScreenPoint.X - factorX, leftTopScreenPoint.Y - factorY);
                var newRightBottom = new MapPoint(rightBottomScreenPoint.X + factorX, rightBottomScreenPoint.Y + factorY);
                leftTop = MapControl.ScreenPointToCoordPoint(newLeftTop);
                rightBottom = MapControl.ScreenPointToCoordPoint(newRightBottom);
            }
        }

    }
}
