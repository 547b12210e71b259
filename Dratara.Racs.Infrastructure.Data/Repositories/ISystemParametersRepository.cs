using Dratara.Infrastructure.Data.Core;
using Dratara.Domain.Common.Entities;

namespace Dratara.Domain.Common.Repositories
{
    /// <summary>
    /// The stored system parameters.
    /// </summary>
    public interface ISystemParametersRepository : IRepository<SystemParameter>
    {
    }
}
