/*
 * Holds a color as four protobuf-serialized ARGB bytes and converts it to and from
 * System.Drawing.Color.
 */
using System.Drawing;

using ProtoBuf;

namespace Dratara.Presentation.Components.Map;

[ProtoContract]
public struct DrataraColor
{
    [ProtoMember(1)] public byte A { get; set; }

    [ProtoMember(2)] public byte R { get; set; }

    [ProtoMember(3)] public byte G { get; set; }

    [ProtoMember(4)] public byte B { get; set; }


    public static DrataraColor FromColor(Color color)
    {
        return new DrataraColor { A = color.A, R = color.R, G = color.G, B = color.B };
    }

    /// <summary>
    /// This rebuilds the color from its raw channels, so a named color such as Color.Red comes back
    /// with the same ARGB values but without its name.
    /// </summary>
    public static Color ToColor(DrataraColor color)
    {
        return Color.FromArgb(color.A, color.R, color.G, color.B);
    }
}
