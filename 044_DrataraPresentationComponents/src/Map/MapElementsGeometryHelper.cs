using System;
using System.Linq;
using DevExpress.Map;
using DevExpress.XtraMap;

namespace Dratara.Presentation.Components.Map
{
    internal static class MapElementsGeometryHelper
	{
		/// <summary>
		/// Bounds are in relative map units [0;1]. The small margins treat values touching the edge
		/// as outside.
		/// </summary>
		internal static bool IsBoundsOutOfMap(MapRect newElementBounds)
		{
			return newElementBounds.Top < 0.0000000001 || newElementBounds.Left < 0.0000000001 ||
				newElementBounds.Bottom > 0.999999999999 || newElementBounds.Right > 0.999999999999;
		}

		internal static bool IsPointsOutOfMap(MapUnit[] mapPoints)
		{
			return mapPoints.Any(p => p.X < 0.0000000001 || p.X > 0.999999999999 || p.Y < 0.0000000001 || p.Y > 0.999999999999);
		}

		/// <summary>
		/// Shifts a rectangle in relative units by a pixel offset at the current zoom. Abs keeps
		/// width and height positive even if the conversion flips an axis.
		/// </summary>
		public static MapRect CreateMapRectFromRectPlusOffset(this DrataraMapControl mapControl, MapRect baseRect, MapPoint offset)
		{
			// Создаем экранную рамку элемента (либо других фигур) относительно базового прямоугольника (rect),
			// и начальной точки (point) данного элемента (или другой фигуры) в пикселях экрана
			// В аргументах функции ожидаются координаты базового прямоугольника в относительных единицах [0;1],
			// и смещение позиции элемента центра в пикселях экрана.
			var screenLeftTop = mapControl.MapUnitToScreenPoint(new MapUnit(baseRect.Left, baseRect.Top));
			var screenRightBottom = mapControl.MapUnitToScreenPoint(new MapUnit(baseRect.Right, baseRect.Bottom));

			// Новые экранные позиции по Х и по У
			screenLeftTop.X += offset.X;
			screenLeftTop.Y += offset.Y;
			screenRightBottom.X += offset.X;
			screenRightBottom.Y += offset.Y;

			// Перевод точек в относительные единицы
			var relativeLeftTop = mapControl.ScreenPointToMapUnit(screenLeftTop);
			var relativeRightBottom = mapControl.ScreenPointToMapUnit(screenRightBottom);

			// Полученный прямоугольник, обозначающий новую позицию на карте
			var newRect = new MapRect(relativeLeftTop.X, relativeLeftTop.Y, Math.Abs(relativeLeftTop.X - relativeRightBottom.X),
				Math.Abs(relativeLeftTop.Y - relativeRightBottom.Y));

			return newRect;
		}

	}
}
