namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's command code of the access zone import.
    /// </summary>
    public enum LogCategory : short
    {
        Operator = 104
    }
}
