namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The operator activity log's object codes of some imports (the imported object type's code).
    /// </summary>
    public enum OperatorActivitySubcategory : short
    {
        ImportAccessDoor = 1042,
        ImportAccessRightsGroup = 1086,
    }
}
