using System.Threading.Tasks;

namespace Dratara.Racs.Application.Services.Data.Cache
{
    /// <summary>
    /// The names of the system objects (doors, persons, controllers...) by their kind and ID,
    /// kept in memory for the lists that show many of them (event log, activity log).
    /// </summary>
    public interface ISystemObjectNameCache
    {
        /// <summary>
        /// Reads the names again from the database.
        /// </summary>
        Task Reload();
    }
}
