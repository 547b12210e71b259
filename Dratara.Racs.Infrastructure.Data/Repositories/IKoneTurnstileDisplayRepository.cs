using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored kone turnstile display objects.
    /// </summary>
    public interface IKoneTurnstileDisplayRepository : IRepository<KoneTurnstileDisplay>
    {
    }
}
