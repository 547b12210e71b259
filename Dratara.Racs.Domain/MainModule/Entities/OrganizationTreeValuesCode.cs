namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The operator scope under the name some presenters compare an operator's scope with: the whole
    /// system (Operator.Scope 0).
    /// </summary>
    public enum OrganizationTreeValuesCode : byte
    {
        Dratara = 0,
    }
}
