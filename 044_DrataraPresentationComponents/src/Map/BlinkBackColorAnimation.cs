/*
 * Blinks a pointer element's fill between the animation color and Transparent, changing once per
 * NextStep call, and redraws the element on Dispose.
 */
using System;
using System.Drawing;

namespace Dratara.Presentation.Components.Map
{
    public class BlinkBackColorAnimation : MapItemAnimation
    {
        private readonly Color[] _colors;
        private int _animationStep;

        public BlinkBackColorAnimation(PointerMapElement mapElement, Color animationColor, int cyclesCount = int.MaxValue)
            : base(mapElement, animationColor, cyclesCount)
        {
            // Index 0 is the color slot that ChangeAnimationColor replaces; index 1 stays
            // Transparent.
            _colors = new[] { AnimationColor, Color.Transparent };
        }

        protected override void CreateAnimationSteps()
        {
        }

        public override void NextStep()
        {
            try
            {
                MapElement.FillColor = NextAnimationColor();
                // Cycles are counted on even step counts, once per two calls.
                if (Steps++ % 2 == 0)
                    CyclesDoneCount++;
            }
            catch (OperationCanceledException)
            {
                //stop animation
            }
        }

        public override void ChangeAnimationColor(Color newColor)
        {
            base.ChangeAnimationColor(newColor);
            _colors[0] = newColor;
        }

        private Color NextAnimationColor()
        {
            // The index is advanced before use, so from 0 the first call returns Transparent and
            // later calls alternate with the color.
            var currentStep = _animationStep = (_animationStep + 1) % 2;
            return _colors[currentStep];
        }

        public override void Dispose()
        {
            base.Dispose();
            MapElement?.Redraw();
        }
    }
}
