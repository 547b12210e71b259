using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored organization objects.
    /// </summary>
    public interface IRacsOrganizationsRepository : IRepository<Organization>
    {
    }
}
