namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// The types of credential authentication factor types (CredentialAuthenticationFactorType.Type)
    /// under the name some presenters compare them with: 0 is a type not set.
    /// </summary>
    public static class CredentialAuthenticationFactorTypesEnum
    {
        public const short Undefined = 0;
    }
}
