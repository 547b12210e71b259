/*
 * Declares the calls for POS terminals and their feeders: the terminal's own insert, update,
 * delete and lookups, and a separate set of feeder calls.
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
    /// The pos terminals of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface IPosTerminalProxyService
    {
        int Count(int rootFolderId);

        void Delete(PosTerminal entity, bool autoUnlinkRelatedObjects, bool clientWins);

        /// <summary>
        /// Deletes a feeder by its ID alone, with none of the flags that the terminal's Delete
        /// takes.
        /// </summary>
        void DeleteFeeder(int id);

        IList<PosTerminal> GetAllListItems();

        IList<PosTerminal> GetByControllerId(int virtualControllerId);

        PosTerminal GetById(int id);

        Feeder GetFeederById(int id);

        IList<Feeder> GetFeeders(int id);

        /// <summary>
        /// Inserts a feeder under the terminal whose ID is given and returns an int, as Insert does
        /// for the terminal.
        /// </summary>
        int InsertFeeder(int posTerminalId, Feeder feeder);

        void UpdateFeeder(Feeder orginal, Feeder modified, bool clientWins);

        PosTerminal GetListItemById(int id);

        int Insert(PosTerminal entity);

        void Update(PosTerminal orginal, PosTerminal modified, bool clientWins);
    }
}
