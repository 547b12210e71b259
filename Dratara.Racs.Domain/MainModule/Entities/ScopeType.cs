namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum ScopeType
    {
        Global,
        NotApplicable,
    }
}
