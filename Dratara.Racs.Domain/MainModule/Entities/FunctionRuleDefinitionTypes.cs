namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// What a function rule definition's rule names (<see cref="FunctionRuleDefinition.RuleType"/>): an object, a
    /// point or a parameter, the three types the access rule dialogs colour.
    /// </summary>
    public enum FunctionRuleDefinitionTypes : byte
    {
        ObjectIdentifier = 1,
        Point = 2,
        Parameter = 3,
    }
}
