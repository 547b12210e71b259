namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The kind of an access rule, also the version of the rule's image (positive 0, negative 1).
    /// </summary>
    public enum AccessRuleType
    {
        negative = 1,
        Negative = negative,
        positive = 0,
        Positive = positive,
    }
}
