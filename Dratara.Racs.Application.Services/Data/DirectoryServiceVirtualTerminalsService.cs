/*
 * Lists and counts a virtual controller's directory service terminals through the repository,
 * matching on VirtualControllerID. It also reads, adds, changes and deletes the containers each
 * terminal imports users from. Containers are parts keyed by the terminal's VirtualTerminalID
 * column. The class has no fields of its own, so every call works through what the base class
 * holds.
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
    /// The directory service terminals (user imports) of the virtual controllers.
    /// </summary>
    public class DirectoryServiceVirtualTerminalsService : DataService<DirectoryServiceVirtualTerminal>, IDirectoryServiceVirtualTerminalProxyService
    {
        public DirectoryServiceVirtualTerminalsService(IDirectoryServiceVirtualTerminalRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<DirectoryServiceVirtualTerminal> GetByControllerId(int virtualControllerId)
        {
            return Repository.Find(o => o.VirtualControllerID == virtualControllerId);
        }

        /// <summary>
        /// masterId is the virtual controller's ID; the count uses the same VirtualControllerID
        /// condition as GetByControllerId.
        /// </summary>
        public int Count(int masterId)
        {
            return Repository.Count(o => o.VirtualControllerID == masterId);
        }

        /// <summary>
        /// The directory containers the terminal imports the users of.
        /// </summary>
        public IList<DirectoryServiceVirtualTerminalContainer> GetContainersByTerminalId(int virtualTerminalId)
        {
            // Containers are found by the VirtualTerminalID key name, the same name
            // InsertContainer hands to AddPart, so a container added there is listed here.
            return PartsOf<DirectoryServiceVirtualTerminalContainer>("VirtualTerminalID", virtualTerminalId);
        }

        public DirectoryServiceVirtualTerminalContainer GetContainerById(int id)
        {
            return Part<DirectoryServiceVirtualTerminalContainer>(id);
        }

        /// <summary>
        /// The terminal's ID is given apart from the entity and goes to AddPart with the
        /// VirtualTerminalID key name; the int AddPart gives back is returned as is.
        /// </summary>
        public int InsertContainer(int virtualTerminalId, DirectoryServiceVirtualTerminalContainer entity)
        {
            return AddPart("VirtualTerminalID", virtualTerminalId, entity);
        }

        public void UpdateContainer(DirectoryServiceVirtualTerminalContainer orginal, DirectoryServiceVirtualTerminalContainer modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteContainer(DirectoryServiceVirtualTerminalContainer entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // Deletes through the container store, passing autoUnlinkRelatedObjects and clientWins
            // on unchanged.
            Store<DirectoryServiceVirtualTerminalContainer>().Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }
    }
}
