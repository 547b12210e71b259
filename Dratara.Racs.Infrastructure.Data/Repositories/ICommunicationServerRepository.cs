using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Domain.Communication.Repositories
{
    /// <summary>
    /// The stored communication server objects.
    /// </summary>
    public interface ICommunicationServerRepository : IRepository<CommunicationServer>
    {
    }
}
