using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The commands of the system, by code, that roles grant on the kinds of system objects.
    /// </summary>
    public class CommandsService : DataService<SystemCommand>, ICommandsService
    {
        public CommandsService(ICommandRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
