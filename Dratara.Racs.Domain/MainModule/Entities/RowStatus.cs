namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Names under which list views mark a row whose object another user deleted (its State,
    /// shown as 4).
    /// </summary>
    public static class RowStatus
    {
        public const byte Removed = 4;
    }
}
