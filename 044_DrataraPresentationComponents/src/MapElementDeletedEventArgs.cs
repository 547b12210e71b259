/*
 * Carries the object type, object id and tag of a deleted map element to event handlers. All three
 * are set once in the constructor and exposed read-only.
 */
using System;

namespace Dratara.Presentation.Components
{
public class MapElementDeletedEventArgs : EventArgs
{
    private readonly short _objectType;
    private readonly int _objectId;
    private readonly string _tag;

    public MapElementDeletedEventArgs(short objectType, int objectId, string tag)
    {
        _objectType = objectType;
        _objectId = objectId;
        _tag = tag;
    }

    public short ObjectType => _objectType;
    public int ObjectId => _objectId;
    public string Tag => _tag;
}
}
