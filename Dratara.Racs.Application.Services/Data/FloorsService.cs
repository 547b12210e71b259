/*
 * Serves the floors of lift virtual controllers through the shared data service base. The base
 * receives the repository, the permission manager and validator factory, and a data context
 * factory. The one added query filters floors by controller and sorts them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The floors of the lift virtual controllers.
    /// </summary>
    public class FloorsService : DataService<Floor>, IFloorProxyService
    {
        public FloorsService(IFloorsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<Floor> GetAllByVirtualControllerId(int virtualControllerId)
        {
            // Floors come back in ascending FloorNumber order, and ToList turns the sorted result
            // into a list.
            return Repository.Find(o => o.VirtualControllerID == virtualControllerId).OrderBy(f => f.FloorNumber).ToList();
        }
    }
}
