/*
 * Reads the person categories stored for KONE virtual controllers. They can be listed for one
 * controller or counted per controller. Both operations filter on VirtualControllerID inside the
 * repository query. The rows come back without controller names.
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
    /// The personcategory objects of the KONE virtual controllers, as read from the lift system.
    /// </summary>
    public class KonePersonCategoryService : DataService<KonePersonCategory>, IKonePersonCategoryProxyService
    {
        public KonePersonCategoryService(IKonePersonCategoryRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<KonePersonCategory> GetByControllerId(int virtualControllerId)
        {
            // Passes the repository's Find result straight through, so no controller name is
            // looked up.
            return Repository.Find(o => o.VirtualControllerID == virtualControllerId);
        }

        public int Count(int id)
        {
            // The count runs as a repository query on VirtualControllerID, so nothing is loaded
            // into memory.
            return Repository.Count(o => o.VirtualControllerID == id);
        }
    }
}
