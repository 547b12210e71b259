/*
 * Keeps composite commands, whose control commands and remote commands are stored as parts keyed
 * by the composite command's ID. Before it is stored, each control command link gets the name of
 * the control command it runs. Remote commands are filled with display texts each time they are
 * read: the object's name comes from a data context, and the function's code and name come from
 * the function service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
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
        /// <summary>
        /// The foreign key name under which both kinds of parts hang on a composite command.
        /// </summary>
        private const string CommandKey = "CompositeCommandID";
        /// <summary>
        /// Used only by Named, to caption each remote command with its function.
        /// </summary>
        private readonly IFunctionService _functions;

        public CompositeCommandsService(ICompositeCommandRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory, IFunctionService functions)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
            _functions = functions;
        }

        public IList<CompositeCommand> GetByCommunicationServerId(int id)
        {
            // The result is not sorted; it comes in whatever order the repository's Find yields.
            return Repository.Find(c => c.CommunicationServerID == id);
        }

        /// <summary>
        /// Both kinds of parts are removed before the base delete; unlike the other services here,
        /// this override calls no CheckDelete first.
        /// </summary>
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
            // Counting this way loads both lists, and the remote list also runs Named, which reads
            // every function and opens a data context.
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
            // The name is taken from the control command as it is now and stored with the link; it
            // stays null when the command is not found.
            controlCommand.ControlCommandName = ControlCommandName(controlCommand);
            return AddPart(CommandKey, compositeCommandId, controlCommand);
        }

        public void UpdateControlCommand(CompositeCommandControlCommand orginal, CompositeCommandControlCommand modified, bool clientWins)
        {
            // The stored name is refreshed only when the link itself is saved, so renaming a
            // control command later does not reach links that are not saved again.
            modified.ControlCommandName = ControlCommandName(modified);
            UpdatePart(orginal, modified, clientWins);
        }

        /// <summary>The name of the control command the link runs, stored with the link (its node and list show it).</summary>
        private string ControlCommandName(CompositeCommandControlCommand controlCommand)
        {
            // Looks the control command up by ControllCommandID; the ?. yields null when GetById
            // finds nothing.
            return Store<ControlCommand>().GetById(controlCommand.ControllCommandID)?.Name;
        }

        public void RemoveControlCommand(int id)
        {
            RemovePart<CompositeCommandControlCommand>(id);
        }

        public CompositeCommandRemoteCommand GetRemoteCommandById(int id)
        {
            var command = Part<CompositeCommandRemoteCommand>(id);
            // Wraps the single command in an array so that it goes through the same naming as a
            // list does.
            return command == null ? null : Named(new[] { command })[0];
        }

        public IList<CompositeCommandRemoteCommand> GetRemoteCommands(int compositeCommandId)
        {
            return Named(PartsOf<CompositeCommandRemoteCommand>(CommandKey, compositeCommandId));
        }

        /// <summary>
        /// The commands with the names their list shows and their nodes are captioned with: the function's (code and name) and the
        /// object's (of the kind its system object code names).
        /// </summary>
        private IList<CompositeCommandRemoteCommand> Named(IList<CompositeCommandRemoteCommand> commands)
        {
            // All functions are read once per call, not once per command.
            var functions = _functions.GetAll();
            using (var context = ContextFactory.CreateDataContext())
            {
                foreach (var command in commands)
                {
                    // Casts ObjectType to RacsSystemObjectCodes and looks for a class named by
                    // that enum value in AccessDoor's namespace and assembly. A value that is not
                    // an enum member converts to its digits, for example "57", and no class can
                    // have that name, so type is null.
                    var type = typeof(AccessDoor).Assembly.GetType(typeof(AccessDoor).Namespace + "." + (RacsSystemObjectCodes)command.ObjectType);
                    // The text is null when the type is unknown, when Find returns nothing, or
                    // when the found object is not a NamedEntityBase.
                    command.ObjectDisplayText = (type == null ? null : context.Find(type, command.ObjectID) as NamedEntityBase)?.Name;
                    // Takes the CodeAndName of the first function with a matching code, or null
                    // when none has it.
                    command.FunctionDisplayText = functions.FirstOrDefault(f => f.Code == command.FunctionCode)?.CodeAndName;
                }
            }
            // The same list is returned; its commands have been changed in place.
            return commands;
        }

        public int AddRemoteCommand(int compositeCommandId, CompositeCommandRemoteCommand remoteCommand)
        {
            // Nothing is named here; the display texts are filled only when remote commands are
            // read.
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
