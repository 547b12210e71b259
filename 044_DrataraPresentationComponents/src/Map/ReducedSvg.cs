/*
 * Converts vector map shapes to a compact protobuf form and back. FromMapItems takes the visible
 * lines, ellipses, rectangles, paths, polylines and polygons from a sequence of map items. It
 * turns each one into a Dratara shape that keeps only plain coordinates, sizes, colours and stroke
 * width. DrataraReducedSvgSerializer writes that object to bytes and reads it back, and
 * CreateMapItemStorage rebuilds fresh map items from it in a new storage. Each shape class has a
 * From method and a To method that mirror each other field for field.
 */
#region Using

using DevExpress.XtraMap;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using System.Linq;

#endregion

namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Turns a DrataraReducedSvg into bytes and back with protobuf-net. A null input returns null
    /// in both directions instead of throwing.
    /// </summary>
    public static class DrataraReducedSvgSerializer
    {
        static public byte[] Serialize(DrataraReducedSvg reducedSvg)
        {
            if (reducedSvg == null) return null;

            using (var stream = new MemoryStream())
            {
                ProtoBuf.Serializer.Serialize(stream, reducedSvg);

                // MemoryStream.ToArray copies the whole buffer no matter where the stream position
                // is, so the full message is returned even though writing left the position at the
                // end.
                return stream.ToArray();
            }
        }

        static public DrataraReducedSvg Deserialize(byte[] serializedReducedSvg)
        {
            if (serializedReducedSvg == null) return null;

            using (var stream = new MemoryStream(serializedReducedSvg))
            {
                // The whole array is read as one message. Fields absent from the bytes are never
                // set, so a shape group that was null when written comes back as null.
                return ProtoBuf.Serializer.Deserialize<DrataraReducedSvg>(stream);
            }
        }

    }

    /// <summary>
    /// Protobuf contract for the six shape groups. The ProtoMember numbers, not the property names
    /// or their order, identify the fields in the bytes. Renumbering breaks reading data that is
    /// already stored; renaming a property does not.
    /// </summary>
    [ProtoContract]
    public class DrataraReducedSvg
    {
        [ProtoMember(1)]
        public DrataraMapLine[] Lines { get; set; }
        [ProtoMember(2)]
        public DrataraMapEllipse[] Ellipses { get; set; }
        [ProtoMember(3)]
        public DrataraMapRectangle[] Rectangles { get; set; }
        [ProtoMember(4)]
        public DrataraMapPolygon[] Polygons { get; set; }
        [ProtoMember(5)]
        public DrataraMapPolyline[] Polylines { get; set; }
        [ProtoMember(6)]
        public DrataraMapPath[] Paths { get; set; }

        /// <summary>
        /// Builds a new MapItemStorage from the stored arrays. Each array is projected lazily
        /// through its To converter, null arrays are skipped, and the groups are appended in a
        /// fixed order: lines, ellipses, rectangles, polygons, polylines, paths. For example, two
        /// lines, null ellipses and one polygon give a storage of three items, with the two lines
        /// first and then the polygon.
        /// </summary>
        public MapItemStorage CreateMapItemStorage()
        {
            var lines = this.Lines?.Select(DrataraMapLine.ToMapLine);
            var ellipses = this.Ellipses?.Select(DrataraMapEllipse.ToMapEllipse);
            var rectangles = this.Rectangles?.Select(DrataraMapRectangle.ToMapRectangle);
            var polygons = this.Polygons?.Select(DrataraMapPolygon.ToPolygon);
            var polylines = this.Polylines?.Select(DrataraMapPolyline.ToPolyline);
            // DrataraMapPath is not among the types defined alongside it here, so its conversion
            // rules must be checked where it is declared.
            var paths = this.Paths?.Select(DrataraMapPath.ToMapPath);

            var mapItemStorage = new MapItemStorage();

            // The null check covers groups missing after deserialization or after Clear. Any skips
            // AddRange for empty groups.
            if (lines != null && lines.Any()) mapItemStorage.Items.AddRange(lines.ToArray());
            if (ellipses != null && ellipses.Any()) mapItemStorage.Items.AddRange(ellipses.ToArray());
            if (rectangles != null && rectangles.Any()) mapItemStorage.Items.AddRange(rectangles.ToArray());
            if (polygons != null && polygons.Any()) mapItemStorage.Items.AddRange(polygons.ToArray());
            if (polylines != null && polylines.Any()) mapItemStorage.Items.AddRange(polylines.ToArray());
            if (paths != null && paths.Any()) mapItemStorage.Items.AddRange(paths.ToArray());

            return mapItemStorage;
        }

        /// <summary>
        /// Keeps only items whose Visible is true, so hidden items are lost and cannot be rebuilt
        /// from the result. Every group becomes an array, empty when no item of that type is
        /// present, never null. Items that are none of the six types are ignored. The items
        /// sequence is enumerated once per group.
        /// </summary>
        static public DrataraReducedSvg FromMapItems(IEnumerable<MapItem> items)
        {
            return new DrataraReducedSvg()
            {
                Lines = items.OfType<MapLine>().Where(item => item.Visible).ToArray().Select(DrataraMapLine.FromMapLine).ToArray(),
                Ellipses = items.OfType<MapEllipse>().Where(item => item.Visible).ToArray().Select(DrataraMapEllipse.FromMapEllipse).ToArray(),
                Rectangles = items.OfType<MapRectangle>().Where(item => item.Visible).ToArray().Select(DrataraMapRectangle.FromMapRectangle).ToArray(),
                Paths = items.OfType<MapPath>().Where(item => item.Visible).ToArray().Select(DrataraMapPath.FromMapPath).ToArray(),
                Polylines = items.OfType<MapPolyline>().Where(item => item.Visible).ToArray().Select(DrataraMapPolyline.FromMapPolyline).ToArray(),
                Polygons = items.OfType<MapPolygon>().Where(item => item.Visible).ToArray().Select(DrataraMapPolygon.FromMapPolygon).ToArray()
            };
        }

        /// <summary>
        /// Sets every group to null. Serializing afterwards writes none of the six fields, and
        /// CreateMapItemStorage then returns an empty storage.
        /// </summary>
        public void Clear()
        {
            Lines = null;
            Ellipses = null;
            Rectangles = null;
            Polygons = null;
            Polylines = null;
            Paths = null;
        }
    }

    /// <summary>
    /// A straight segment between two points. Only the fill colour is kept; there is no stroke
    /// colour or stroke width.
    /// </summary>
    [ProtoContract]
    public class DrataraMapLine : IDrataraMapItem
    {
        [ProtoMember(1)]
        public DrataraMapPoint Point1 { get; set; }
        [ProtoMember(2)]
        public DrataraMapPoint Point2 { get; set; }
        [ProtoMember(3)]
        public DrataraColor Fill { get; set; }

        /// <summary>
        /// Each end point is read through GetX and GetY into a plain X/Y pair, so whatever kind of
        /// point the line used, only those two numbers survive.
        /// </summary>
        static public DrataraMapLine FromMapLine(MapLine line)
        {
            var drataraMapLine = new DrataraMapLine();
            drataraMapLine.Fill = DrataraColor.FromColor(line.Fill);
            drataraMapLine.Point1 = new DrataraMapPoint(line.Point1.GetX(), line.Point1.GetY());
            drataraMapLine.Point2 = new DrataraMapPoint(line.Point2.GetX(), line.Point2.GetY());
            return drataraMapLine;
        }
        /// <summary>
        /// The end points are rebuilt as CartesianPoint values, so a line read back always has
        /// Cartesian coordinates.
        /// </summary>
        static public MapLine ToMapLine(DrataraMapLine drataraMapLine)
        {
            var line = new MapLine();
            line.Fill = DrataraColor.ToColor(drataraMapLine.Fill);
            line.Point1 = new DevExpress.XtraMap.CartesianPoint(drataraMapLine.Point1.X, drataraMapLine.Point1.Y);
            line.Point2 = new DevExpress.XtraMap.CartesianPoint(drataraMapLine.Point2.X, drataraMapLine.Point2.Y);
            return line;
        }
    }

    /// <summary>
    /// An ellipse placed by its Location point and sized by Width and Height, with fill colour,
    /// stroke colour and an integer stroke width.
    /// </summary>
    [ProtoContract]
    public class DrataraMapEllipse : IDrataraMapItem
    {
        [ProtoMember(1)]
        public DrataraMapPoint Location { get; set; }
        [ProtoMember(2)]
        public double Height { get; set; }
        [ProtoMember(3)]
        public double Width { get; set; }
        [ProtoMember(4)]
        public DrataraColor Fill { get; set; }
        [ProtoMember(5)]
        public DrataraColor Stroke { get; set; }
        [ProtoMember(6)]
        public int StrokeWidth { get; set; }

        static public DrataraMapEllipse FromMapEllipse(MapEllipse ellipse)
        {
            var drataraMapEllipse = new DrataraMapEllipse();
            drataraMapEllipse.Location = new DrataraMapPoint(ellipse.Location.GetX(), ellipse.Location.GetY());
            drataraMapEllipse.Fill = DrataraColor.FromColor(ellipse.Fill);
            drataraMapEllipse.Width = ellipse.Width;
            drataraMapEllipse.Height = ellipse.Height;
            drataraMapEllipse.Stroke = DrataraColor.FromColor(ellipse.Stroke);
            drataraMapEllipse.StrokeWidth = ellipse.StrokeWidth;
            return drataraMapEllipse;
        }
        /// <summary>
        /// Reverses FromMapEllipse field for field. Location becomes a CartesianPoint built from
        /// the stored X and Y.
        /// </summary>
        static public MapEllipse ToMapEllipse(DrataraMapEllipse drataraMapEllipse)
        {
            var ellipse = new MapEllipse();
            ellipse.Location = new DevExpress.XtraMap.CartesianPoint(drataraMapEllipse.Location.X, drataraMapEllipse.Location.Y);
            ellipse.Fill = DrataraColor.ToColor(drataraMapEllipse.Fill);
            ellipse.Width = drataraMapEllipse.Width;
            ellipse.Height = drataraMapEllipse.Height;
            ellipse.Stroke = DrataraColor.ToColor(drataraMapEllipse.Stroke);
            ellipse.StrokeWidth = drataraMapEllipse.StrokeWidth;
            return ellipse;
        }
    }

    /// <summary>
    /// Uses the same fields and tag numbers as DrataraMapEllipse but converts to and from
    /// MapRectangle.
    /// </summary>
    [ProtoContract]
    public class DrataraMapRectangle : IDrataraMapItem
    {
        [ProtoMember(1)]
        public DrataraMapPoint Location { get; set; }
        [ProtoMember(2)]
        public double Height { get; set; }
        [ProtoMember(3)]
        public double Width { get; set; }
        [ProtoMember(4)]
        public DrataraColor Fill { get; set; }
        [ProtoMember(5)]
        public DrataraColor Stroke { get; set; }
        [ProtoMember(6)]
        public int StrokeWidth { get; set; }

        static public DrataraMapRectangle FromMapRectangle(MapRectangle rectangle)
        {
            var drataraMapRectangle = new DrataraMapRectangle();
            drataraMapRectangle.Location = new DrataraMapPoint(rectangle.Location.GetX(), rectangle.Location.GetY());
            drataraMapRectangle.Fill = DrataraColor.FromColor(rectangle.Fill);
            drataraMapRectangle.Width = rectangle.Width;
            drataraMapRectangle.Height = rectangle.Height;
            drataraMapRectangle.Stroke = DrataraColor.FromColor(rectangle.Stroke);
            drataraMapRectangle.StrokeWidth = rectangle.StrokeWidth;
            return drataraMapRectangle;
        }
        static public MapRectangle ToMapRectangle(DrataraMapRectangle drataraMapRectangle)
        {
            var rectangle = new MapRectangle();
            rectangle.Location = new DevExpress.XtraMap.CartesianPoint(drataraMapRectangle.Location.X, drataraMapRectangle.Location.Y);
            rectangle.Fill = DrataraColor.ToColor(drataraMapRectangle.Fill);
            rectangle.Width = drataraMapRectangle.Width;
            rectangle.Height = drataraMapRectangle.Height;
            rectangle.Stroke = DrataraColor.ToColor(drataraMapRectangle.Stroke);
            rectangle.StrokeWidth = drataraMapRectangle.StrokeWidth;
            return rectangle;
        }
    }

    /// <summary>
    /// Tag 3 is unused: the fields are 1, 2, 4 and 5. Those exact numbers must stay as they are for
    /// bytes already stored to read back correctly.
    /// </summary>
    [ProtoContract]
    public class DrataraMapPolygon : IDrataraMapItem
    {
        [ProtoMember(1)]
        public List<DrataraMapPoint> Points { get; set; }
        [ProtoMember(2)]
        public DrataraColor Fill { get; set; }
        [ProtoMember(4)]
        public DrataraColor Stroke { get; set; }
        [ProtoMember(5)]
        public int StrokeWidth { get; set; }

        static public DrataraMapPolygon FromMapPolygon(MapPolygon polygon)
        {
            var drataraMapPolygon = new DrataraMapPolygon();
            drataraMapPolygon.Fill = DrataraColor.FromColor(polygon.Fill);
            drataraMapPolygon.Stroke = DrataraColor.FromColor(polygon.Stroke);
            drataraMapPolygon.StrokeWidth = polygon.StrokeWidth;
            drataraMapPolygon.Points = new List<DrataraMapPoint>();
            // Copies every vertex in order; for example, a triangle of three coordinates becomes a
            // list of three X/Y pairs. A new list is created, so the result does not share the
            // source collection.
            drataraMapPolygon.Points.AddRange(polygon.Points.Select(coord => new DrataraMapPoint(coord.GetX(), coord.GetY())).ToArray());
            return drataraMapPolygon;
        }
        static public MapPolygon ToPolygon(DrataraMapPolygon drataraMapPolygon)
        {
            var polygon = new MapPolygon();
            polygon.Fill = DrataraColor.ToColor(drataraMapPolygon.Fill);
            polygon.Stroke = DrataraColor.ToColor(drataraMapPolygon.Stroke);
            polygon.StrokeWidth = drataraMapPolygon.StrokeWidth;
            // A new CoordPointCollection replaces the polygon's own collection. The vertices are
            // then added in their stored order as CartesianPoint values.
            polygon.Points = new CoordPointCollection();
            polygon.Points.AddRange(drataraMapPolygon.Points.Select(p => new CartesianPoint(p.X, p.Y)).ToArray());
            return polygon;
        }
    }

    /// <summary>
    /// An open chain of points with the same fields as DrataraMapPolygon. Its tags run 1 to 4 with
    /// no gap, so Stroke is tag 3 here but tag 4 in the polygon, and the two contracts cannot read
    /// each other's bytes correctly.
    /// </summary>
    [ProtoContract]
    public class DrataraMapPolyline : IDrataraMapItem
    {
        [ProtoMember(1)]
        public List<DrataraMapPoint> Points { get; set; }
        [ProtoMember(2)]
        public DrataraColor Fill { get; set; }
        [ProtoMember(3)]
        public DrataraColor Stroke { get; set; }
        [ProtoMember(4)]
        public int StrokeWidth { get; set; }

        static public DrataraMapPolyline FromMapPolyline(MapPolyline polyline)
        {
            var drataraMapPolyline = new DrataraMapPolyline();
            drataraMapPolyline.Fill = DrataraColor.FromColor(polyline.Fill);
            drataraMapPolyline.Stroke = DrataraColor.FromColor(polyline.Stroke);
            drataraMapPolyline.StrokeWidth = polyline.StrokeWidth;
            drataraMapPolyline.Points = new List<DrataraMapPoint>();
            // Vertex order is kept, and ToPolyline adds the points back in that same order.
            drataraMapPolyline.Points.AddRange(polyline.Points.Select(coord => new DrataraMapPoint(coord.GetX(), coord.GetY())).ToArray());
            return drataraMapPolyline;
        }
        static public MapPolyline ToPolyline(DrataraMapPolyline drataraMapPolyline)
        {
            var polyline = new MapPolyline();
            polyline.Fill = DrataraColor.ToColor(drataraMapPolyline.Fill);
            polyline.Stroke = DrataraColor.ToColor(drataraMapPolyline.Stroke);
            polyline.StrokeWidth = drataraMapPolyline.StrokeWidth;
            // A fresh collection is filled with CartesianPoint values, so every vertex read back
            // is Cartesian whatever kind of point the source used.
            polyline.Points = new CoordPointCollection();
            polyline.Points.AddRange(drataraMapPolyline.Points.Select(p => new CartesianPoint(p.X, p.Y)).ToArray());
            return polyline;
        }
    }
}
