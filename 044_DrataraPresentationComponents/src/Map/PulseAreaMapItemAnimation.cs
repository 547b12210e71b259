/*
 * Pulses an area element's fill through eight opacities of one color, rising from clear to nearly
 * opaque and then starting again from clear.
 */
using System;
using System.Drawing;

namespace Dratara.Presentation.Components.Map
{
    public class PulseAreaMapItemAnimation : AreaMapItemAnimation
    {
        private int _animationStep;
        private int _nextAnimationStep;
        private readonly Color[] _animationColors = new Color[8];

        public PulseAreaMapItemAnimation(AreaMapElement areaMapElement, Color animationColor, int cyclesCount = int.MaxValue)
            : base(areaMapElement, animationColor, cyclesCount)
        {
            for (int i = 0; i < 8; i++)
            {
                // Alpha follows a tanh curve minus 4 per index, clamped at zero, and is stored in
                // reverse so index 0 is faintest: index 7 gets 240, index 6 gets 226 and index 0
                // gets 0.
                var alpha = (int)(System.Math.Tanh(((7 - i) / 4.0)) * 255 - i * 4);
                if (alpha < 0) alpha = 0;
                _animationColors[7 - i] = Color.FromArgb(alpha, animationColor);
            }
        }

        public override void NextStep()
        {
            // Returns without changing the fill once Stop has been called.
            if (Stopped)
                return;
            try
            {
                MapElement.Fill = NextAnimationColor();
                // Counts a cycle on the first call of every eight.
                if (Steps++ % 8 == 0)
                    CyclesDoneCount++;
            }
            catch (OperationCanceledException)
            {
                //stop animation
            }
        }

        public override void ChangeAnimationColor(Color newColor)
        {
            // Repeats the constructor's formula; the two must match, or the ramp changes after a
            // color change.
            for (int i = 0; i < 8; i++)
            {
                var alpha = (int)(System.Math.Tanh(((7 - i) / 4.0)) * 255 - i * 4);
                if (alpha < 0) alpha = 0;
                _animationColors[7 - i] = Color.FromArgb(alpha, newColor);
            }
        }

        private Color NextAnimationColor()
        {
            _animationStep = _nextAnimationStep;
            _nextAnimationStep = (_animationStep + 1) % 8;
            return _animationColors[_animationStep];
        }
    }
}
