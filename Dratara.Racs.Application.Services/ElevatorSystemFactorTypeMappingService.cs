/*
 * Service for elevator system factor type mappings that adds a count and a lookup by virtual
 * controller ID on top of the generic data service.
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
    /// The elevator system factor type mapping objects.
    /// </summary>
    public class ElevatorSystemFactorTypeMappingService : DataService<ElevatorSystemFactorTypeMapping>, IElevatorSystemFactorTypeMappingProxyService
    {
        public ElevatorSystemFactorTypeMappingService(IElevatorSystemFactorTypeMappingsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }

        /// <summary>
        /// When the ID is 0 this returns the base class's overall Count. For example, Count(0)
        /// counts every mapping, while Count(7) counts only those whose VirtualControllerID is 7.
        /// </summary>
        public int Count(int virtualControllerId)
        {
            return virtualControllerId == 0 ? Count() : Repository.Count(e => e.VirtualControllerID == virtualControllerId);
        }

        public IList<ElevatorSystemFactorTypeMapping> GetAllByVirtualControllerId(int virtualControllerId)
        {
            // Here 0 gets no special meaning, so it returns only the mappings whose
            // VirtualControllerID is exactly 0.
            return Repository.Find(e => e.VirtualControllerID == virtualControllerId);
        }
    }
}
