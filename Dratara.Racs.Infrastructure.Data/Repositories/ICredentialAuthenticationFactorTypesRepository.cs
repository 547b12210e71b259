using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored credential authentication factor type objects.
    /// </summary>
    public interface ICredentialAuthenticationFactorTypesRepository : IRepository<CredentialAuthenticationFactorType>
    {
    }
}
