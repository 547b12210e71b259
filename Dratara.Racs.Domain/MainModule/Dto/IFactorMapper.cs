using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns an imported factor into the authentication factor the importer stores.
    /// </summary>
    public interface IFactorMapper
    {
        CredentialAuthenticationFactor Map(FactorData factorData);
    }
}
