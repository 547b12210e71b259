namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// An operator's scope (Operator.Scope): the whole system or one organization.
    /// </summary>
    public enum Scope : byte
    {
        System = 0,
        Organization = 1
    }
}
