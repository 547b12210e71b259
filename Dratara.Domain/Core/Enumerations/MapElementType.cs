namespace Dratara.Domain.Core.Enumerations
{
    /// <summary>
    /// The kind of an element placed on an object map, as stored in its ElementType: a pointer
    /// (a marker with the object's icon) or an area (a polygon of the object's zone).
    /// </summary>
    public enum MapElementType : short
    {
        Pointer = 0,
        Area = 1,
        /// <summary>The pointer as the map control's elements name it.</summary>
        MapPointer = Pointer
    }
}
