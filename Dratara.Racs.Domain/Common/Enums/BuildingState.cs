namespace Dratara.Racs.Domain.Common.Enums
{
    /// <summary>
    /// The state under which the access zone's entry point list marks a row whose object another user deleted
    /// (shown as 4, as the other lists mark it).
    /// </summary>
    public enum BuildingState : byte
    {
        NotFound = 4
    }
}
