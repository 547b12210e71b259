namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Names under which presenters compare an operator's scope (Operator.Scope) with the system-wide scope, 0.
    /// </summary>
    public static class OperatorScopes
    {
        public const byte Global = 0;

        public const byte System = 0;

        public const byte SystemAdministrator = 0;
    }
}
