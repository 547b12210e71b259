/*
 * Pulses rings of ellipses around a pointer element, reusing the pulse logic of its base class
 * with ellipse items.
 */
using System;
using System.Drawing;
using DevExpress.Map;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
	public class PulseEllipseAnimation : PulseMapItemAnimation
	{   
		public PulseEllipseAnimation(PointerMapElement mapElement, Color animationColor, int cyclesCount = int.MaxValue) : base(mapElement, animationColor, cyclesCount) { }

	    /// <summary>
	    /// Scaling the half-size by √2 makes each ellipse pass through the corners of the rectangle
	    /// the base offset would give. At the corner (a, b), a²/2a² + b²/2b² = 1.
	    /// </summary>
	    protected override DevExpress.XtraMap.MapPoint GetLeftTopPointOffset()
	    {
		    var offset = base.GetLeftTopPointOffset();
            return new DevExpress.XtraMap.MapPoint(offset.X * Math.Sqrt(2), offset.Y * Math.Sqrt(2));
	    }

	    protected override MapItem FromLeftTopRightBottom(CoordPoint leftTopPoint, CoordPoint rightBottomPoint)
	    {
		    return MapEllipse.FromLeftTopRightBottom(MapControl.CoordinateSystem, leftTopPoint, rightBottomPoint);
	    }
	}
}
