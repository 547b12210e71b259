using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// The figures about the system; the system information service counts the stored objects
    /// itself, so nothing is asked of this repository yet.
    /// </summary>
    public class SystemInformationRepository : ISystemInformationRepository
    {
    }
}
