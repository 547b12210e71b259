using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored security scenario definition objects.
    /// </summary>
    public interface ISecurityScenarioDefinitionsRepository : IRepository<SecurityScenarioDefinition>
    {
    }
}
