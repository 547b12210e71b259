/*
 * Reads the group controller DOP rows stored for KONE virtual controllers and fills in the name of
 * each row's virtual controller. Every read path (by controller, all rows, by ID) ends in Named.
 * Named fetches the needed controllers in one query and writes their names onto the entities it
 * was given, returning that same list.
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
    /// The groupcontrollerdop objects of the KONE virtual controllers, as read from the lift system.
    /// </summary>
    public class KoneGroupControllerDopsService : DataService<KoneGroupControllerDop>, IKoneGroupControllerDopProxyService
    {
        public KoneGroupControllerDopsService(IKoneGroupControllerDopRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<KoneGroupControllerDop> GetByControllerId(int virtualControllerId)
        {
            return Named(Repository.Find(o => o.VirtualControllerID == virtualControllerId));
        }

        public override IList<KoneGroupControllerDop> GetAll()
        {
            return Named(base.GetAll());
        }

        public override KoneGroupControllerDop GetById(int id)
        {
            // The base result is put in a one-item list, and a null is filtered out, so an unknown
            // ID comes back as null and Named receives an empty list.
            return Named(new[] { base.GetById(id) }.Where(o => o != null).ToList()).FirstOrDefault();
        }

        /// <summary>The panels, each named by its virtual controller's name.</summary>
        private IList<KoneGroupControllerDop> Named(IList<KoneGroupControllerDop> items)
        {
            // Only distinct controller IDs are looked up: 30 panels on 3 controllers need 3 IDs in
            // the query.
            var ids = items.Select(o => o.VirtualControllerID).Distinct().ToList();
            // An empty input skips the controller query entirely. Duplicate controller IDs in the
            // store would make ToDictionary throw.
            var names = ids.Count == 0 ? new Dictionary<int, string>()
                : Store<VirtualController>().Find(c => ids.Contains(c.ID)).ToDictionary(c => c.ID, c => c.Name);
            foreach (var item in items)
            {
                // A panel whose controller is missing from the store has its name set to null
                // rather than left unchanged.
                item.VirtualControllerName = names.TryGetValue(item.VirtualControllerID, out var name) ? name : null;
            }
            return items;
        }

        /// <summary>
        /// The count runs in the repository on VirtualControllerID alone; no names are filled.
        /// </summary>
        public int Count(int id)
        {
            return Repository.Count(o => o.VirtualControllerID == id);
        }
    }
}
