/*
 * Pulses nested rectangles around a pointer element. Only the shape is defined here; timing, sizes
 * and fading come from the base pulse animation.
 */
using System.Drawing;
using DevExpress.Map;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
	public class PulseRectangleAnimation : PulseMapItemAnimation
	{

		public PulseRectangleAnimation(PointerMapElement mapElement, Color animationColor, int cyclesCount = int.MaxValue)
			: base(mapElement, animationColor, cyclesCount) {}

		protected override MapItem FromLeftTopRightBottom(CoordPoint leftTopPoint, CoordPoint rightBottomPoint)
		{
			return MapRectangle.FromLeftTopRightBottom(MapControl.CoordinateSystem, leftTopPoint, rightBottomPoint);
		}
	}
}
