namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// Enumerations of the access-control system under the names some presenters use.
    /// </summary>
    public static class RacsEnums
    {
        /// <summary>
        /// The operator scopes (Operator.Scope): 0 the whole system.
        /// </summary>
        public enum OperatorScopes : byte
        {
            Global = 0,
        }
    }
}
