namespace Dratara.Domain.Common.Enumerations
{
    /// <summary>
    /// The operator activity log's object codes of the logged actions (the imported object type's
    /// code).
    /// </summary>
    public enum OperatorActivityLogLocalization : short
    {
        AccessUserGroupsImport = 1026
    }
}
