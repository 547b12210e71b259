/*
 * Reads the call types stored for KONE virtual controllers and sets each one's
 * VirtualControllerName before handing it out. Reads by controller, all rows and by ID each pass
 * their result through Named. Named looks up the names of all the controllers involved in one
 * store query and writes them onto the same objects it returns.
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
    /// The calltype objects of the KONE virtual controllers, as read from the lift system.
    /// </summary>
    public class KoneCallTypesService : DataService<KoneCallType>, IKoneCallTypeProxyService
    {
        public KoneCallTypesService(IKoneCallTypesRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<KoneCallType> GetByControllerId(int virtualControllerId)
        {
            return Named(Repository.Find(o => o.VirtualControllerID == virtualControllerId));
        }

        public override IList<KoneCallType> GetAll()
        {
            return Named(base.GetAll());
        }

        public override KoneCallType GetById(int id)
        {
            // The single result is wrapped in a list so that Named can be reused. A null from the
            // base is filtered out first, so an unknown ID returns null from FirstOrDefault
            // instead of reaching Named.
            return Named(new[] { base.GetById(id) }.Where(t => t != null).ToList()).FirstOrDefault();
        }

        /// <summary>The call types, each named by its virtual controller's name.</summary>
        private IList<KoneCallType> Named(IList<KoneCallType> callTypes)
        {
            // Distinct keeps the controller query small: 50 call types spread over 2 controllers
            // query for just 2 IDs.
            var ids = callTypes.Select(t => t.VirtualControllerID).Distinct().ToList();
            // With no call types the controller store isn't queried at all. ToDictionary throws if
            // the store returns two controllers with the same ID.
            var names = ids.Count == 0 ? new Dictionary<int, string>()
                : Store<VirtualController>().Find(c => ids.Contains(c.ID)).ToDictionary(c => c.ID, c => c.Name);
            foreach (var callType in callTypes)
            {
                // A call type whose controller isn't found gets a null name, so no name left over
                // from an earlier read survives.
                callType.VirtualControllerName = names.TryGetValue(callType.VirtualControllerID, out var name) ? name : null;
            }
            return callTypes;
        }

        /// <summary>
        /// Counts in the repository by controller ID, without loading or naming the rows.
        /// </summary>
        public int Count(int id)
        {
            return Repository.Count(o => o.VirtualControllerID == id);
        }
    }
}
