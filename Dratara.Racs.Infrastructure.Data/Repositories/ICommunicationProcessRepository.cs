using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Domain.Communication.Repositories
{
    /// <summary>
    /// The stored communication process objects.
    /// </summary>
    public interface ICommunicationProcessRepository : IRepository<CommunicationProcess>
    {
    }
}
