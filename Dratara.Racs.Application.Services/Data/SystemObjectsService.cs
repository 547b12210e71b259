/*
 * Serves SystemObject records entirely through the generic DataService base, built from the system
 * object repository plus the data permission manager and validator factory; the class adds no
 * members and passes no context factory.
 */
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The system object objects.
    /// </summary>
    public class SystemObjectsService : DataService<SystemObject>, ISystemObjectsService
    {
        public SystemObjectsService(ISystemObjectRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
