/*
 * Base class for pointer-element animations that an animator drives step by step. The constructor
 * captures the element's control, item storage, location and top-left offset, then calls
 * CreateAnimationSteps, so subclasses build their map items from those values. By that point
 * subclass field initializers have run, but subclass constructor bodies have not. Subclasses
 * advance CyclesDoneCount in NextStep, and Ended compares it with CyclesCount.
 */
using System;
using System.Drawing;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
    public abstract class MapItemAnimation : IMapItemAnimation
    {
        protected readonly PointerMapElement MapElement;
        protected Color AnimationColor;
        protected int CyclesCount;
        protected readonly MapControl MapControl;
        protected readonly MapItemStorage Storage;
        protected readonly DevExpress.Map.CoordPoint ElementLocation;
        protected readonly Point LeftTopPointOffset;

        protected int CyclesDoneCount;
        protected int Steps;
        private bool _stopped;
        protected volatile bool IsPaused;

        protected abstract void CreateAnimationSteps();
        public abstract void NextStep();

        protected MapItemAnimation(PointerMapElement mapElement, Color animationColor, int cyclesCount = int.MaxValue)
        {
            MapElement = mapElement;
            MapControl = mapElement.ParentMapControl;
            AnimationColor = animationColor;
            CyclesCount = cyclesCount;
            Storage = mapElement.Storage;
            ElementLocation = mapElement.Location;
            LeftTopPointOffset = mapElement.GetLeftTopPointOffset();
            CreateAnimationSteps();
        }

        /// <summary>
        /// Stop ends any animation. A cycle count of int.MaxValue means the animation never ends on
        /// its own, and a count of 0 reports it as ended before the first step.
        /// </summary>
        public bool Ended
        {
            get
            {
                if (_stopped)
                    return true;
                if (CyclesCount == int.MaxValue)
                    return false;
                return CyclesDoneCount >= CyclesCount;
            }
        }

        public void Stop()
        {
            _stopped = true;
        }

        public virtual void Pause(bool pause)
        {
            IsPaused = pause;
        }

        public virtual void ChangeAnimationColor(Color newColor)
        {
            AnimationColor = newColor;
        }

        public virtual void Dispose()
        {

        }

        /// <summary>
        /// Takes a sixth of the base size (at least 1), scales it by the zoom and rounds away from
        /// zero. For example, base size 24 at zoom 1.375 gives 4 × 1.375 = 5.5, which rounds to 6.
        /// </summary>
        protected virtual int GetStrokeWidth()
        {
            var width = MapElement.BaseSize / 6;
            if (width == 0)
                width = 1;

            var result = (int)Math.Round((width * MapControl.ZoomLevel), MidpointRounding.AwayFromZero);
            return result;
        }

        /// <summary>
        /// Below zoom 1 the zoom itself is the scale. From zoom 1 upward the scale doubles per
        /// level, so zoom 3 gives 4.
        /// </summary>
        internal double CalculateScale(double zoomLevel)
        {
            if (zoomLevel < 1)
                return zoomLevel;

            return Math.Pow(2, Math.Max(0, zoomLevel - 1));
        }
    }
}
