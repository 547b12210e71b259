using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored port template objects.
    /// </summary>
    public interface IPortTemplateRepository : IRepository<PortTemplate>
    {
    }
}
