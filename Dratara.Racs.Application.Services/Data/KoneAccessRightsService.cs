/*
 * Reads the access rights stored for KONE virtual controllers and counts them per controller and
 * right type. The controller filter runs in the repository query. The type filter then runs in
 * memory over the rows that query loaded.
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
    /// The access rights of the KONE virtual controllers, as read from the lift system.
    /// </summary>
    public class KoneAccessRightsService : DataService<KoneAccessRights>, IKoneAccessRightsProxyService
    {
        public KoneAccessRightsService(IKoneAccessRightsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<KoneAccessRights> GetByControllerId(int koneControllerId)
        {
            return Repository.Find(o => o.VirtualControllerID == koneControllerId);
        }

        /// <summary>
        /// The controller's rights of the type.
        /// </summary>
        public int CountByRightType(int koneControllerId, byte koneRightType)
        {
            // Loads all the controller's rights, skips those with a null KoneType, and converts
            // the rest with Convert.ToByte before comparing. For example, a KoneType of 3 matches
            // koneRightType 3. Convert.ToByte throws OverflowException for a value outside 0–255.
            return GetByControllerId(koneControllerId).Count(r => r.KoneType != null && Convert.ToByte(r.KoneType) == koneRightType);
        }
    }
}
