namespace Dratara.Domain.Common
{
    /// <summary>
    /// The row state under which list views mark a row whose object another user deleted (shown as 4).
    /// </summary>
    public enum RecordState : byte
    {
        DeleteCompleted = 4
    }
}
