/*
 * Serves SynchronizedTransaction records entirely through the generic DataService base, built from
 * the synchronization repository plus the data permission manager and validator factory; the class
 * adds no members and passes no context factory.
 */
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The transactions sent to the controllers to synchronize their configuration.
    /// </summary>
    public class SynchronizationService : DataService<SynchronizedTransaction>, ISynchronizationService
    {
        public SynchronizationService(ISynchronizationRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
