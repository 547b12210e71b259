namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OperatorActivitySubcategory
    {
        ImportAccessDoor,
        ImportAccessRightsGroup,
    }
}
