/*
 * Manages virtual controllers through the DataService base, adding lookups and counts by
 * communication server, by virtual controller server and by controller type. Deleting a controller
 * also removes the virtual terminals that belong to it, after the store has checked the deletion.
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
    /// The virtual controllers (integrations of other systems) of the controller servers.
    /// </summary>
    public class VirtualControllersService : DataService<VirtualController>, IVirtualControllerProxyService
    {
        public VirtualControllersService(IVirtualControllersRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<VirtualController> GetByCommunicationServerId(int communicationServerId)
        {
            return Repository.Find(c => c.CommunicationServerID == communicationServerId);
        }

        public IList<VirtualController> GetByVirtualControllerServerId(int virtualControllerServerId)
        {
            return Repository.Find(c => c.VirtualControllerServerID == virtualControllerServerId);
        }

        public int Count(int virtualControllerServerId)
        {
            // This overload counts by virtual controller server ID; a VirtualControllerType
            // argument selects the overload below, so a plain int is always read as a server ID.
            return Repository.Count(c => c.VirtualControllerServerID == virtualControllerServerId);
        }

        public int Count(VirtualControllerType virtualControllerType)
        {
            // The enum is turned into its int value and the stored Type is compared with it; for
            // example, a type whose value is 3 counts the rows with Type 3.
            int type = (int)virtualControllerType;
            return Repository.Count(c => c.Type == type);
        }

        /// <summary>
        /// Deletes the controller with its terminals.
        /// </summary>
        public void Delete(VirtualController entity, bool autoUnlinkRelatedObjects, bool deleteWithoutHandlingConcurrency = false)
        {
            // The check, given typeof(VirtualTerminal), runs before any terminal is removed.
            Store<VirtualController>().CheckDelete(entity, autoUnlinkRelatedObjects, deleteWithoutHandlingConcurrency, typeof(VirtualTerminal));
            // Each terminal whose VirtualControllerID is the controller's ID is removed as a part,
            // one at a time, before the controller row itself is deleted.
            foreach (var terminal in PartsOf<VirtualTerminal>("VirtualControllerID", entity.ID))
                RemovePart<VirtualTerminal>(terminal.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, deleteWithoutHandlingConcurrency);
        }
    }
}
