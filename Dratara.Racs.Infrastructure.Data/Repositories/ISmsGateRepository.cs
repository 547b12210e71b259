using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored sms gate objects.
    /// </summary>
    public interface ISmsGateRepository : IRepository<SmsGate>
    {
    }
}
