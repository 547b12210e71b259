namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Names under which presenters compare an operator's scope (Operator.Scope) with the system-wide scope, 0.
    /// </summary>
    public static class ScopeType
    {
        public const byte Global = 0;

        public const byte NotApplicable = 0;
    }
}
