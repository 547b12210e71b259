namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// The credential import's command code in the operator activity log.
    /// </summary>
    public static class OperatorActivityLogScreenType
    {
        public const short ImportObjects = 104;
    }
}
