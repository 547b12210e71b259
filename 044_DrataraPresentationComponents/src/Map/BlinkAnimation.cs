/*
 * Blinks four corner brackets drawn around a pointer map element. CreateAnimationSteps builds one
 * three-point polyline per corner in map coordinates and adds them to Storage. NextStep toggles
 * their visibility every other call, Pause hides them, and Dispose hides them and removes them.
 * One cycle spans four NextStep calls.
 */
using System;
using System.Drawing;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using System.Collections.Generic;

namespace Dratara.Presentation.Components.Map
{
    public class BlinkAnimation : MapItemAnimation
    {

        /// <summary>
        /// Visibility to apply on the next acting step; it starts false, so the first acting step
        /// hides the lines.
        /// </summary>
        private bool _visible;
        private readonly System.Collections.Generic.List<MapPolyline> _lines = new System.Collections.Generic.List<MapPolyline>();

        public BlinkAnimation(PointerMapElement mapElement, Color animationColor, int cyclesCount = int.MaxValue)
            : base(mapElement, animationColor, cyclesCount)
        {
        }

        protected override void CreateAnimationSteps()
        {
            var strokeWidth = GetStrokeWidth();
            var center = MapControl.CoordPointToScreenPoint(ElementLocation);
            // The bracket box extends 1.5 times LeftTopPointOffset from the center: with an offset
            // of 20 px the box is 60 px wide, and each bracket arm runs 20 px, a third of that,
            // along its edge.
            var leftTop = new MapPoint(center.X - LeftTopPointOffset.X - LeftTopPointOffset.X / 2, center.Y - LeftTopPointOffset.Y - LeftTopPointOffset.Y / 2);
            var rightBottom = new MapPoint(center.X + LeftTopPointOffset.X + LeftTopPointOffset.X / 2, center.Y + LeftTopPointOffset.Y + LeftTopPointOffset.Y / 2);
            double width = rightBottom.X - leftTop.X;
            double height = rightBottom.Y - leftTop.Y;
            // bottomLeft.X works out to leftTop.X; the corners and the third-points are computed
            // in pixels and then converted to map coordinates.
            var topRight = new MapPoint(leftTop.X + width, leftTop.Y);
            var bottomLeft = new MapPoint(topRight.X - width, rightBottom.Y);
            var p1 = new MapPoint(leftTop.X + width / 3, leftTop.Y);
            var p2 = new MapPoint(leftTop.X, leftTop.Y + height / 3);
            var p3 = new MapPoint(bottomLeft.X + width / 3, bottomLeft.Y);
            var p4 = new MapPoint(bottomLeft.X, bottomLeft.Y - height / 3);


            var p9 = new MapPoint(topRight.X - width / 3, leftTop.Y);
            var p10 = new MapPoint(topRight.X, leftTop.Y + height / 3);
            var p11 = new MapPoint(rightBottom.X - width / 3, rightBottom.Y);
            var p12 = new MapPoint(rightBottom.X, rightBottom.Y - height / 3);

            var coordLeftTop = MapControl.ScreenPointToCoordPoint(leftTop);
            var coordRightTop = MapControl.ScreenPointToCoordPoint(topRight);
            var coordLeftBottom = MapControl.ScreenPointToCoordPoint(bottomLeft);
            var coordRightBottom = MapControl.ScreenPointToCoordPoint(rightBottom);

            var coordP1 = MapControl.ScreenPointToCoordPoint(p1);
            var coordP2 = MapControl.ScreenPointToCoordPoint(p2);
            var coordP3 = MapControl.ScreenPointToCoordPoint(p3);
            var coordP4 = MapControl.ScreenPointToCoordPoint(p4);
            var coordP9 = MapControl.ScreenPointToCoordPoint(p9);
            var coordP10 = MapControl.ScreenPointToCoordPoint(p10);
            var coordP11 = MapControl.ScreenPointToCoordPoint(p11);
            var coordP12 = MapControl.ScreenPointToCoordPoint(p12);

            // Each polyline runs arm, corner, arm, forming an L at one corner of the box.
            _lines.Add(CreateLine(new[] { coordP2, coordLeftTop, coordP1 }, strokeWidth));
            _lines.Add(CreateLine(new[] { coordP4, coordLeftBottom, coordP3 }, strokeWidth));
            _lines.Add(CreateLine(new[] { coordP12, coordRightBottom, coordP11 }, strokeWidth));
            _lines.Add(CreateLine(new[] { coordP10, coordRightTop, coordP9 }, strokeWidth));
            Storage.Items.AddRange(_lines.ToArray());
        }

        public override void Pause(bool pause)
        {
            base.Pause(pause);
            // Lines are only hidden on pause; after resuming they stay hidden until the next
            // acting step sets their visibility.
            if (pause)
                _lines.ForEach(item => (item).Visible = false);
        }
        public override void NextStep()
        {
            if (IsPaused)
                return;
            // Only even step counts act, so the lines change every second call. Trace: call 0
            // hides, call 1 skips, call 2 shows and counts a cycle, call 3 skips.
            if (Steps++ % 2 != 0)
            {
                return;
            }

            // Stroke width is read again on each acting step, so the brackets follow any value
            // GetStrokeWidth returns.
            _lines.ForEach(line =>
                           {
                               (line).StrokeWidth = GetStrokeWidth();
                               (line).Visible = _visible;
                           });
            _visible = !_visible;
            // A cycle is counted after the showing half, when _visible flips back to false.
            if (!_visible)
                CyclesDoneCount++;
        }

        public override void ChangeAnimationColor(Color newColor)
        {
            base.ChangeAnimationColor(newColor);
            // Only Stroke is updated; SelectedFill keeps the color set in CreateLine.
            _lines.ForEach(line => (line).Stroke = newColor);
        }

        public override void Dispose()
        {
            base.Dispose();
            _lines.ForEach(line =>
                           {
                               (line).Visible = false;
                               // Contains guards Remove, so lines already removed from Storage are
                               // skipped.
                               if (Storage.Items.Contains(line))
                                   Storage.Items.Remove(line);
                           });
        }

        private MapPolyline CreateLine(CoordPoint[] points, int strokeWidth)
        {
            var line = new MapPolyline { Stroke = AnimationColor, StrokeWidth = strokeWidth, EnableSelection = DefaultBoolean.True, EnableHighlighting = DefaultBoolean.True, SelectedFill = AnimationColor };
            // Lines are excluded from hit testing.
            line.IsHitTestVisible = false;
            line.Points.AddRange(points);
            return line;
        }
    }
}
