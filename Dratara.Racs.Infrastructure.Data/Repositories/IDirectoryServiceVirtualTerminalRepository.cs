using Dratara.Infrastructure.Data.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The stored directory service virtual terminal objects.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalRepository : IRepository<DirectoryServiceVirtualTerminal>
    {
    }
}
