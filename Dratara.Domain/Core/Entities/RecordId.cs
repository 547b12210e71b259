namespace Dratara.Domain.Core.Entities
{
    /// <summary>
    /// The id a list gives for its selected row when no object is focused (no stored object has it).
    /// </summary>
    public enum RecordId
    {
        NoId = -1
    }
}
