using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The long-running tasks (synchronizations, firmware updates) the communication server runs.
    /// </summary>
    public class LongRunningTaskService : ILongRunningTaskProxyService
    {
        private readonly ILongRunningTaskRepository _repository;

        public LongRunningTaskService(ILongRunningTaskRepository repository)
        {
            _repository = repository;
        }
    }
}
