// Stand-in for helpers of the suite's map (DevExpress.XtraMap.Native; version 22.2) and of its extension methods
// (DevExpress.Utils.Extensions) that the map components call: bounds of layers' items, screen points as map points,
// ForEach over an array. Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Map;

namespace DevExpress.XtraMap.Native
{
    /// <summary>Coordinates of the items of map layers.</summary>
    public static class CoordPointHelper
    {
        /// <summary>The rectangle, in map coordinates, that holds every item of the layers' data.</summary>
        public static MapRect SelectLayersItemsBounds(IEnumerable<LayerBase> layers)
        {
            var points = layers.SelectMany(ItemsOf).SelectMany(PointsOf).ToList();
            if (points.Count == 0)
                return MapRect.Empty;
            return MapRect.FromLTRB(points.Min(p => p.GetX()), points.Min(p => p.GetY()), points.Max(p => p.GetX()), points.Max(p => p.GetY()));
        }

        static IEnumerable<MapItem> ItemsOf(LayerBase layer)
        {
            if (layer is VectorItemsLayer vector && vector.Data != null)
                return vector.Data.Items;
            return Enumerable.Empty<MapItem>();
        }

        static IEnumerable<CoordPoint> PointsOf(MapItem item)
        {
            switch (item)
            {
                case MapPolygon polygon: return polygon.Points;
                case MapPolyline polyline: return polyline.Points;
                case MapPath path: return path.Segments.SelectMany(segment => segment.Points);
                case MapLine line: return new[] { line.Point1, line.Point2 };
                case MapRectangle rectangle: return new[] { rectangle.Location, rectangle.Location.Offset(rectangle.Width, rectangle.Height) };
                case MapEllipse ellipse: return new[] { ellipse.Location, ellipse.Location.Offset(ellipse.Width, ellipse.Height) };
                case MapPointer pointer when pointer.Location != null: return new[] { pointer.Location };
                default: return Enumerable.Empty<CoordPoint>();
            }
        }
    }

    public static class PointExtensions
    {
        /// <summary>The screen point as a map (screen) point.</summary>
        public static MapPoint ToMapPoint(this Point point) => new MapPoint(point.X, point.Y);
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>Runs the action on every element of the array in order.</summary>
        public static void ForEach<T>(this T[] source, Action<T> action)
        {
            foreach (var item in source)
                action(item);
        }

        /// <summary>
        /// Runs the action on every number of the sequence in order (for numbers only: files that import this namespace
        /// beside Dratara.Infrastructure.Utils.Extensions take that one's ForEach on their other sequences).
        /// </summary>
        public static void ForEach(this System.Collections.Generic.IEnumerable<int> source, Action<int> action)
        {
            foreach (var item in source)
                action(item);
        }

        /// <summary>Runs the action on every element of the list in order.</summary>
        public static void ForEach<T>(this IList<T> source, Action<T> action)
        {
            foreach (var item in source)
                action(item);
        }
    }
}
