/*
 * Creates the animation for a pointer map element. The factory is bound to one element, and each
 * Create call builds a new animation of the chosen effect with the given color and cycle count. A
 * cycle count of int.MaxValue makes the animation repeat until it is stopped.
 */
using System.Drawing;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Presentation.Components.Map
{
    public class MapPointerItemAnimationFactory
    {
        private readonly PointerMapElement _mapElement;

        public MapPointerItemAnimationFactory(PointerMapElement mapElement)
        {
            _mapElement = mapElement;
        }

        public IMapItemAnimation Create(MapItemAnimationEffect animationEffect, Color animationColor, int cyclesCount = int.MaxValue)
        {
            switch (animationEffect)
            {
                case MapItemAnimationEffect.BlinkBackColor:
                    return new BlinkBackColorAnimation(_mapElement, animationColor, cyclesCount);
                case MapItemAnimationEffect.PulseRectangle:
                    return new PulseRectangleAnimation(_mapElement, animationColor, cyclesCount);
                case MapItemAnimationEffect.PulseEllipse:
                    return new PulseEllipseAnimation(_mapElement, animationColor, cyclesCount);
                case MapItemAnimationEffect.Blink:
                    return new BlinkAnimation(_mapElement, animationColor, cyclesCount);
                case MapItemAnimationEffect.AdvancedPulse:
                    return new AdvancedPulseAnimation(_mapElement, animationColor, cyclesCount);
                // An unknown effect returns null, unlike the area factory, so callers must check
                // the result before adding it to the animator.
                default:
                    return null;
            }
        }
    }

}
