namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OperatorScopes
    {
        Global,
        System,
        SystemAdministrator,
    }
}
