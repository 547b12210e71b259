/*
 * Creates the animation for an area map element. The factory is bound to one element, and each
 * Create call builds a new animation for it with the given color and cycle count.
 */
using System.Drawing;
using Dratara.Infrastructure.GraphicsMap.Persistance;

namespace Dratara.Presentation.Components.Map
{
    public class MapAreaItemAnimationFactory
    {
        private readonly AreaMapElement _mapElement;
        
        public MapAreaItemAnimationFactory(AreaMapElement mapElement)
        {
            _mapElement = mapElement;
        }

        public IMapItemAnimation Create(AreaItemAnimationEffect animationEffect, Color animationColor, int cyclesCount = int.MaxValue)
        {
            switch (animationEffect)
            {
                case AreaItemAnimationEffect.Pulse:
                    return new PulseAreaMapItemAnimation(_mapElement, animationColor, cyclesCount);
                case AreaItemAnimationEffect.Blink:
                    return new BlinkAreaMapItemAnimation(_mapElement, animationColor, cyclesCount);
            }
            // Any effect other than Pulse or Blink falls back to a pulse animation, so this method
            // never returns null.
            return new PulseAreaMapItemAnimation(_mapElement, animationColor, cyclesCount);
        }
    }

}
