using System.Drawing;

namespace Dratara.Infrastructure.GraphicsMap.Persistance
{
    /// <summary>
    /// The background colour a custom element type gives a state: no background, the system's
    /// colour of the state, or a colour of its own.
    /// </summary>
    public struct StateColor
    {
        public bool None { get; set; }

        public bool UseDefault { get; set; }

        public Color Color { get; set; }

        /// <summary>
        /// The system's colour of the state.
        /// </summary>
        public static StateColor Default => new StateColor { UseDefault = true };
    }
}
