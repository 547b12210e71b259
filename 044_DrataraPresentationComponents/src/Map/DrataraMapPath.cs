/*
 * Converts DevExpress map paths, polylines and polygons into a protobuf-serializable list of
 * segments, and converts that list back. A MapPath is copied segment by segment through
 * DrataraMapPathSegment. A polyline or polygon becomes one segment holding its points, colors and
 * stroke width. ToMapPath turns every stored segment back into a MapPath segment, keeping their
 * order.
 */
using System.Linq;

using DevExpress.XtraMap;


namespace Dratara.Presentation.Components.Map;

using ProtoBuf;
using System.Collections.Generic;

[ProtoContract]
public class DrataraMapPath : IDrataraMapItem
{
    /// <summary>
    /// This is null on a new instance. Each factory here assigns a fresh list before adding to it,
    /// and ToMapPath needs it to be non-null.
    /// </summary>
    [ProtoMember(1)] public List<DrataraMapPathSegment> Segments { get; set; }



    public static DrataraMapPath FromMapPath(MapPath mapPath)
    {
        var withList = new DrataraMapPath { Segments = new() };

        withList.Segments.AddRange(mapPath.Segments.Select(DrataraMapPathSegment.FromMapPathSegment));

        return withList;
    }

    public static DrataraMapPath FromMapPolyline(MapPolyline mapPolyline)
    {
        var dratara = new DrataraMapPath();
        var segment = new DrataraMapPathSegment
        {
            Fill = DrataraColor.FromColor(mapPolyline.Fill),
            Stroke = DrataraColor.FromColor(mapPolyline.Stroke),
            StrokeWidth = mapPolyline.StrokeWidth,
            Points = new(),
        };

        segment.Points.AddRange(
            mapPolyline.Points.Select(coord => new DrataraMapPoint(coord.GetX(), coord.GetY())).ToArray());

        // IsFilled is set to false and IsClosed keeps its default of false, so the polyline is
        // stored as one open, unfilled segment.
        segment.IsFilled = false;

        dratara.Segments = new();
        dratara.Segments.Add(segment);

        return dratara;
    }

    public static DrataraMapPath FromMapPolygon(MapPolygon polygon)
    {
        var dratara = new DrataraMapPath();
        var segment = new DrataraMapPathSegment
        {
            Fill = DrataraColor.FromColor(polygon.Fill),
            Stroke = DrataraColor.FromColor(polygon.Stroke),
            StrokeWidth = polygon.StrokeWidth,
            Points = new()
        };

        segment.Points.AddRange(polygon
            .Points
            .Select(coord => new DrataraMapPoint(coord.GetX(), coord.GetY())).ToArray());

        // These are the same flags a polyline gets: IsFilled is false and IsClosed stays false.
        // The resulting segment therefore carries no state that marks it as coming from a polygon.
        segment.IsFilled = false;

        dratara.Segments = new();
        dratara.Segments.Add(segment);

        return dratara;
    }

    public static MapPath ToMapPath(DrataraMapPath drataraMapPath)
    {
        var path = new MapPath { Segments = new(null) };

        // Each segment converts on its own. For example, three stored segments give a MapPath with
        // three segments in the same order.
        path.Segments.AddRange(drataraMapPath.Segments.Select(DrataraMapPathSegment.ToMapPathSegment).ToArray());

        return path;
    }
}
