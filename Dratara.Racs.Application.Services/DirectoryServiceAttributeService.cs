/*
 * Service for directory service attributes that adds no members and exposes the generic data
 * service's operations through IDirectoryServiceAttributeProxyService.
 */
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services
{
    /// <summary>
    /// The directory service attribute objects.
    /// </summary>
    public class DirectoryServiceAttributeService : DataService<DirectoryServiceAttribute>, IDirectoryServiceAttributeProxyService
    {
        /// <summary>
        /// Uses the three-argument base constructor, with no data context factory.
        /// </summary>
        public DirectoryServiceAttributeService(IDirectoryServiceAttributesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
