using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    /// <summary>
    /// Turns a factor type as imported into the object the importer stores.
    /// </summary>
    public interface IFactorTypeMapper
    {
        CredentialAuthenticationFactorType Map(FactorTypeData factorTypeData);
    }
}
