/*
 * Gives the base DataService operations over VirtualController entities through the KONE virtual
 * controller repository, under the data permission manager and validators passed in. It adds no
 * members of its own.
 */
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The KONE virtual controllers (lift system integrations).
    /// </summary>
    public class KoneVirtualControllersService : DataService<VirtualController>, IKoneVirtualControllersService
    {
        /// <summary>
        /// Unlike the KONE object services, this constructor passes no data context factory to the
        /// base.
        /// </summary>
        public KoneVirtualControllersService(IKoneVirtualControllerRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory)
        {
        }
    }
}
