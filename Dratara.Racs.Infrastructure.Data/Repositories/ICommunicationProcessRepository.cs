using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Domain.Communication.Repositories
{
    /// <summary>
    /// The stored processes of the communication servers.
    /// </summary>
    public interface ICommunicationProcessRepository : IRepository<CommunicationServerProcess>
    {
    }
}
