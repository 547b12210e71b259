/*
 * Mirrors one DevExpress MapPathSegment as a protobuf contract: its points as plain X/Y doubles,
 * plus fill, stroke, stroke width and the filled and closed flags. FromMapPathSegment and
 * ToMapPathSegment each copy all six of these values, so colors, width and flags survive a round
 * trip unchanged.
 */
using System.Linq;

using DevExpress.XtraMap;


using ProtoBuf;
using System.Collections.Generic;

namespace Dratara.Presentation.Components.Map;

[ProtoContract]
public class DrataraMapPathSegment : IDrataraMapItem
{
    /// <summary>
    /// Member numbers 1 to 6 are the wire tags. Renumbering or reusing one would stop data that was
    /// already serialized from reading back correctly.
    /// </summary>
    [ProtoMember(1)]
    public List<DrataraMapPoint> Points { get; set; }

    [ProtoMember(2)]
    public DrataraColor Fill { get; set; }

    [ProtoMember(3)]
    public DrataraColor Stroke { get; set; }

    [ProtoMember(4)]
    public int StrokeWidth { get; set; }

    [ProtoMember(5)]
    public bool IsFilled { get; set; }

    [ProtoMember(6)]
    public bool IsClosed { get; set; }

    public static DrataraMapPathSegment FromMapPathSegment(MapPathSegment segment)
    {
        DrataraMapPathSegment drataraMapPathSegment = new DrataraMapPathSegment();

        drataraMapPathSegment.Points = new();

        // Each map point is reduced to its X and Y through GetX and GetY. A segment with no points
        // gives an empty list, not null.
        drataraMapPathSegment.Points.AddRange(
            segment.Points
            .Select(coord => new DrataraMapPoint(coord.GetX(), coord.GetY()))
            .ToArray());

        drataraMapPathSegment.Fill = DrataraColor.FromColor(segment.Fill);
        drataraMapPathSegment.Stroke = DrataraColor.FromColor(segment.Stroke);
        drataraMapPathSegment.StrokeWidth = segment.StrokeWidth;
        drataraMapPathSegment.IsFilled = segment.IsFilled;
        drataraMapPathSegment.IsClosed = segment.IsClosed;

        return drataraMapPathSegment;
    }

    public static MapPathSegment ToMapPathSegment(DrataraMapPathSegment drataraMapPathSegment)
    {
        MapPathSegment segment = new MapPathSegment();

        segment.Fill = DrataraColor.ToColor(drataraMapPathSegment.Fill);
        segment.Stroke = DrataraColor.ToColor(drataraMapPathSegment.Stroke);
        segment.StrokeWidth = drataraMapPathSegment.StrokeWidth;
        segment.IsFilled = drataraMapPathSegment.IsFilled;
        segment.IsClosed = drataraMapPathSegment.IsClosed;

        segment.Points = new();
      
        // Stored points always come back as CartesianPoint, whatever point type the source segment
        // used. For example, (12.5, 40.1) becomes CartesianPoint(12.5, 40.1).
        segment.Points.AddRange(drataraMapPathSegment
            .Points
            .Select(p => new CartesianPoint(p.X, p.Y)).ToArray());
        

        return segment;
    }
}
