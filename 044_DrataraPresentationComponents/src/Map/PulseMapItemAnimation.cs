/*
 * Shows eight nested outline shapes around a pointer element one at a time, each larger and
 * fainter than the last. CreateAnimationSteps builds all eight items once, hidden, in the
 * element's storage. NextStep hides the shape shown last, shows the next one in a ring of eight
 * and refreshes its stroke width for the current zoom. Subclasses supply only the shape through
 * FromLeftTopRightBottom and may widen the starting offset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Map;
using DevExpress.Utils;
using DevExpress.XtraMap;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Presentation.Components.Map
{
    public abstract class PulseMapItemAnimation : MapItemAnimation
    {
        private MapItem _previousItem;

        private int _animationStep;
        private int _nextAnimationStep;

        protected abstract MapItem FromLeftTopRightBottom(CoordPoint leftTopPoint, CoordPoint rightBottomPoint);
        /// <summary>
        /// CreateAnimationSteps fills this array from inside the base constructor. This field
        /// initializer runs before that constructor, so the array already exists when it is filled.
        /// </summary>
        private readonly MapItem[] _items = new MapItem[8];

        protected PulseMapItemAnimation(PointerMapElement mapElement, Color animationColor, int cyclesCount = Int32.MaxValue)
            : base(mapElement, animationColor, cyclesCount)
        {
        }

        protected override void CreateAnimationSteps()
        {
            // The first shape spans the element's location plus and minus the top-left offset, in
            // screen pixels. The width and height keep that first size for every later step.
            var screenPoint = MapControl.CoordPointToScreenPoint(ElementLocation);
            var screenPointOffset = new DevExpress.XtraMap.MapPoint(screenPoint.X - GetLeftTopPointOffset().X, screenPoint.Y - GetLeftTopPointOffset().Y);
            var rightBottomPointOffset = new DevExpress.XtraMap.MapPoint(screenPoint.X + GetLeftTopPointOffset().X, screenPoint.Y + GetLeftTopPointOffset().Y);
            double width = rightBottomPointOffset.X - screenPointOffset.X;
            double height = rightBottomPointOffset.Y - screenPointOffset.Y;

            var leftTopCoord = MapControl.ScreenPointToCoordPoint(screenPointOffset);
            var rightBottomCoord = MapControl.ScreenPointToCoordPoint(rightBottomPointOffset);

            var strokeWidth = GetStrokeWidth();
            for (var i = 0; i < 8; i++)
            {
                var item = FromLeftTopRightBottom(leftTopCoord, rightBottomCoord);
                item.IsHitTestVisible = false;
                item.StrokeWidth = strokeWidth;
                var colorAlpha = GetColorAlpha(i);
                item.Stroke = Color.FromArgb(colorAlpha, AnimationColor);
                item.Fill = Color.Transparent;
                item.SelectedFill = Color.Transparent;
                item.EnableSelection = DefaultBoolean.False;
                item.EnableHighlighting = DefaultBoolean.False;
                item.Visible = false;
                
                Storage.Items.Add(item);
                _items[i] = item;

                // Each next shape grows on every side by a quarter of the first size times 1 −
                // tanh((i + 1) / 4). With a first width of 40 px, that is about 7.6 px after the
                // first shape and about 0.6 px before the eighth, so the rings crowd together
                // toward the outside. Working in screen pixels and converting back keeps the
                // growth even on screen.
                screenPointOffset = MapControl.CoordPointToScreenPoint(leftTopCoord);
                rightBottomPointOffset = MapControl.CoordPointToScreenPoint(rightBottomCoord);
                var dx = width * (1 - Math.Tanh((i + 1) / 4.0)) / 4;
                var dy = height * (1 - Math.Tanh((i + 1) / 4.0)) / 4;
                var newScreenPointOffset = new DevExpress.XtraMap.MapPoint(screenPointOffset.X - dx, screenPointOffset.Y - dy);
                var newRbPointOffset = new DevExpress.XtraMap.MapPoint(rightBottomPointOffset.X + dx, rightBottomPointOffset.Y + dy);
                leftTopCoord = MapControl.ScreenPointToCoordPoint(newScreenPointOffset);
                rightBottomCoord = MapControl.ScreenPointToCoordPoint(newRbPointOffset);
            }
        }

        protected virtual DevExpress.XtraMap.MapPoint GetLeftTopPointOffset()
        {
            return new DevExpress.XtraMap.MapPoint(LeftTopPointOffset.X, LeftTopPointOffset.Y);
        }

        public override void Pause(bool pause)
        {
            base.Pause(pause);

            // Pausing hides every ring. NextStep does nothing while paused and continues from the
            // next ring afterwards.
            if (pause)
                _items.ForEach(item => item.Visible = false);
        }

        public override void NextStep()
		{
            if (IsPaused) return;

			if (_previousItem != null)
				_previousItem.Visible = false;
			var item = GetNextItem();
			item.Visible = true;
            item.StrokeWidth = GetStrokeWidth();
            _previousItem = item;
			// Every eighth step completes one cycle, so steps 8, 16 and 24 count as cycles 1, 2
			// and 3.
			if (++Steps%8 == 0)
			{
				CyclesDoneCount++;
			}
		}

	    private MapItem GetNextItem()
		{
			_animationStep = _nextAnimationStep;
			_nextAnimationStep = (_animationStep + 1) % 8;
			return _items[_animationStep];
		}

        protected override int GetStrokeWidth()
        {
            // Pulse rings are drawn twice as thick as the base width, so 6 becomes 12.
            var width = (int)Math.Round(base.GetStrokeWidth() * 2.0);
            return width;
        }

        public override void ChangeAnimationColor(Color newColor)
        {
            base.ChangeAnimationColor(newColor);
            // Each ring keeps its own alpha, and only the base color changes. Rings that were
            // never built are skipped.
            for (var i = 0; i < 8; i++)
            {
                var item = _items[i];
                if (item != null)
                {
                    var colorAlpha = GetColorAlpha(i);
                    item.Stroke = Color.FromArgb(colorAlpha, newColor);
                }
            }
        }

        private static int GetColorAlpha(int i)
        {
            // Inner rings are the most opaque. For example, i = 0 gives 240 and i = 4 gives 145,
            // while i = 7 would give −28 and is clamped to 0, so the outermost ring is fully
            // transparent.
            var result = (int)(Math.Tanh((7 - i) / 4.0) * 255 - i * 4);
            if (result < 0)
                result = 0;

            return result;
        }

        public override void Dispose()
        {
            base.Dispose();
            // Hides each ring and removes it from the storage, so no shape stays on the map after
            // the animator drops the animation.
            _items.ForEach(item =>
            {
                item.Visible = false;               
                if (Storage.Items.Contains(item))
                    Storage.Items.Remove(item);
            });
        }
    }
}
