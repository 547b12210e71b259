namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// Names under which presenters compare an operator's scope (Operator.Scope) with the system-wide scope, 0.
    /// </summary>
    public static class OperatorScope
    {
        public const byte All = 0;

        public const byte AllOrganizations = 0;

        public const byte Global = 0;

        public const byte National = 0;

        public const byte NoScope = 0;

        public const byte ShowAll = 0;

        public const byte System = 0;

        public const byte SystemAdministrator = 0;
    }
}
