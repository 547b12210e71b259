namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OrganizationsScopes
    {
        All,
    }
}
