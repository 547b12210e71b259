/*
 * Reads the group controller groups stored for KONE virtual controllers, filling in each group's
 * virtual controller name. It also manages three linked sets per group: DOPs, turnstile displays
 * and floors. Reads pass through Named, which resolves controller names with one store query per
 * call. The set operations go through the repository's GetLinked, Link and Unlink, which take the
 * group ID, the name of the set and the member IDs. The three kinds of set differ only in that
 * name and the entity type.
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
    /// The groupcontrollergroup objects of the KONE virtual controllers, as read from the lift system.
    /// </summary>
    public class KoneGroupControllerGroupsService : DataService<KoneGroupControllerGroup>, IKoneGroupControllerGroupProxyService
    {
        public KoneGroupControllerGroupsService(IKoneGroupControllerGroupRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<KoneGroupControllerGroup> GetByControllerId(int virtualControllerId)
        {
            return Named(Repository.Find(o => o.VirtualControllerID == virtualControllerId));
        }

        public override IList<KoneGroupControllerGroup> GetAll()
        {
            return Named(base.GetAll());
        }

        public override KoneGroupControllerGroup GetById(int id)
        {
            // An unknown ID makes the base return null. The null is dropped before Named runs, and
            // FirstOrDefault then returns null.
            return Named(new[] { base.GetById(id) }.Where(o => o != null).ToList()).FirstOrDefault();
        }

        /// <summary>The groups, each named by its virtual controller's name.</summary>
        private IList<KoneGroupControllerGroup> Named(IList<KoneGroupControllerGroup> items)
        {
            // Deduplicated so that the store query names each controller once, however many groups
            // share it.
            var ids = items.Select(o => o.VirtualControllerID).Distinct().ToList();
            // No groups means no controller query. Two stored controllers with the same ID would
            // make ToDictionary throw.
            var names = ids.Count == 0 ? new Dictionary<int, string>()
                : Store<VirtualController>().Find(c => ids.Contains(c.ID)).ToDictionary(c => c.ID, c => c.Name);
            foreach (var item in items)
            {
                // A missing controller leaves the group's name null.
                item.VirtualControllerName = names.TryGetValue(item.VirtualControllerID, out var name) ? name : null;
            }
            return items;
        }

        public int Count(int id)
        {
            // Counted in the repository by VirtualControllerID without loading the groups.
            return Repository.Count(o => o.VirtualControllerID == id);
        }

        /// <summary>
        /// These names tell GetLinked, Link and Unlink which of the group's linked sets to use.
        /// Each Get, Assign and Remove method for a kind of set must pass the same name, or they
        /// would read and write different sets.
        /// </summary>
        private const string Dops = "Dops";
        private const string TurnstileDisplays = "TurnstileDisplays";
        private const string Floors = "Floors";

        public IList<KoneGroupControllerDop> GetAssignedDops(int groupId)
        {
            // Returns the DOPs linked to the group under the Dops name, typed as
            // KoneGroupControllerDop.
            return Repository.GetLinked<KoneGroupControllerDop>(groupId, Dops);
        }

        public void AssignDops(int groupId, int[] dopIds)
        {
            // The whole array goes to the repository in one Link call.
            Repository.Link(groupId, Dops, dopIds);
        }

        public void RemoveAssignedDop(int groupId, int dopId)
        {
            // Unlink takes an array, so the single DOP ID is wrapped in a one-item array.
            Repository.Unlink(groupId, Dops, new[] { dopId });
        }

        public IList<KoneTurnstileDisplay> GetAssignedTurnstileDisplays(int groupId)
        {
            // Reads the group's linked set named TurnstileDisplays as KoneTurnstileDisplay
            // entities.
            return Repository.GetLinked<KoneTurnstileDisplay>(groupId, TurnstileDisplays);
        }

        public void AssignTurnstileDisplays(int groupId, int[] turnstileDisplayIds)
        {
            Repository.Link(groupId, TurnstileDisplays, turnstileDisplayIds);
        }

        public void RemoveAssignedTurnstileDisplay(int groupId, int turnstileDisplayId)
        {
            // The one display ID is wrapped in an array for Unlink.
            Repository.Unlink(groupId, TurnstileDisplays, new[] { turnstileDisplayId });
        }

        public IList<Floor> GetAssignedFloors(int groupId)
        {
            // Floors are read with the Floor entity type under the Floors set name.
            return Repository.GetLinked<Floor>(groupId, Floors);
        }

        public void AssignFloors(int groupId, int[] floorIds)
        {
            Repository.Link(groupId, Floors, floorIds);
        }

        public void RemoveAssignedFloor(int groupId, int floorId)
        {
            // Removes one floor by wrapping its ID in an array for Unlink.
            Repository.Unlink(groupId, Floors, new[] { floorId });
        }
    }
}
