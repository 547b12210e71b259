using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored http settings objects.
    /// </summary>
    public interface IHttpSettingsRepository : IRepository<HttpSettings>
    {
    }
}
