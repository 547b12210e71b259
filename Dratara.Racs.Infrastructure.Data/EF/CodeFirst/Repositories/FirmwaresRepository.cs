using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// The firmware of the controllers: the files and their versions are kept by the communication
    /// server that updates the controllers, not in the database.
    /// </summary>
    public class FirmwaresRepository : IFirmwaresRepository
    {
    }
}
