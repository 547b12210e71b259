using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Repositories
{
    /// <summary>
    /// The long-running tasks (synchronizations, firmware updates): the communication server runs
    /// them and keeps their logs, not the database.
    /// </summary>
    public class LongRunningTaskRepository : ILongRunningTaskRepository
    {
    }
}
