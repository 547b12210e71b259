/*
 * Base for animations that recolor an AreaMapElement, holding the element, the color, the cycle
 * limit and the step counter that subclasses advance in NextStep. Ended turns true once Stop is
 * called or a finite cycle count is reached.
 */
using System;
using System.Drawing;

namespace Dratara.Presentation.Components.Map
{
    public abstract class AreaMapItemAnimation : IMapItemAnimation, IDisposable
    {
        protected readonly AreaMapElement MapElement;
        protected readonly Color AnimationColor;
        protected int CyclesCount;
        protected int Steps;

        protected volatile bool Stopped;

        /// <summary>
        /// Starts at −1 because subclasses count a cycle on step 0, so the first call brings it to
        /// 0.
        /// </summary>
        protected int CyclesDoneCount = -1;

        protected AreaMapItemAnimation(AreaMapElement areaMapElement, Color animationColor, int cyclesCount = int.MaxValue)
        {
            MapElement = areaMapElement;
            AnimationColor = animationColor;

            CyclesCount = cyclesCount;
        }

        public bool Ended
        {
            get
            {
                if (Stopped)
                    return true;
                    // int.MaxValue means run until stopped.
                    return CyclesCount != int.MaxValue && CyclesDoneCount >= CyclesCount;
            }
        }

        public void Stop()
        {
            Stopped = true;
        }

        public void Pause(bool visible)
        {

        }
        public virtual void Dispose()
        {
        }


        public abstract void NextStep();

        public abstract void ChangeAnimationColor(Color newColor);
    }
}
