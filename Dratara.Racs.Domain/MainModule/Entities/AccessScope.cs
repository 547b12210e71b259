namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Names under which presenters compare an operator's scope (Operator.Scope) with the system-wide scope, 0.
    /// </summary>
    public static class AccessScope
    {
        public const byte Everywhere = 0;

        public const byte Total = 0;
    }
}
