namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The operation pending on a record of a lift system's database (a KONE person's synchronization data).
    /// </summary>
    public enum RecordOperation
    {
        None,
    }
}
