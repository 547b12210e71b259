/*
 * Attaches the inputs, outputs, function keys and control commands listed in an access point's
 * import data to an existing access point. The insert path always adds each item as a new
 * assignment. The update path first tries to update a matching assignment and adds the item only
 * when none matches. Each public entry point caches the access point name, time attendance modes
 * and authentication policies, then processes the four lists in a fixed order. Each list pass sets
 * _currentlyImportedObjectCode, which the parameter helpers read to pick error texts, and a
 * failure on one item is logged and reported before the loop moves on to the next item.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Infrastructure.Data.Import.Import.Localization;

namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    /// <summary>
    /// LogAndNotifyError is called unqualified throughout, so it comes from this class's base type.
    /// That base receives the error callback and the logger from the constructor.
    /// </summary>
    internal class AccessPointAssignedObjectsImporter : AssignedObjectsImporter
    {
        /// <summary>
        /// Used to add or update assignments on the access point, and to read the assignments it
        /// already has when looking for a match.
        /// </summary>
        private readonly IAccessPointProxyService _accessPointService;
        /// <summary>
        /// Resolves names from the import data to input, output, function key and control command
        /// IDs. Insert lookups go through the "available for access point" queries; update lookups
        /// go through the "get all" queries.
        /// </summary>
        private readonly IAccessControllerProxyService _accessControllerService;
        /// <summary>
        /// Read only at the start of each public entry point to fill _timeAttendanceModes.
        /// </summary>
        private readonly ITimeAttendanceModeProxyService _timeAttendanceModeService;
        /// <summary>
        /// Read only at the start of each public entry point to fill _authenticationPolicies.
        /// </summary>
        private readonly IAuthenticationPolicyProxyService _authenticationPolicyService;
        /// <summary>
        /// Looked up by FunctionCode for every item on both paths. A null result makes an insert
        /// throw and makes an update attempt return false.
        /// </summary>
        private readonly IFunctionService _functionService;

        /// <summary>
        /// Null until a public entry point has run, so the parameter helpers must only be reached
        /// through those entry points. It is reloaded on every call, so modes created between two
        /// imports are seen.
        /// </summary>
        private IList<TimeAttendanceMode> _timeAttendanceModes;
        /// <summary>
        /// Same lifetime as _timeAttendanceModes. TryGetAuthenticationPolicyId searches it by Name.
        /// </summary>
        private IList<AuthenticationPolicy> _authenticationPolicies;
        /// <summary>
        /// Only read when building the localized error messages for empty or unknown parameter
        /// values.
        /// </summary>
        private string _accessPointName;
        /// <summary>
        /// Written at the top of each list pass before its loop, and read by the four message
        /// builders. It must be set before any item is processed, or messages would use the
        /// previous list's wording.
        /// </summary>
        private RacsSystemObjectCodes _currentlyImportedObjectCode;

        /// <summary>
        /// Only stores its arguments; no service is called until an entry point runs.
        /// </summary>
        public AccessPointAssignedObjectsImporter(Action<string> notifyErrorAction, Logger logger,
            IAccessPointProxyService accessPointService,
            IAccessControllerProxyService accessControllerService,
            ITimeAttendanceModeProxyService timeAttendanceModeService,
            IAuthenticationPolicyProxyService authenticationPolicyService,
            IFunctionService functionService) : base(notifyErrorAction, logger)
        {
            _accessPointService = accessPointService;
            _accessControllerService = accessControllerService;
            _timeAttendanceModeService = timeAttendanceModeService;
            _authenticationPolicyService = authenticationPolicyService;
            _functionService = functionService;
        }

        /// <summary>
        /// Adds every listed item without checking for existing assignments. A null list is skipped
        /// entirely, while an empty list just runs zero iterations. Failures are reported per item
        /// and never stop the remaining items or lists.
        /// </summary>
        public void InsertAssignedObjectsForInsertOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            _accessPointName = accessPointData.Name;
            // Both lookups are loaded once per access point rather than once per item, so the
            // parameter helpers can search them in memory for each row.
            _timeAttendanceModes = _timeAttendanceModeService.GetAllListItems();
            _authenticationPolicies = _authenticationPolicyService.GetAllListItems();

            // Inputs run first, then outputs, function keys and control commands. Each pass
            // overwrites _currentlyImportedObjectCode in that order.
            if (accessPointData.Inputs != null)
            {
                InsertAssignedInputsForInsertOperation(accessPointData, accessPointToAssign);
            }

            if (accessPointData.Outputs != null)
            {
                InsertAssignedOutputsForInsertOperation(accessPointData, accessPointToAssign);
            }

            if (accessPointData.FunctionKeys != null)
            {
                InsertAssignedFunctionKeysForInsertOperation(accessPointData, accessPointToAssign);
            }

            if (accessPointData.ControlCommands != null)
            {
                InsertAssignedControlCommandsForInsertOperation(accessPointData, accessPointToAssign);
            }
        }

        /// <summary>
        /// Upsert variant: each item goes through its TryUpdate method first and is inserted only
        /// when that returns false. The caches are refreshed exactly as on the insert path.
        /// </summary>
        public void InsertAssignedObjectsForUpdateOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            _accessPointName = accessPointData.Name;
            // Must run before any list pass, because TryUpdate and Insert both call
            // TryGetParameterValue, which reads these caches.
            _timeAttendanceModes = _timeAttendanceModeService.GetAllListItems();
            _authenticationPolicies = _authenticationPolicyService.GetAllListItems();

            if (accessPointData.Inputs != null)
            {
                InsertAssignedInputsForUpdateOperation(accessPointData, accessPointToAssign);
            }

            if (accessPointData.Outputs != null)
            {
                InsertAssignedOutputsForUpdateOperation(accessPointData, accessPointToAssign);
            }

            if (accessPointData.FunctionKeys != null)
            {
                InsertAssignedFunctionKeysForUpdateOperation(accessPointData, accessPointToAssign);
            }

            if (accessPointData.ControlCommands != null)
            {
                InsertAssignedControlCommandsForUpdateOperation(accessPointData, accessPointToAssign);
            }
        }

        #region Inputs

        /// <summary>
        /// Processes each input in its own try block, so one bad row does not prevent the others
        /// from being assigned.
        /// </summary>
        private void InsertAssignedInputsForInsertOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            // Makes the time attendance mode and authentication policy messages use the access
            // point input wording.
            _currentlyImportedObjectCode = RacsSystemObjectCodes.AccessPointInput;

            foreach (var accessPointInputData in accessPointData.Inputs)
            {
                try
                {
                    // Any exception thrown here, including the not-found and parameter errors, is
                    // handled by the two catch blocks below.
                    InsertAssignedInput(accessPointInputData, accessPointToAssign);
                }
                catch (ValidationException ex)
                {
                    // Only the first validation message is reported, prefixed by the localized
                    // validation error label, for example "<label>: <first message>".
                    string validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                    string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    // Not-found errors thrown by InsertAssignedInput and by the parameter helpers
                    // arrive here and are reported by their message alone.
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// For each input row, an existing assignment with the same input and function is updated;
        /// otherwise the row is inserted as new.
        /// </summary>
        private void InsertAssignedInputsForUpdateOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            _currentlyImportedObjectCode = RacsSystemObjectCodes.AccessPointInput;

            foreach (var accessPointInputData in accessPointData.Inputs)
            {
                try
                {
                    // TryUpdateAssignedInput returns false when the input name or function code
                    // does not resolve. Insert then runs and throws the specific not-found message
                    // for that row. An exception from the update itself skips the insert and goes
                    // to the catch blocks.
                    if (!TryUpdateAssignedInput(accessPointInputData, accessPointToAssign))
                    {
                        InsertAssignedInput(accessPointInputData, accessPointToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                    string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds a new assignment from the row, fills in the resolved input ID and function code,
        /// and passes it to the access point service. Throws on the first part that does not
        /// resolve, so nothing is assigned for that row.
        /// </summary>
        private void InsertAssignedInput(AssignedInputWithParameterData accessPointInputData,
            AccessPoint accessPointToAssign)
        {
            // Starts from the mapper's result; InputID, FunctionCode and ParameterValue are then
            // overwritten from the lookups below.
            var accessPointInput = AssignedInputDataMapper.MapToAccessPointInput(accessPointInputData);

            // Only inputs the controller service reports as available for this access point are
            // eligible. The match is by exact name, and the first one wins if names repeat.
            var input =
                _accessControllerService.GetInputsAvaliableForAccessPoint(accessPointToAssign.ID)
                    .FirstOrDefault(i => i.Name == accessPointInputData.InputName);
            if (input != null)
            {
                accessPointInput.InputID = input.ID;
            }
            else
            {
                // A plain Exception is used here, so the caller's generic catch reports this
                // message.
                throw new Exception(ImportExceptionMessagesLocalization.InputNotAvailableForAccessPointInput.FormatWith(accessPointInputData.InputName));
            }

            // The stored code is the one from the returned Function, not copied directly from the
            // row.
            var function = _functionService.GetByCode(accessPointInputData.FunctionCode);
            if (function != null)
            {
                accessPointInput.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessPointInput);
            }

            // Null when ParameterType is null or not one of the three handled codes. Throws for an
            // empty or unknown mode or policy.
            accessPointInput.ParameterValue = TryGetParameterValue(accessPointInputData);

            _accessPointService.AssignAccessPointInput(accessPointToAssign, accessPointInput);
        }

        /// <summary>
        /// A row matches an existing assignment only when both the input ID and the function code
        /// are equal. For example, the same input with a different function code does not match, so
        /// the caller inserts a second assignment. Returns true only after UpdateAccessPointInput
        /// has been called.
        /// </summary>
        public bool TryUpdateAssignedInput(AssignedInputWithParameterData accessPointInputData,
            AccessPoint accessPointToAssign)
        {
            bool isExecutionSuccessfull = false;

            // This searches all inputs by name, not only those available for this access point as
            // InsertAssignedInput does, and takes the first match.
            Input inputUsedByAccessPointInputData = _accessControllerService.GetAllInputs(false)
                .FirstOrDefault(i => i.Name == accessPointInputData.InputName);

            Function functionUsedByAccessPointInputData = _functionService.GetByCode(accessPointInputData.FunctionCode);

            // If either lookup fails, the method returns false without calling the service. The
            // caller then falls back to the insert.
            if (inputUsedByAccessPointInputData != null && functionUsedByAccessPointInputData != null)
            {
                // Searches only the assignments already held by this access point, by its ID.
                AccessPointInput accessPointInputToUpdate = _accessPointService
                    .GetAccessPointInputs(accessPointToAssign.ID)
                    .FirstOrDefault(
                        adi =>
                            (adi.InputID == inputUsedByAccessPointInputData.ID &&
                             adi.FunctionCode == functionUsedByAccessPointInputData.Code));

                if (accessPointInputToUpdate != null)
                {
                    // The two-argument mapper overload receives the existing record along with the
                    // row. Its result is the values passed to the update.
                    var newAccessPointInputValues = AssignedInputDataMapper.MapToAccessPointInput(accessPointInputData,
                        accessPointInputToUpdate);

                    // Exceptions from the parameter helpers propagate out of this method, so the
                    // caller's catch reports them and no insert is attempted for the row.
                    newAccessPointInputValues.ParameterValue = TryGetParameterValue(accessPointInputData);

                    _accessPointService.UpdateAccessPointInput(accessPointInputToUpdate, newAccessPointInputValues, false);
                    isExecutionSuccessfull = true;
                }
            }

            return isExecutionSuccessfull;
        }

        #endregion

        #region Outputs

        /// <summary>
        /// Same per-item loop as for inputs, using the output mapper and output lookups.
        /// </summary>
        private void InsertAssignedOutputsForInsertOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            // The message builders have no case for this code, but the output methods never call
            // the parameter helpers.
            _currentlyImportedObjectCode = RacsSystemObjectCodes.AccessPointOutput;
            
            foreach (var assignedOutputData in accessPointData.Outputs)
            {
                try
                {
                    InsertAssignedOutput(assignedOutputData, accessPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                    string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upsert loop for outputs: update when output and function both match an existing
        /// assignment, otherwise insert.
        /// </summary>
        private void InsertAssignedOutputsForUpdateOperation(AccessPointData accessPointData,
            AccessPoint accessPointToAssign)
        {
            _currentlyImportedObjectCode = RacsSystemObjectCodes.AccessPointOutput;

            foreach (var assignedOutputData in accessPointData.Outputs)
            {
                try
                {
                    // A false return, for example for an unknown output name, leads to
                    // InsertAssignedOutput, which throws the descriptive not-found error.
                    if (!TryUpdateAssignedOutput(assignedOutputData, accessPointToAssign))
                    {
                        InsertAssignedOutput(assignedOutputData, accessPointToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                    string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Unlike the other three kinds, no ParameterValue is set here; the assignment holds only
        /// what the mapper, OutputID and FunctionCode provide.
        /// </summary>
        private void InsertAssignedOutput(AssignedOutputWithParameterData assignedOutputData,
            AccessPoint accessPointToAssign)
        {
            var accessPointOutput = AssignedOutputDataMapper.MapToAccessPointOutput(assignedOutputData);

            // Restricted to outputs available for this access point, matched by exact name, first
            // match wins.
            var output =
                _accessControllerService.GetOutputsAvaliableForAccessPoint(accessPointToAssign.ID)
                    .FirstOrDefault(o => o.Name == assignedOutputData.OutputName);
            if (output != null)
            {
                accessPointOutput.OutputID = output.ID;
            }
            else
            {
                // Reported through the generic catch of the calling loop.
                throw new Exception(ImportExceptionMessagesLocalization.OutputNotAvailableForAccessPointOutput.FormatWith(assignedOutputData.OutputName));
            }

            var function = _functionService.GetByCode(assignedOutputData.FunctionCode);
            if (function != null)
            {
                accessPointOutput.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessPointOutput);
            }

            // Reached only when both the output and the function resolved.
            _accessPointService.AssignAccessPointOutput(accessPointToAssign, accessPointOutput);
        }

        /// <summary>
        /// Returns true only when an assignment with the same output ID and function code already
        /// exists and has been passed to UpdateAccessPointOutput. No parameter value is computed on
        /// this path.
        /// </summary>
        public bool TryUpdateAssignedOutput(AssignedOutputWithParameterData assignedOutputData,
            AccessPoint accessPointToAssign)
        {
            bool isExecutionSuccessfull = false;

            // Name lookup over all outputs rather than the available subset used for insertion.
            Output outputUsedByAssignedOutputData = _accessControllerService.GetAllOutputs(false)
                .FirstOrDefault(o => o.Name == assignedOutputData.OutputName);

            Function functionUsedByAssignedOutputData = _functionService.GetByCode(assignedOutputData.FunctionCode);

            if (outputUsedByAssignedOutputData != null && functionUsedByAssignedOutputData != null)
            {
                // Only this access point's existing output assignments are considered as update
                // targets.
                var accessPointOutput = _accessPointService.GetAccessPointOutputs(accessPointToAssign.ID)
                    .FirstOrDefault(
                        apo =>
                            (apo.OutputID == outputUsedByAssignedOutputData.ID &&
                             apo.FunctionCode == functionUsedByAssignedOutputData.Code));

                if (accessPointOutput != null)
                {
                    // The existing assignment is handed to the mapper together with the row; no
                    // further fields are overwritten before the update.
                    var newAccessPointOutputValues = AssignedOutputDataMapper.MapToAccessPointOutput(assignedOutputData,
                        accessPointOutput);

                    _accessPointService.UpdateAccessPointOutput(accessPointOutput, newAccessPointOutputValues, false);
                    isExecutionSuccessfull = true;

                }
            }

            return isExecutionSuccessfull;
        }

        #endregion

        #region FunctionKeys

        /// <summary>
        /// Insert loop for function keys, matching the input pass, with function key wording for
        /// the parameter error messages.
        /// </summary>
        private void InsertAssignedFunctionKeysForInsertOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            // Selects the function key variants of the empty and not-found messages.
            _currentlyImportedObjectCode = RacsSystemObjectCodes.AccessPointFunctionKey;

            foreach (var accessPointFunctionKeyData in accessPointData.FunctionKeys)
            {
                try
                {
                    InsertAssignedFunctionKey(accessPointFunctionKeyData, accessPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                    string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upsert loop for function keys; each row is either updated in place or inserted.
        /// </summary>
        private void InsertAssignedFunctionKeysForUpdateOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            _currentlyImportedObjectCode = RacsSystemObjectCodes.AccessPointFunctionKey;

            foreach (var accessPointFunctionKeyData in accessPointData.FunctionKeys)
            {
                try
                {
                    // Update is tried first, so a row that already exists with the same key and
                    // function is not assigned twice.
                    if (!TryUpdateAssignedFunctionKey(accessPointFunctionKeyData, accessPointToAssign))
                    {
                        InsertAssignedFunctionKey(accessPointFunctionKeyData, accessPointToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                    string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolves the function key name among the keys available for this access point and the
        /// function code, then assigns the key with its parsed parameter value.
        /// </summary>
        private void InsertAssignedFunctionKey(AssignedFunctionKeyWithParameterData accessPointFunctionKeyData,
            AccessPoint accessPointToAssign)
        {
            var accessPointFunctionKey = AssignedFunctionKeyDataMapper.MapToAccessPointFunctionKey(accessPointFunctionKeyData);

            // Exact name comparison; if two available keys share a name, the first one returned is
            // used.
            var functionKey =
                _accessControllerService.GetFunctionKeysAvaliableForAccessPoint(accessPointToAssign.ID)
                    .FirstOrDefault(fk => fk.Name == accessPointFunctionKeyData.FunctionKeyName);
            if (functionKey != null)
            {
                accessPointFunctionKey.FunctionKeyID = functionKey.ID;
            }
            else
            {
                // The unresolved key name is formatted into the localized message.
                throw new Exception(ImportExceptionMessagesLocalization.FunctionKeyNotAvailableForAccessPointFunctionKey
                    .FormatWith(accessPointFunctionKeyData.FunctionKeyName));
            }

            var function = _functionService.GetByCode(accessPointFunctionKeyData.FunctionCode);
            if (function != null)
            {
                accessPointFunctionKey.FunctionCode = function.Code;
            }
            else
            {
                // This message takes no format argument, so the unknown code is not shown in it.
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessPointFunctionKey);
            }

            // May throw for an empty or unknown time attendance mode or policy; the assignment is
            // then not made.
            accessPointFunctionKey.ParameterValue = TryGetParameterValue(accessPointFunctionKeyData);

            _accessPointService.AssignAccessPointFunctionKey(accessPointToAssign, accessPointFunctionKey);
        }

        /// <summary>
        /// Finds an existing assignment on this access point with the same function key ID and
        /// function code. If one exists, the parameter value is recomputed and the assignment
        /// updated, returning true.
        /// </summary>
        public bool TryUpdateAssignedFunctionKey(AssignedFunctionKeyWithParameterData accessPointFunctionKeyData,
            AccessPoint accessPointToAssign)
        {
            bool isExecutionSuccessfull = false;

            // GetAllFunctionKeys is called with no argument, unlike the input, output and control
            // command lookups, which pass false.
            FunctionKey functionKeyUsedByAccessPointFunctionKeyData =
                _accessControllerService.GetAllFunctionKeys()
                    .FirstOrDefault(fk => fk.Name == accessPointFunctionKeyData.FunctionKeyName);

            Function functionUsedByAccessPointFunctionKeyData =
                _functionService.GetByCode(accessPointFunctionKeyData.FunctionCode);

            // Both lookups must succeed before existing assignments are searched; otherwise the
            // method returns false.
            if (functionKeyUsedByAccessPointFunctionKeyData != null && functionUsedByAccessPointFunctionKeyData != null)
            {
                AccessPointFunctionKey accessPointFunctionKeyToUpdate = _accessPointService
                    .GetAccessPointFunctionKeys(accessPointToAssign.ID)
                    .FirstOrDefault(
                        apfk =>
                            (apfk.FunctionKeyID == functionKeyUsedByAccessPointFunctionKeyData.ID &&
                             apfk.FunctionCode == functionUsedByAccessPointFunctionKeyData.Code));

                if (accessPointFunctionKeyToUpdate != null)
                {
                    var newAccessPointFunctionKeyValues = AssignedFunctionKeyDataMapper.MapToAccessPointFunctionKey(accessPointFunctionKeyData,
                        accessPointFunctionKeyToUpdate);

                    // Overwrites whatever parameter value the mapper produced with the parsed
                    // value from the row.
                    newAccessPointFunctionKeyValues.ParameterValue = TryGetParameterValue(accessPointFunctionKeyData);

                    _accessPointService.UpdateAccessPointFunctionKey(accessPointFunctionKeyToUpdate, newAccessPointFunctionKeyValues, false);
                    isExecutionSuccessfull = true;
                }
            }

            return isExecutionSuccessfull;
        }

        #endregion

        #region ControlCommands

        /// <summary>
        /// Insert loop for control commands, structured like the other three kinds.
        /// </summary>
        private void InsertAssignedControlCommandsForInsertOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            // Chooses the control command wording in the parameter error messages.
            _currentlyImportedObjectCode = RacsSystemObjectCodes.AccessPointControlCommand;

            foreach (var accessPointControlCommandData in accessPointData.ControlCommands)
            {
                try
                {
                    InsertAssignedControlCommand(accessPointControlCommandData, accessPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                    string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upsert loop for control commands: update on a match of command and function, insert
        /// otherwise.
        /// </summary>
        private void InsertAssignedControlCommandsForUpdateOperation(AccessPointData accessPointData, AccessPoint accessPointToAssign)
        {
            _currentlyImportedObjectCode = RacsSystemObjectCodes.AccessPointControlCommand;

            foreach (var accessPointControlCommandData in accessPointData.ControlCommands)
            {
                try
                {
                    // False when the command or function does not resolve or no matching
                    // assignment exists; the insert then either succeeds or throws a descriptive
                    // error.
                    if (!TryUpdateAssignedControlCommand(accessPointControlCommandData, accessPointToAssign))
                    {
                        InsertAssignedControlCommand(accessPointControlCommandData, accessPointToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string validationErrorMessage = ex.ValidationResult.ValidationInformations.First().Message;
                    string message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorMessage);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds and assigns a control command entry, failing with a localized message if the
        /// command is not available for this access point or the function code is unknown.
        /// </summary>
        private void InsertAssignedControlCommand(AssignedControlCommandWithParameterData accessPointControlCommandData,
            AccessPoint accessPointToAssign)
        {
            var accessPointControlCommand = AssignedControlCommandDataMapper.MapToAccessPointControlCommand(accessPointControlCommandData);

            // Only commands the controller service reports as available for this access point can
            // be assigned; matching is by exact name.
            var controlCommand =
                _accessControllerService.GetControlCommandsAvaliableForAccessPoint(accessPointToAssign.ID)
                    .FirstOrDefault(cc => cc.Name == accessPointControlCommandData.ControlCommandName);
            if (controlCommand != null)
            {
                accessPointControlCommand.ControlCommandID = controlCommand.ID;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.ControlCommandNotAvailableForAccessPointControlCommand
                    .FormatWith(accessPointControlCommandData.ControlCommandName));
            }

            var function = _functionService.GetByCode(accessPointControlCommandData.FunctionCode);
            if (function != null)
            {
                accessPointControlCommand.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessPointControlCommand);
            }

            // Parameter parsing runs only after both lookups have succeeded, so its errors are
            // reported only for otherwise valid rows.
            accessPointControlCommand.ParameterValue = TryGetParameterValue(accessPointControlCommandData);

            _accessPointService.AssignAccessPointControlCommand(accessPointToAssign, accessPointControlCommand);
        }

        /// <summary>
        /// Same matching rule as the other TryUpdate methods: an existing assignment with an equal
        /// command ID and function code is updated and true is returned; anything else returns
        /// false.
        /// </summary>
        public bool TryUpdateAssignedControlCommand(AssignedControlCommandWithParameterData accessPointControlCommandData,
            AccessPoint accessPointToAssign)
        {
            bool isExecutionSuccessfull = false;

            // Searches all control commands by name through GetAllControlCommands(false), not only
            // those available for this access point.
            ControlCommand controlCommandUsedByAccessPointControlCommandData =
                _accessControllerService.GetAllControlCommands(false)
                    .FirstOrDefault(cc => cc.Name == accessPointControlCommandData.ControlCommandName);

            Function functionUsedByAccessPointControlCommandData =
                _functionService.GetByCode(accessPointControlCommandData.FunctionCode);

            if (controlCommandUsedByAccessPointControlCommandData != null && functionUsedByAccessPointControlCommandData != null)
            {
                AccessPointControlCommand accessPointControlCommandToUpdate = _accessPointService
                    .GetAccessPointControlCommands(accessPointToAssign.ID)
                    .FirstOrDefault(
                        apcc =>
                            (apcc.ControlCommandID == controlCommandUsedByAccessPointControlCommandData.ID &&
                             apcc.FunctionCode == functionUsedByAccessPointControlCommandData.Code));

                if (accessPointControlCommandToUpdate != null)
                {
                    var newAccessPointControlCommandValues = AssignedControlCommandDataMapper.MapToAccessPointControlCommand(accessPointControlCommandData,
                        accessPointControlCommandToUpdate);

                    // Parsing errors thrown here leave the assignment untouched and are reported
                    // by the caller's catch.
                    newAccessPointControlCommandValues.ParameterValue = TryGetParameterValue(accessPointControlCommandData);

                    _accessPointService.UpdateAccessPointControlCommand(accessPointControlCommandToUpdate, newAccessPointControlCommandValues, false);
                    isExecutionSuccessfull = true;
                }
            }

            return isExecutionSuccessfull;
        }

        #endregion

        #region ParameterValueHelpers

        /// <summary>
        /// These overloads pick ParameterType, ParameterValue and FunctionCode from each row type
        /// and delegate to the shared parser below.
        /// </summary>
        private int? TryGetParameterValue(AssignedInputWithParameterData accessPointInputData)
        {
            return TryGetParameterValue(accessPointInputData.ParameterType, accessPointInputData.ParameterValue, accessPointInputData.FunctionCode);
        }

        private int? TryGetParameterValue(AssignedFunctionKeyWithParameterData accessPointFunctionKeyData)
        {
            return TryGetParameterValue(accessPointFunctionKeyData.ParameterType, accessPointFunctionKeyData.ParameterValue, accessPointFunctionKeyData.FunctionCode);
        }

        private int? TryGetParameterValue(AssignedControlCommandWithParameterData accessPointControlCommandData)
        {
            return TryGetParameterValue(accessPointControlCommandData.ParameterType, accessPointControlCommandData.ParameterValue, accessPointControlCommandData.FunctionCode);
        }

        /// <summary>
        /// Chooses the conversion from the row's ParameterType, compared against enum members cast
        /// to short. A null type, or any code other than the three listed, yields null. For
        /// example, a type equal to (short)CallType with value "7" returns 7.
        /// </summary>
        private int? TryGetParameterValue(short? parameterType, string parameterValue, int functionCode)
        {
            switch (parameterType)
            {
                case (short)RacsSystemObjectCodes.TimeAttendanceMode:
                    // Only this branch uses the function code, to decide whether an empty value is
                    // allowed.
                    return TryGetTimeAttendanceModeId(parameterValue, functionCode);

                case (short) RacsSystemObjectCodes.CallType:
                    return GetCallTypeValue(parameterValue);

                case (short)RacsSystemObjectCodes.AuthenticationPolicy:
                    // Unlike the time attendance branch, an empty policy name is always rejected.
                    return TryGetAuthenticationPolicyId(parameterValue);
            }

            return null;
        }

        /// <summary>
        /// Returns the ID of the cached mode whose Code equals the given text. Empty input returns
        /// null for function code 155 and throws for every other code. An unknown code throws with
        /// a message naming the access point and the code.
        /// </summary>
        private int? TryGetTimeAttendanceModeId(string timeAttendanceModeCode, int functionCode)
        {
            // IsNullOrEmpty is called as an extension method on the string, so it is also reached
            // when the value is null.
            if (functionCode == 155 &&
                timeAttendanceModeCode.IsNullOrEmpty())
            {
                return null;
            }

            if (timeAttendanceModeCode.IsNullOrEmpty())
            {
                throw new Exception(GetTimeAttendanceModeEmptyErrorMessage());
            }

            // Exact, case-sensitive string comparison against the cached modes; the first match
            // wins.
            TimeAttendanceMode timeAttendanceMode = _timeAttendanceModes.FirstOrDefault(tam => tam.Code == timeAttendanceModeCode);
            if (timeAttendanceMode != null)
            {
                return timeAttendanceMode.ID;
            }

            throw new Exception(GetTimeAttendanceModeCodeNotFoundErrorMessage(timeAttendanceModeCode));
        }

        /// <summary>
        /// Picks the localized "mode is empty" text for the kind currently being imported,
        /// formatted with the access point name. Any other code falls back to the literal "Error".
        /// </summary>
        private string GetTimeAttendanceModeEmptyErrorMessage()
        {
            switch (_currentlyImportedObjectCode)
            { 
                case RacsSystemObjectCodes.AccessPointInput:
                    return ImportExceptionMessagesLocalization.AccessPointInputTimeAttendanceModeEmpty.FormatWith(_accessPointName);

                case RacsSystemObjectCodes.AccessPointFunctionKey:
                    return ImportExceptionMessagesLocalization.AccessPointFunctionKeyTimeAttendanceModeEmpty.FormatWith(_accessPointName);

                case RacsSystemObjectCodes.AccessPointControlCommand:
                    return ImportExceptionMessagesLocalization.AccessPointControlCommandTimeAttendanceModeEmpty.FormatWith(_accessPointName);

                default:
                    return "Error";
            }
        }

        /// <summary>
        /// Like the empty-mode builder, but the text is formatted with both the access point name
        /// and the unmatched code.
        /// </summary>
        private string GetTimeAttendanceModeCodeNotFoundErrorMessage(string timeAttendanceModeCode)
        {
            switch (_currentlyImportedObjectCode)
            {
                case RacsSystemObjectCodes.AccessPointInput:
                    return ImportExceptionMessagesLocalization.AccessPointInputTimeAttendanceModeNotFound.FormatWith(_accessPointName, timeAttendanceModeCode);

                case RacsSystemObjectCodes.AccessPointFunctionKey:
                    return ImportExceptionMessagesLocalization.AccessPointFunctionKeyTimeAttendanceModeNotFound.FormatWith(_accessPointName, timeAttendanceModeCode);

                case RacsSystemObjectCodes.AccessPointControlCommand:
                    return ImportExceptionMessagesLocalization.AccessPointControlCommandTimeAttendanceModeNotFound.FormatWith(_accessPointName, timeAttendanceModeCode);

                default:
                    return "Error";
            }
        }

        /// <summary>
        /// An empty or null value gives null; otherwise Int32.Parse converts it. For example, "12"
        /// gives 12, while "abc" throws FormatException and "99999999999" throws OverflowException.
        /// Both are reported by the item loop's generic catch.
        /// </summary>
        private int? GetCallTypeValue(string value)
        {
            return value.IsNullOrEmpty() ? (int?) null : Int32.Parse(value);
        }

        /// <summary>
        /// Resolves an authentication policy by its Name, not a code, from the list cached at the
        /// entry point. Throws a localized error when the name is empty or no policy matches.
        /// </summary>
        private int? TryGetAuthenticationPolicyId(string name)
        {
            if (name.IsNullOrEmpty())
            {
                throw new Exception(GetAuthenticationPolicyEmptyErrorMessage());
            }

            // Exact name comparison; the first cached policy with that name supplies the ID.
            AuthenticationPolicy authenticationPolicy = _authenticationPolicies.FirstOrDefault(ap => ap.Name == name);
            if (authenticationPolicy != null)
            {
                return authenticationPolicy.ID;
            }

            throw new Exception(GetAuthenticationPolicyNotFoundErrorMessage(name));
        }

        /// <summary>
        /// Chooses the "policy is empty" text for the current kind, with the access point name; any
        /// unlisted kind returns "Error".
        /// </summary>
        private string GetAuthenticationPolicyEmptyErrorMessage()
        {
            switch (_currentlyImportedObjectCode)
            {
                case RacsSystemObjectCodes.AccessPointInput:
                    return ImportExceptionMessagesLocalization.AccessPointInputAuthenticationPolicyEmpty.FormatWith(_accessPointName);

                case RacsSystemObjectCodes.AccessPointFunctionKey:
                    return ImportExceptionMessagesLocalization.AccessPointFunctionKeyAuthenticationPolicyEmpty.FormatWith(_accessPointName);

                case RacsSystemObjectCodes.AccessPointControlCommand:
                    return ImportExceptionMessagesLocalization.AccessPointControlCommandAuthenticationPolicyEmpty.FormatWith(_accessPointName);

                default:
                    return "Error";
            }
        }

        /// <summary>
        /// Chooses the "policy not found" text for the current kind, formatted with the access
        /// point name and the requested policy name.
        /// </summary>
        private string GetAuthenticationPolicyNotFoundErrorMessage(string name)
        {
            switch (_currentlyImportedObjectCode)
            {
                case RacsSystemObjectCodes.AccessPointInput:
                    return ImportExceptionMessagesLocalization.AccessPointInputAuthenticationPolicyNotFound.FormatWith(_accessPointName, name);

                case RacsSystemObjectCodes.AccessPointFunctionKey:
                    return ImportExceptionMessagesLocalization.AccessPointFunctionKeyAuthenticationPolicyNotFound.FormatWith(_accessPointName, name);

                case RacsSystemObjectCodes.AccessPointControlCommand:
                    return ImportExceptionMessagesLocalization.AccessPointControlCommandAuthenticationPolicyNotFound.FormatWith(_accessPointName, name);

                default:
                    return "Error";
            }
        }

        /// <summary>
        /// Returns the first cached mode whose Type equals 32, or null if none has it. The cache
        /// must already be loaded by an entry point.
        /// </summary>
        private TimeAttendanceMode GetInBuildNoneTimeAttendanceMode()
        {
            return _timeAttendanceModes.FirstOrDefault(tam => tam.Type == 32);
        }

        /// <summary>
        /// True only for function codes 153 and 154; every other code gives false.
        /// </summary>
        private bool DoesFunctionSupportTimeAttendanceMode(Function function)
        {
            if (function.Code == 153 || function.Code == 154)
                return true;

            return false;
        }

        #endregion
    }
}
