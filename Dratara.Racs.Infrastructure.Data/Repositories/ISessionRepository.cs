using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Security.Entities;

namespace Dratara.Domain.Security.Repositories
{
    /// <summary>
    /// The stored operator sessions.
    /// </summary>
    public interface ISessionRepository : IRepository<Session>
    {
    }
}
