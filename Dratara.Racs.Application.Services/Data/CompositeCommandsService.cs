using System.Collections.Generic;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The composite commands of the communication servers: the control commands and remote
    /// commands each runs.
    /// </summary>
    public class CompositeCommandsService : DataService<CompositeCommand>, ICompositeCommandProxyService
    {
        private const string CommandKey = "CompositeCommandID";

        public CompositeCommandsService(ICompositeCommandRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        public IList<CompositeCommand> GetByCommunicationServerId(int id)
        {
            return Repository.Find(c => c.CommunicationServerID == id);
        }

        public override void Delete(CompositeCommand entity, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            foreach (var command in GetControlCommands(entity.ID))
                RemoveControlCommand(command.ID);
            foreach (var command in GetRemoteCommands(entity.ID))
                RemoveRemoteCommand(command.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, clientWins);
        }

        public int GetCommandsCount(int compositeCommandId)
        {
            return GetControlCommands(compositeCommandId).Count + GetRemoteCommands(compositeCommandId).Count;
        }

        public CompositeCommandControlCommand GetControlCommandById(int id)
        {
            return Part<CompositeCommandControlCommand>(id);
        }

        public IList<CompositeCommandControlCommand> GetControlCommands(int compositeCommandId)
        {
            return PartsOf<CompositeCommandControlCommand>(CommandKey, compositeCommandId);
        }

        public int AddControlCommand(int compositeCommandId, CompositeCommandControlCommand controlCommand)
        {
            controlCommand.ControlCommandName = ControlCommandName(controlCommand);
            return AddPart(CommandKey, compositeCommandId, controlCommand);
        }

        public void UpdateControlCommand(CompositeCommandControlCommand orginal, CompositeCommandControlCommand modified, bool clientWins)
        {
            modified.ControlCommandName = ControlCommandName(modified);
            UpdatePart(orginal, modified, clientWins);
        }

        /// <summary>The name of the control command the link runs, stored with the link (its node and list show it).</summary>
        private string ControlCommandName(CompositeCommandControlCommand controlCommand)
        {
            return Store<ControlCommand>().GetById(controlCommand.ControllCommandID)?.Name;
        }

        public void RemoveControlCommand(int id)
        {
            RemovePart<CompositeCommandControlCommand>(id);
        }

        public CompositeCommandRemoteCommand GetRemoteCommandById(int id)
        {
            return Part<CompositeCommandRemoteCommand>(id);
        }

        public IList<CompositeCommandRemoteCommand> GetRemoteCommands(int compositeCommandId)
        {
            return PartsOf<CompositeCommandRemoteCommand>(CommandKey, compositeCommandId);
        }

        public int AddRemoteCommand(int compositeCommandId, CompositeCommandRemoteCommand remoteCommand)
        {
            return AddPart(CommandKey, compositeCommandId, remoteCommand);
        }

        public void UpdateRemoteCommand(CompositeCommandRemoteCommand orginal, CompositeCommandRemoteCommand modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void RemoveRemoteCommand(int id)
        {
            RemovePart<CompositeCommandRemoteCommand>(id);
        }
    }
}
