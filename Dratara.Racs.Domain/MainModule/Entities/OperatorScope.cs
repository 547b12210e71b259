namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum OperatorScope
    {
        All,
        AllOrganizations,
        Global,
        National,
        NoScope,
        ShowAll,
        System,
        SystemAdministrator,
    }
}
