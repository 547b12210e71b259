/*
 * Blinks an area element by cycling its Fill through three opacities of the animation color and
 * then Transparent, and restores the original fill on Dispose.
 */
using System;
using System.Drawing;
using DevExpress.XtraMap;



namespace Dratara.Presentation.Components.Map
{
    public class BlinkAreaMapItemAnimation : AreaMapItemAnimation
    {
        /// <summary>
        /// Captured in the constructor so Dispose can put it back.
        /// </summary>
        private readonly Color _originalColor;
        private int _animationStep;
        private int _nextAnimationStep;
        private readonly Color[] _animationColors = new Color[4];

        public BlinkAreaMapItemAnimation(AreaMapElement areaMapElement, Color animationColor, int cyclesCount = int.MaxValue)
            : base(areaMapElement, animationColor, cyclesCount)
        {
            _originalColor = areaMapElement.Fill;
            _animationColors[0] = Color.FromArgb(32, animationColor);
            _animationColors[1] = Color.FromArgb(128, animationColor);
            _animationColors[2] = Color.FromArgb(196, animationColor);
            _animationColors[3] = Color.Transparent;
        }

        public override void NextStep()
        {
            try
            {
                MapElement.Fill = NextAnimationColor();
                // Counts a cycle on steps 0, 4, 8 and so on; because CyclesDoneCount starts at −1,
                // the first call makes it 0.
                if (Steps++ % 4 == 0)
                    CyclesDoneCount++;
            }
            catch (OperationCanceledException)
            {
                //stop animation
            }
        }
        private Color NextAnimationColor()
        {
            // Returns the current index and then advances it, so the first call yields index 0,
            // alpha 32.
            _animationStep = _nextAnimationStep;
            _nextAnimationStep = (_animationStep + 1) % 4;
            return _animationColors[_animationStep];
        }
        public override void ChangeAnimationColor(Color newColor)
        {
            // Only the three tinted entries change; the Transparent step stays.
            _animationColors[0] = Color.FromArgb(32, newColor);
            _animationColors[1] = Color.FromArgb(128, newColor);
            _animationColors[2] = Color.FromArgb(196, newColor);
        }
        public override void Dispose()
        {
            MapElement.Fill = _originalColor;
        }
    }
}
