namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The operator activity log's command code of an import.
    /// </summary>
    public static class OperatorActivityLogEventCategories
    {
        public const short Import = 104;
    }
}
