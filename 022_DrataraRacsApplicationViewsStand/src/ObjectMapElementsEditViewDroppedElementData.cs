/*
 * Pairs a map element with an integer System.Drawing point.
 */
using System.Drawing;

namespace Dratara.Racs.Application.Views.StandardView
{
    public struct ObjectMapElementsEditViewDroppedElementData
    {
        public MapElement2D MapElement { get; set; }

        public Point Point { get; set; }
    }
}
