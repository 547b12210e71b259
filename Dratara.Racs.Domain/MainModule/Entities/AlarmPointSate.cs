namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The State a listed device object takes when another user deleted it (4, as the lists show it).
    /// </summary>
    public enum AlarmPointSate : byte
    {
        AlarmPointDeletedByAnotherUser = 4
    }
}
