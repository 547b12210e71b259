namespace Dratara.Domain.Common.Enumerations
{
    /// <summary>
    /// What an operator did, as the operator activity log's command code.
    /// </summary>
    public enum OperatorActionType : short
    {
        Import = 104
    }
}
