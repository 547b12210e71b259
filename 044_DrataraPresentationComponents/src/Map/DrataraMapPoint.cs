/*
 * Holds one path vertex as two doubles, tagged 1 and 2 for protobuf-net serialization.
 */
using ProtoBuf;

namespace Dratara.Presentation.Components.Map;

[ProtoContract]
public struct DrataraMapPoint
{
    public DrataraMapPoint(double x, double y)
    {
        X = x;
        Y = y;
    }

    [ProtoMember(1)] public double X { get; set; }

    [ProtoMember(2)] public double Y { get; set; }
}
