using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored transactions sent to the controllers.
    /// </summary>
    public interface ISynchronizationRepository : IRepository<SynchronizedTransaction>
    {
    }
}
