namespace Dratara.Racs.Domain.MainModule.Repositories
{
    /// <summary>
    /// The long-running tasks (synchronizations, firmware updates): the communication server runs
    /// them and keeps their logs, not the database.
    /// </summary>
    public interface ILongRunningTaskRepository
    {
    }
}
