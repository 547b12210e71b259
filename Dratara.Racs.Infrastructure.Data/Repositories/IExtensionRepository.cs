using Dratara.Domain.Extensibility.Entities;
using Dratara.Infrastructure.Data.Core;

namespace Dratara.Domain.Extensibility
{
    /// <summary>
    /// The stored extensions of the program.
    /// </summary>
    public interface IExtensionRepository : IRepository<Extension>
    {
    }
}
