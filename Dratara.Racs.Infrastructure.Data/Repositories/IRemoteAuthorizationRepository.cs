using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored remote authorisation requests.
    /// </summary>
    public interface IRemoteAuthorizationRepository : IRepository<RemoteAuthorizationRequest>
    {
    }
}
