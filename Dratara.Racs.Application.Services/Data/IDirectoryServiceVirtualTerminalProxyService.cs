/*
 * Declares the calls that read, count, insert, update and delete directory service virtual
 * terminals and the containers that belong to each terminal, all keyed by int IDs. Terminals are
 * found by their own ID or by virtual controller ID, and containers by terminal ID or their own
 * ID. InsertContainer takes the owning terminal's ID alongside the container, so that ID must be
 * known before a container can be added.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The directory of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IDirectoryServiceVirtualTerminalProxyService
    {
        int Count(int masterId);

        void Delete(DirectoryServiceVirtualTerminal entity, bool autoUnlinkRelatedObjects, bool clientWins);

        IList<DirectoryServiceVirtualTerminal> GetByControllerId(int virtualControllerId);

        DirectoryServiceVirtualTerminal GetById(int id);

        DirectoryServiceVirtualTerminal GetListItemById(int id);

        IList<DirectoryServiceVirtualTerminal> GetAllListItems();

        int Insert(DirectoryServiceVirtualTerminal entity);

        /// <summary>
        /// Takes both the original and the modified entity, plus the clientWins flag, rather than
        /// the modified entity alone.
        /// </summary>
        void Update(DirectoryServiceVirtualTerminal orginal, DirectoryServiceVirtualTerminal modified, bool clientWins);

        IList<DirectoryServiceVirtualTerminalContainer> GetContainersByTerminalId(int virtualTerminalId);

        DirectoryServiceVirtualTerminalContainer GetContainerById(int id);

        /// <summary>
        /// The int returned by Insert for a terminal can be passed here as virtualTerminalId.
        /// </summary>
        int InsertContainer(int virtualTerminalId, DirectoryServiceVirtualTerminalContainer entity);

        void UpdateContainer(DirectoryServiceVirtualTerminalContainer orginal, DirectoryServiceVirtualTerminalContainer modified, bool clientWins);

        /// <summary>
        /// Takes the same flag pair as Delete for terminals.
        /// </summary>
        void DeleteContainer(DirectoryServiceVirtualTerminalContainer entity, bool autoUnlinkRelatedObjects, bool clientWins);
    }
}
