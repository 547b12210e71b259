/*
 * Holds the data of one object event, and CreateNew fills every property in a single call. The
 * short object type is widened into an int property, and Type is the byte the animated map element
 * uses to pick a border color.
 */
namespace Dratara.Presentation.Components
{
internal class Event
{
    public static Event CreateNew(
        short objectType,
        int objectId,
        byte type,
        int code,
        string name,
        string details)
    {
        return new Event
        {
            ObjectType = objectType,
            ObjectId = objectId,
            Type = type,
            Code = code,
            Name = name,
            Details = details
        };
    }

    public int ObjectType { get; set; }
    public int ObjectId { get; set; }
    public byte Type { get; set; }
    public int Code { get; set; }
    public string Name { get; set; }
    public string Details { get; set; }
}
}
