namespace Dratara.Presentation.Components.Map
{
    /// <summary>
    /// Marks the shapes of a reduced drawing (lines, ellipses, rectangles, polygons, polylines,
    /// paths and path segments) that are stored with protobuf-net.
    /// </summary>
    public interface IDrataraMapItem
    {
    }
}
