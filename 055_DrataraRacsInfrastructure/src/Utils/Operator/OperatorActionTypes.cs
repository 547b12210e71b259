namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's command code of the access point import.
    /// </summary>
    public enum OperatorActionTypes : short
    {
        Import = 104
    }
}
