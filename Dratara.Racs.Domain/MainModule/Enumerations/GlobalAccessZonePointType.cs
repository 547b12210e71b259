namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The role of a point in a global access zone; the tree names each role in more than one way.
    /// </summary>
    public enum GlobalAccessZonePointType
    {
        Entry,
        Exit,
        EntryAccessPoint = Entry,
        AccessPointExit = Exit,
        GlobalExit = Exit,
    }
}
