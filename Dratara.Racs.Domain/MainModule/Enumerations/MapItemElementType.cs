namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The kind of a map element as the map monitor looks it up: a marker or an area (the values
    /// of MapElementType.Pointer and MapElementType.Area).
    /// </summary>
    public enum MapItemElementType : short
    {
        Marker = 0,
        Area = 1
    }
}
