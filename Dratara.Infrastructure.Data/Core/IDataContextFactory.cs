using Microsoft.EntityFrameworkCore;

namespace Dratara.Infrastructure.Data.Core
{
    /// <summary>
    /// Creates the data contexts through which the program reads and writes its database. Each
    /// context is a unit of work: the caller disposes it.
    /// </summary>
    public interface IDataContextFactory
    {
        DbContext CreateDataContext();
    }
}
