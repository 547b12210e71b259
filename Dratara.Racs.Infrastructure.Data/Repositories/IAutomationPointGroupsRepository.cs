using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored automation point group objects.
    /// </summary>
    public interface IAutomationPointGroupsRepository : IRepository<AutomationPointGroup>
    {
    }
}
