namespace Dratara.Racs.Infrastructure.Data.Import
{
    /// <summary>
    /// The asset import's command code in the operator activity log.
    /// </summary>
    public enum OperatorActivityLogType : short
    {
        Import = 104
    }
}
