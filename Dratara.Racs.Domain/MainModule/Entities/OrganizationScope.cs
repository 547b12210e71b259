namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The operator scope that covers the whole system (Operator.Scope 0; 1 is an organization's),
    /// under the name some presenters compare an operator's scope with.
    /// </summary>
    public static class OrganizationScope
    {
        public const byte System = 0;
    }
}
