namespace Dratara.Racs.Infrastructure.Utils.Operator
{
    /// <summary>
    /// What the import did, as the operator activity log's command code.
    /// </summary>
    public enum OperationType : short
    {
        Import = 104
    }
}
