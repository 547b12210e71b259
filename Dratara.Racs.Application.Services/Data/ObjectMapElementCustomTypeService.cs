/*
 * Exposes object map element custom types through the generic data service. It adds nothing beyond
 * construction, so every read, write and permission check runs in the DataService base.
 */
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.GraphicsMap.Persistance.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The object map element custom type objects.
    /// </summary>
    public class ObjectMapElementCustomTypeService : DataService<ObjectMapElementCustomType>, IObjectMapElementCustomTypeProxyService
    {
        /// <summary>
        /// Only the repository and the two permission collaborators reach the base; no data context
        /// factory is passed.
        /// </summary>
        public ObjectMapElementCustomTypeService(IObjectMapElementCustomTypeRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
