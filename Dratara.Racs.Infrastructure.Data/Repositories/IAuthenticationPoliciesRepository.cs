using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored authentication policy objects.
    /// </summary>
    public interface IAuthenticationPoliciesRepository : IRepository<AuthenticationPolicy>
    {
    }
}
