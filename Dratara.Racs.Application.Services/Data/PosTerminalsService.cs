/*
 * Keeps the POS terminals of virtual controllers and the feeders belonging to each. Feeders are
 * stored as parts keyed by PosTerminalID. A terminal list item comes back with its feeders
 * attached, and deleting a terminal removes its feeders before the terminal itself.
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
    /// The POS terminals of the virtual controllers and their feeders.
    /// </summary>
    public class PosTerminalsService : DataService<PosTerminal>, IPosTerminalProxyService
    {
        public PosTerminalsService(IPosTerminalsRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// Returns what the repository's Find yields for terminals whose VirtualControllerID equals
        /// the argument.
        /// </summary>
        public IList<PosTerminal> GetByControllerId(int virtualControllerId)
        {
            return Repository.Find(o => o.VirtualControllerID == virtualControllerId);
        }

        /// <summary>
        /// Despite its name, rootFolderId is compared with VirtualControllerID.
        /// </summary>
        public int Count(int rootFolderId)
        {
            return Repository.Count(o => o.VirtualControllerID == rootFolderId);
        }

        /// <summary>The terminal with its feeders (the tree counts them for a terminal's new node).</summary>
        public override PosTerminal GetListItemById(int id)
        {
            var terminal = base.GetListItemById(id);
            // When the base finds no terminal, null is returned and no feeder query runs.
            if (terminal != null)
                terminal.Feeders = GetFeeders(id);
            return terminal;
        }

        /// <summary>
        /// Reads the feeder parts whose PosTerminalID equals the given terminal ID.
        /// </summary>
        public IList<Feeder> GetFeeders(int id)
        {
            return PartsOf<Feeder>("PosTerminalID", id);
        }

        public Feeder GetFeederById(int id)
        {
            return Part<Feeder>(id);
        }

        /// <summary>
        /// Stores the feeder as a part under PosTerminalID set to posTerminalId and returns
        /// whatever AddPart returns.
        /// </summary>
        public int InsertFeeder(int posTerminalId, Feeder feeder)
        {
            return AddPart("PosTerminalID", posTerminalId, feeder);
        }

        /// <summary>
        /// Hands both the stored and the edited feeder to UpdatePart. clientWins decides how a
        /// conflicting change is treated there.
        /// </summary>
        public void UpdateFeeder(Feeder orginal, Feeder modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void DeleteFeeder(int id)
        {
            RemovePart<Feeder>(id);
        }

        public override void Delete(PosTerminal entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // Each feeder is removed by its own ID before the terminal goes, so none is left keyed
            // to a deleted terminal.
            foreach (var feeder in GetFeeders(entity.ID))
                DeleteFeeder(feeder.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }
    }
}
