/*
 * Imports roles from an import source into the role service. Each incoming role is matched by name
 * against the existing roles, which are loaded once per Execute call; a match is updated and
 * anything else is inserted. After that, the role's command permissions are granted or revoked by
 * system object code and command code. The operator's own grant and revoke rights are read once
 * per run and decide which permission changes are tried; missing rights produce error
 * notifications instead of exceptions. Failures for a single role or permission are logged and
 * raised through the Error event, and the loop then moves on, while cancellation is checked before
 * each role and each permission.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using NLog;
using Dratara.Application.Commands;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Enumerations;
using Dratara.Infrastructure.Data.Core.OperatorActivityLogger;
using Dratara.Infrastructure.Data.Import;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Import;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Exceptions;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Infrastructure.Import.Source;

namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// An implementation of interface <see cref="IImportCommand"/> for handling role import operations.
    /// This is a concrete implementation of command object <see cref="ICommand"/> - Command pattern of GoF.
    /// </summary>
    /// <seealso cref="IImportCommand"/>
    public class ImportRole : IImportCommand
    {
        #region Private fields

        /// <summary>
        /// Passed to the activity logger together with the Import command so that this run is
        /// recorded in the operator's activity log.
        /// </summary>
        private const short RoleImportSystemObjectCode = 104;

        /// <summary>
        /// Set by an "as" cast of the constructor argument, so it is null when the given source
        /// does not implement IRacsImportSource.
        /// </summary>
        private readonly IRacsImportSource _importSource;
        /// <summary>
        /// Denominator of the progress percentage; it is reset to the current role's permission
        /// count before that role's permissions are processed.
        /// </summary>
        private int _dataToImportCount;
        /// <summary>
        /// Snapshot of existing roles taken at the start of Execute; used for name matching and as
        /// the source of ID and Type when updating.
        /// </summary>
        private IList<Role> _objectsInDatasource;
        private readonly IRoleProxyService _objectService;
        private readonly IRoleMapper _objectMapper;
        private readonly IOperatorActivityLogger _operatorActivityLogger;
        private readonly IAuthorizationService _authorizationService;
        /// <summary>
        /// Both rights are stored once per run so the per-permission loops read fields instead of
        /// querying the permission cache again.
        /// </summary>
        private bool _hasOperatorGrantPermission;
        private bool _hasOperatorRevokePermission;
        /// <summary>
        /// Kept in a field because the permission loops, not only Execute, must stop on
        /// cancellation.
        /// </summary>
        private CancellationToken _cancellationToken;
        private static readonly NLog.Logger _logger = LogManager.GetCurrentClassLogger();

        #endregion Private fields

        #region Construction

        /// <summary>
        /// Resolves every collaborator through the server proxy; only the proxy and the role
        /// service are null-checked here.
        /// </summary>
        public ImportRole(IServerProxy serverProxy, IImportSource importSource)
        {
            if (serverProxy == null)
            {
                throw new ArgumentNullException("serverProxy");
            }

            _objectService = serverProxy.GetService<IRoleProxyService>();
            _objectMapper = serverProxy.GetService<IRoleMapper>();
            _operatorActivityLogger = serverProxy.GetService<IOperatorActivityLogger>();
            _authorizationService = serverProxy.GetService<IAuthorizationService>();

            if (_objectService == null)
            {
                throw new ArgumentNullException("roleService");
            }

            _importSource = importSource as IRacsImportSource;
        }

        #endregion Construction

        #region IImportCommand Members

        /// <summary>
        /// Logs the activity, captures cancellation and operator rights, loads existing roles, then
        /// handles each source role in order; cancellation returns quietly without raising any
        /// event.
        /// </summary>
        public void Execute(CancellationToken cancellationToken)
        {
            // Logged before any data is read, so the attempt is recorded even if the run is
            // cancelled or every role fails.
            _operatorActivityLogger.Log(
                _authorizationService.CurrentSessionToken,
                RoleImportSystemObjectCode,
                (short)StandardCommands.Import);

            _cancellationToken = cancellationToken;

            // Must be set before Insert or Update run, because the permission methods read only
            // these fields.
            _hasOperatorGrantPermission = HasOperatorGrantPermission();
            _hasOperatorRevokePermission = HasOperatorRevokePermission();

            _objectsInDatasource = _objectService.GetAllListItems();

            foreach (RoleData racsRoleData in _importSource.GetRoles())
            {
                if (_cancellationToken.IsCancellationRequested)
                {
                    return;
                }

                NotifyInfo(ImportInfoMessagesLocalization.RoleImportStartedMessage.FormatWith(racsRoleData.Name));

                // Matching uses string.Equals, an exact ordinal, case-sensitive comparison of
                // names.
                if (AlreadyExist(racsRoleData.Name))
                {
                    Update(racsRoleData);
                }
                else
                {
                    Insert(racsRoleData);
                }

                NotifyInfo(ImportInfoMessagesLocalization.RoleImportEndedMessage.FormatWith(racsRoleData.Name));
            }
        }

        public ImportObjectType ImportObjectType
        {
            get { return ImportObjectTypes.Role; }
        }

        #endregion IImportCommand Members

        #region IImportCommand Events

        /// <summary>
        /// Raised once per permission entry, so the percentage restarts from the beginning for each
        /// role.
        /// </summary>
        public event ImportProgressChangedEventHandler ProgressChanged;
        public event ImportMessageEventHandler Info;
        public event ImportMessageEventHandler Warning;
        public event ImportMessageEventHandler Error;

        #endregion IImportCommand Events

        #region Private Methods

        bool AlreadyExist(string name)
        {
            return _objectsInDatasource.Any(x => x.Name.Equals(name));
        }

        /// <summary>
        /// Clones the stored role as the old state, maps the input as the new state, sends both to
        /// the service, then applies permissions; if no role has that name, nothing is done.
        /// </summary>
        private void Update(RoleData inputData)
        {
            try
            {
                // Get actual object
                Role actualObject = _objectsInDatasource.FirstOrDefault(o => o.Name == inputData.Name);

                if (actualObject != null)
                {
                    // Create comparison data object
                    Role oldData = actualObject.Clone();

                    // Create new data object
                    Role newData = _objectMapper.Map(inputData);
                    // The stored ID and Type overwrite whatever the mapper produced, so an import
                    // can change other mapped fields but never these two.
                    newData.ID = actualObject.ID;
                    newData.Type = actualObject.Type;

                    // Try to update
                    _objectService.Update(oldData, newData, true);

                    // Reached only when the service update returns normally; if it throws, control
                    // jumps to a catch and this role's permissions are left unchanged.
                    UpdatePermissionsForUpdateOperation(actualObject.ID, inputData);
                }
            }
            catch (ValidationException validationException)
            {
                // Only the first validation message is reported, prefixed with the localized
                // validation text, so that one entry per failing role is written to the log and
                // the Error event.
                string validationDescription = validationException.ValidationResult
                    .ValidationInformations.First().Message;
                string error = "{0}: {1}".FormatWith(
                    ImportProcessLocalization.ValidationErrorText, validationDescription);
                _logger.Error(error);
                NotifyError(error);
            }
            catch (Exception exception)
            {
                // Any other failure is reported by its message alone and swallowed, so Execute
                // continues with the next role.
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        private void Insert(RoleData inputData)
        {
            try
            {
                // Map to new item
                Role newItem = _objectMapper.Map(inputData);

                // Try to insert
                int insertedObjectId = _objectService.Insert(newItem);

                // Uses the ID returned by Insert so that permissions attach to the newly created
                // role.
                UpdatePermissionsForInsertOperation(insertedObjectId, inputData);
            }
            catch (ValidationException validationException)
            {
                var validationDescription = validationException.ValidationResult
                    .ValidationInformations.First().Message;
                string error = "{0}: {1}".FormatWith(
                    ImportProcessLocalization.ValidationErrorText, validationDescription);
                _logger.Error(error);
                NotifyError(error);
            }
            catch (Exception exception)
            {
                _logger.Error(exception.Message);
                NotifyError(exception.Message);
            }
        }

        /// <summary>
        /// A new role only receives grants; entries with HasPermission false are validated and
        /// counted but nothing is revoked, and without the grant right the whole loop is skipped
        /// after one error message.
        /// </summary>
        private void UpdatePermissionsForInsertOperation(int roleId, RoleData roleData)
        {
            ShowErrorIfOperatorCannotGrantPermissions(roleData.CommandPermissions);
            if (_hasOperatorGrantPermission)
            {
                // Example: with 4 entries, the progress events report 25, 50, 75 and 100.
                _dataToImportCount = roleData.CommandPermissions.Count;
                int processedItemsCount = 0;
                foreach (CommandPermissionData permission in roleData.CommandPermissions)
                {
                    if (_cancellationToken.IsCancellationRequested)
                    {
                        return;
                    }

                    try
                    {
                        // Codes are checked against the known enums before any service call; an
                        // unknown code throws into the catch below, is reported, and the next
                        // entry is processed.
                        if (!SystemObjectCodeExists(permission.SystemObjectCode))
                        {
                            throw new Exception(ImportExceptionMessagesLocalization.RoleSystemObjectCodeNotDefined
                                                    .FormatWith(permission.SystemObjectCode));
                        }
                        if (!CommandCodeExists(permission.CommandCode))
                        {
                            throw new Exception(ImportExceptionMessagesLocalization.RoleCommandCodeNotDefined
                                                    .FormatWith(permission.CommandCode));
                        }

                        if (permission.HasPermission && _hasOperatorGrantPermission)
                        {
                            TryGrant(roleId, permission.SystemObjectCode, permission.CommandCode);
                        }
                    }
                    catch (Exception exception)
                    {
                        _logger.Error(exception.Message);
                        NotifyError(exception.Message);
                    }
                    finally
                    {
                        // Placed in finally so that invalid or failing entries still advance
                        // progress.
                        NotifyProgress(++processedItemsCount);
                    }
                }
            }
        }

        /// <summary>
        /// Enters the loop if either right is held; entries asking for a grant are granted only
        /// with the grant right, and entries asking for removal are revoked only with the revoke
        /// right. Anything else is skipped silently, because the error was already reported once
        /// before the loop.
        /// </summary>
        private void UpdatePermissionsForUpdateOperation(int roleId, RoleData roleData)
        {
            ShowErrorIfOperatorCannotGrantPermissions(roleData.CommandPermissions);
            ShowErrorIfOperatorCannotRevokePermissions(roleData.CommandPermissions);

            if (_hasOperatorGrantPermission || _hasOperatorRevokePermission)
            {
                _dataToImportCount = roleData.CommandPermissions.Count;
                int processedItemsCount = 0;
                foreach (CommandPermissionData permission in roleData.CommandPermissions)
                {
                    if (_cancellationToken.IsCancellationRequested)
                    {
                        return;
                    }

                    try
                    {
                        if (!SystemObjectCodeExists(permission.SystemObjectCode))
                        {
                            throw new Exception(ImportExceptionMessagesLocalization.RoleSystemObjectCodeNotDefined
                                                    .FormatWith(permission.SystemObjectCode));
                        }
                        if (!CommandCodeExists(permission.CommandCode))
                        {
                            throw new Exception(ImportExceptionMessagesLocalization.RoleCommandCodeNotDefined
                                                    .FormatWith(permission.CommandCode));
                        }

                        if (permission.HasPermission && _hasOperatorGrantPermission)
                        {
                            TryGrant(roleId, permission.SystemObjectCode, permission.CommandCode);
                        }
                        else if (!permission.HasPermission && _hasOperatorRevokePermission)
                        {
                            TryRevoke(roleId, permission.SystemObjectCode, permission.CommandCode);
                        }
                    }
                    catch (Exception exception)
                    {
                        _logger.Error(exception.Message);
                        NotifyError(exception.Message);
                    }
                    finally
                    {
                        NotifyProgress(++processedItemsCount);
                    }
                }
            }
        }

        /// <summary>
        /// A CommandPermissionNotExistException is swallowed, so that entry is skipped without any
        /// notification; other exceptions reach the caller's catch and are reported there.
        /// </summary>
        private void TryGrant(int roleId, short systemObjectCode, short commandCode)
        {
            try
            {
                _objectService.Grant(roleId, systemObjectCode, commandCode);
            }
            catch (CommandPermissionNotExistException)
            {
            }
        }

        private void TryRevoke(int roleId, short systemObjectCode, short commandCode)
        {
            try
            {
                _objectService.Revoke(roleId, systemObjectCode, commandCode);
            }
            catch (CommandPermissionNotExistException)
            {
            }
        }

        /// <summary>
        /// Raises at most one error per role, and only when at least one entry asks for a grant the
        /// operator cannot give.
        /// </summary>
        private void ShowErrorIfOperatorCannotGrantPermissions(IList<CommandPermissionData> commandPermissionDatas)
        {
            if (commandPermissionDatas.Any(cpd => cpd.HasPermission) && !_hasOperatorGrantPermission)
            {
                _logger.Error(ImportExceptionMessagesLocalization.RoleCannotGrantPermissions);
                NotifyError(ImportExceptionMessagesLocalization.RoleCannotGrantPermissions);
            }
        }

        /// <summary>
        /// Mirror of the grant check: at most one error per role, and only when some entry asks for
        /// a removal the operator cannot perform.
        /// </summary>
        private void ShowErrorIfOperatorCannotRevokePermissions(IList<CommandPermissionData> commandPermissionDatas)
        {
            if (commandPermissionDatas.Any(cpd => !cpd.HasPermission) && !_hasOperatorRevokePermission)
            {
                _logger.Error(ImportExceptionMessagesLocalization.RoleCannotRevokePermissions);
                NotifyError(ImportExceptionMessagesLocalization.RoleCannotRevokePermissions);
            }
        }

        /// <summary>
        /// A code is accepted if it is defined in either the Racs or the common set. Both are checked
        /// as short, matching the enums' underlying type.
        /// </summary>
        private bool SystemObjectCodeExists(int systemObjectCode)
        {
            // Enum.IsDefined throws ArgumentException when the value's type differs from the
            // enum's underlying type, which is why the int is cast to short.
            if (Enum.IsDefined(typeof(RacsSystemObjectCodes), (short)systemObjectCode) ||
                Enum.IsDefined(typeof(CommonSystemObjectCodes), (short)systemObjectCode))
                return true;
            return false;
        }

        private bool CommandCodeExists(short commandCode)
        {
            // The parameter is already short, so it is passed unchanged; a code counts as known if
            // either enum defines it.
            if (Enum.IsDefined(typeof(RacsCommands), commandCode) || Enum.IsDefined(typeof(StandardCommands), commandCode))
                return true;
            return false;
        }

        /// <summary>
        /// Looks up the current operator's Grant right on role objects in the shared permission
        /// cache; only CommandState.Enabled counts as permitted.
        /// </summary>
        private bool HasOperatorGrantPermission()
        {
            return CommandPermissionCache.Instance.HasPermission(
                SystemObjectCodes.Role, (short)StandardCommands.Grant) == CommandState.Enabled;
        }

        /// <summary>
        /// Same lookup for the Revoke command; any state other than Enabled counts as not
        /// permitted.
        /// </summary>
        private bool HasOperatorRevokePermission()
        {
            return CommandPermissionCache.Instance.HasPermission(
                SystemObjectCodes.Role, (short)StandardCommands.Revoke) == CommandState.Enabled;
        }

        /// <summary>
        /// Handlers are invoked synchronously on the importing thread, and only when at least one
        /// is subscribed.
        /// </summary>
        private void NotifyError(string errorText)
        {
            if (Error != null)
                Error(new ImportMessageEventArgs(errorText));
        }

        private void NotifyInfo(string infoText)
        {
            if (Info != null)
                Info(new ImportMessageEventArgs(infoText));
        }

        private void NotifyProgress(int processedEntities)
        {
            if (ProgressChanged != null)
            {
                // Integer division truncates: with 3 entries the values are 33, 66 and 100.
                int progressPercentValue = processedEntities * 100 / _dataToImportCount;
                ProgressChanged(new ImportProgressChangedEventArgs(progressPercentValue));
            }
        }

        #endregion Private Methods
    }
}
