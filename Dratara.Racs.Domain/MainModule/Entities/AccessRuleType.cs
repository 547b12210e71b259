namespace Dratara.Racs.Domain.MainModule.Entities
{
    public enum AccessRuleType
    {
        negative,
        Negative,
        positive,
        Positive,
    }
}
