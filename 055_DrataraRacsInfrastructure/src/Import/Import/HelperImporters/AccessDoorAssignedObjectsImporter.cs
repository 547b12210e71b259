/*
 * Copies the inputs, outputs, function keys and control commands listed in an imported access door
 * record onto an AccessDoor, using the door, controller and function services. The two public
 * entry points differ in strategy. The insert path creates a new assignment for every item. The
 * update path first looks for an existing assignment with the same hardware object and function
 * and rewrites it, and only creates one when none matches. Before anything is written, each item
 * resolves its hardware object by name and its function by code. Failures are logged and reported
 * per item, so the remaining items still run.
 */
using System;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;
using NLog;
using System.Linq;

namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    /// <summary>
    /// Groups the per-category import steps for one access door. Errors go through
    /// LogAndNotifyError, which comes from AssignedObjectsImporter; that base class also receives
    /// the notify action and logger given to the constructor.
    /// </summary>
    internal class AccessDoorAssignedObjectsImporter : AssignedObjectsImporter
    {
        /// <summary>
        /// Writes assignments through the Assign calls and, on the update path, reads the door's
        /// existing assignments so a matching one can be found and rewritten.
        /// </summary>
        private readonly IAccessDoorProxyService _accessDoorService;
        /// <summary>
        /// Supplies the hardware objects matched by name. The insert path uses the per-door
        /// available lists and the update path uses the full lists.
        /// </summary>
        private readonly IAccessControllerProxyService _accessControllerService;
        /// <summary>
        /// Resolves imported function codes. A null result from GetByCode counts as an unknown
        /// function on both paths.
        /// </summary>
        private readonly IFunctionService _functionService;

        /// <summary>
        /// The services are stored as given; nothing here checks them.
        /// </summary>
        public AccessDoorAssignedObjectsImporter(Action<string> notifyErrorAction,
                                                 Logger logger,
                                                 IAccessDoorProxyService accessDoorService,
                                                 IAccessControllerProxyService accessControllerService,
                                                 IFunctionService functionService)
            : base(notifyErrorAction, logger)
        {
            _accessDoorService = accessDoorService;
            _accessControllerService = accessControllerService;
            _functionService = functionService;
        }

        /// <summary>
        /// Creates assignments without looking at what the door already holds. A null list skips
        /// its category and an empty list does nothing. The categories run in a fixed order:
        /// inputs, outputs, function keys, control commands. Every item is wrapped in its own try
        /// block, so an error in one category never stops the later ones.
        /// </summary>
        public void InsertAssignedObjectsForInsertOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            if (accessDoorData.Inputs != null)
            {
                InsertAssignedInputsForInsertOperation(accessDoorData, accessDoorToAssign);
            }

            if (accessDoorData.Outputs != null)
            {
                InsertAssignedOutputsForInsertOperation(accessDoorData, accessDoorToAssign);
            }

            if (accessDoorData.FunctionKeys != null)
            {
                InsertAssignedFunctionKeysForInsertOperation(accessDoorData, accessDoorToAssign);
            }

            if (accessDoorData.ControlCommands != null)
            {
                InsertAssignedControlCommandsForInsertOperation(accessDoorData, accessDoorToAssign);
            }
        }

        /// <summary>
        /// Uses the same category order and null skipping as the insert path, but each item goes to
        /// the matching TryUpdate method first. The insert runs only when TryUpdate reports no
        /// match, so re-importing a record reaches the update calls for matching assignments rather
        /// than the Assign calls.
        /// </summary>
        public void InsertAssignedObjectsForUpdateOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            if (accessDoorData.Inputs != null)
            {
                InsertAssignedInputsForUpdateOperation(accessDoorData, accessDoorToAssign);
            }

            if (accessDoorData.Outputs != null)
            {
                InsertAssignedOutputsForUpdateOperation(accessDoorData, accessDoorToAssign);
            }

            if (accessDoorData.FunctionKeys != null)
            {
                InsertAssignedFunctionKeysForUpdateOperation(accessDoorData, accessDoorToAssign);
            }

            if (accessDoorData.ControlCommands != null)
            {
                InsertAssignedControlCommandsForUpdateOperation(accessDoorData, accessDoorToAssign);
            }
        }

        /// <summary>
        /// One try block per item means a bad input is logged and the loop carries on with the next
        /// one. Nothing is rethrown, so the caller never sees these failures except through the
        /// notify action.
        /// </summary>
        private void InsertAssignedInputsForInsertOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            foreach (AssignedInputData accessDoorInputData in accessDoorData.Inputs)
            {
                try
                {
                    InsertAssignedInput(accessDoorInputData, accessDoorToAssign);
                }
                catch (ValidationException valEx)
                {
                    // Only the first validation entry is reported. It is prefixed with the
                    // localized validation label, giving a message of the form "label: first
                    // message", and any further entries in the same result are dropped from the
                    // report.
                    string errorToShow = valEx.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorToShow);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    // Any other exception is reported with its own message text unchanged. This
                    // includes the not-available and not-found exceptions thrown by
                    // InsertAssignedInput.
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        private void InsertAssignedInputsForUpdateOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            foreach (AssignedInputData accessDoorInputData in accessDoorData.Inputs)
            {
                try
                {
                    // A false result means either that no existing assignment matched or that the
                    // input name or function code could not be resolved. In the second case the
                    // insert below throws the matching not-available or not-found exception, so
                    // the problem still reaches the catch blocks.
                    bool isUpdated = TryUpdateAssignedInput(accessDoorInputData, accessDoorToAssign);
                    if (!isUpdated)
                    {
                        InsertAssignedInput(accessDoorInputData, accessDoorToAssign);
                    }
                }
                catch (ValidationException valEx)
                {
                    string errorToShow = valEx.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorToShow);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Both lookups finish before the assign call, so a failed lookup writes nothing for this
        /// item. The mapper builds the entity first; InputID and FunctionCode are then set from the
        /// resolved objects.
        /// </summary>
        private void InsertAssignedInput(AssignedInputData accessDoorInputData, AccessDoor accessDoorToAssign)
        {
            AccessDoorInput accessDoorInput = AssignedInputDataMapper.MapToAccessDoorInput(accessDoorInputData);

            //Buscar el Input en unidad
            Input input = _accessControllerService.GetInputsAvaliableForAccessDoor(accessDoorToAssign.ID).FirstOrDefault(i => i.Name == accessDoorInputData.InputName);

            // Only inputs the controller service lists as available for this door's ID are
            // candidates. The name comparison uses string equality, which is exact and
            // case-sensitive, and FirstOrDefault keeps the first match when names repeat. An input
            // that exists but is not offered for this door ends in the throw below.
            if (input != null)
            {
                accessDoorInput.InputID = input.ID;
            }
            else
            {
                // The requested input name is formatted into the message so the report says which
                // input could not be used.
                throw new Exception(ImportExceptionMessagesLocalization.InputNotAvailableForAccessDoorInput.FormatWith(accessDoorInputData.InputName));
            }

            //Buscar la Funcion por su Código
            Function function = _functionService.GetByCode(accessDoorInputData.FunctionCode);

            // FunctionCode is taken from the Function the service returned, not copied straight
            // from the imported item.
            if (function != null)
            {
                accessDoorInput.FunctionCode = function.Code;
            }
            else
            {
                // Unlike the input message above, this one carries no item name, so several
                // failures of this kind read the same in the log.
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessDoorInput);
            }

            // Reached only after both the input and the function were resolved.
            _accessDoorService.AssignAccessDoorInput(accessDoorToAssign, accessDoorInput);
        }

        /// <summary>
        /// Resolves the input from GetAllInputs(false), the full list rather than the per-door list
        /// used on insert. It then looks for an existing door assignment whose InputID and
        /// FunctionCode both match. For example, an item naming input IN1 with function F1 updates
        /// the door's IN1/F1 assignment. IN1 with F2 finds nothing, so the method returns false and
        /// the caller inserts a new assignment.
        /// </summary>
        private bool TryUpdateAssignedInput(AssignedInputData accessDoorInputData, AccessDoor accessDoorToAssign)
        {
            bool wasUpdated = false;
            Input inputUsedByAccessDoorInputData = _accessControllerService.GetAllInputs(false).FirstOrDefault(i => i.Name == accessDoorInputData.InputName);
            Function functionUsedByAccessDoorInputData = _functionService.GetByCode(accessDoorInputData.FunctionCode);

            // If either lookup returned null there is nothing to compare against, so the method
            // returns false without touching the door.
            if (inputUsedByAccessDoorInputData != null && functionUsedByAccessDoorInputData!= null)
            {
                AccessDoorInput accessDoorInputToUpdate = _accessDoorService
                    .GetAccessDoorInputs(accessDoorToAssign.ID)
                    .FirstOrDefault(
                        adi =>
                        adi.InputID == inputUsedByAccessDoorInputData.ID && adi.FunctionCode == functionUsedByAccessDoorInputData.Code);

                if (accessDoorInputToUpdate != null)
                {
                    // This mapper overload also receives the stored assignment, and the update
                    // call below gets both the stored entity and the mapped one.
                    AccessDoorInput accessDoorInput = AssignedInputDataMapper.MapToAccessDoorInput(accessDoorInputData, accessDoorInputToUpdate);

                    _accessDoorService.UpdateAccessDoorInput(accessDoorInputToUpdate, accessDoorInput, false);

                    // True tells the caller to skip the insert for this item.
                    wasUpdated = true;
                }
            }

            return wasUpdated;
        }

        /// <summary>
        /// Follows the input loop: a per-item try, validation errors reduced to their first entry,
        /// and other exceptions reported by message.
        /// </summary>
        private void InsertAssignedOutputsForInsertOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            foreach (AssignedOutputData accessDoorOutputData in accessDoorData.Outputs)
            {
                try
                {
                    InsertAssignedOutput(accessDoorOutputData, accessDoorToAssign);
                }
                catch (ValidationException valEx)
                {
                    string errorToShow = valEx.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorToShow);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        private void InsertAssignedOutputsForUpdateOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            foreach (AssignedOutputData accessDoorOutputData in accessDoorData.Outputs)
            {
                try
                {
                    // As with inputs, false also covers an unresolved output name or function
                    // code, which the following insert then reports as an error.
                    bool isUpdated = TryUpdateAssignedOutput(accessDoorOutputData, accessDoorToAssign);
                    if (!isUpdated)
                    {
                        InsertAssignedOutput(accessDoorOutputData, accessDoorToAssign);
                    }
                }
                catch (ValidationException valEx)
                {
                    string errorToShow = valEx.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorToShow);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// The output is matched by exact name against the outputs available for this door's ID,
        /// and the function by code. Both must resolve before AssignAccessDoorOutput runs,
        /// otherwise an exception naming the problem is thrown and nothing is written.
        /// </summary>
        private void InsertAssignedOutput(AssignedOutputData accessDoorOutputData, AccessDoor accessDoorToAssign)
        {
            AccessDoorOutput accessDoorOutput = AssignedOutputDataMapper.MapToAccessDoorOutput(accessDoorOutputData);

            //Buscar el Output en unidad
            Output output = _accessControllerService.GetOutputsAvaliableForAccessDoor(accessDoorToAssign.ID).FirstOrDefault(o => o.Name == accessDoorOutputData.OutputName);

            if (output != null)
            {
                accessDoorOutput.OutputID = output.ID;
            }
            else
            {
                // Carries the requested output name; the function-not-found message further down
                // does not.
                throw new Exception(ImportExceptionMessagesLocalization.OutputNotAvailableForAccessDoorOutput.FormatWith(accessDoorOutputData.OutputName));
            }

            //Buscar la Funcion por su Código
            Function function = _functionService.GetByCode(accessDoorOutputData.FunctionCode);

            if (function != null)
            {
                accessDoorOutput.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessDoorOutput);
            }

            _accessDoorService.AssignAccessDoorOutput(accessDoorToAssign, accessDoorOutput);
        }

        /// <summary>
        /// Resolves the output from GetAllOutputs(false) and then needs an existing door output
        /// with the same OutputID and FunctionCode. The same output under a different function does
        /// not count as a match, so it returns false and is inserted separately.
        /// </summary>
        private bool TryUpdateAssignedOutput(AssignedOutputData accessDoorOutputData, AccessDoor accessDoorToAssign)
        {
            bool wasUpdated = false;
            Output outputUsedByAccessDoorOutputData = _accessControllerService.GetAllOutputs(false).FirstOrDefault(o => o.Name == accessDoorOutputData.OutputName);
            Function functionUsedByAccessDoorOutputData = _functionService.GetByCode(accessDoorOutputData.FunctionCode);

            if (outputUsedByAccessDoorOutputData != null && functionUsedByAccessDoorOutputData != null)
            {
                AccessDoorOutput accessDoorOutputToUpdate = _accessDoorService
                    .GetAccessDoorOutputs(accessDoorToAssign.ID)
                    .FirstOrDefault(
                        ado =>
                        ado.OutputID == outputUsedByAccessDoorOutputData.ID && ado.FunctionCode == functionUsedByAccessDoorOutputData.Code);

                if (accessDoorOutputToUpdate != null)
                {
                    // Built against the stored assignment, which is passed along with the result
                    // to UpdateAccessDoorOutput.
                    AccessDoorOutput accessDoorOutput = AssignedOutputDataMapper.MapToAccessDoorOutput(accessDoorOutputData, accessDoorOutputToUpdate);

                    _accessDoorService.UpdateAccessDoorOutput(accessDoorOutputToUpdate, accessDoorOutput, false);

                    wasUpdated = true;
                }
            }

            return wasUpdated;
        }

        /// <summary>
        /// Same isolation as the other categories: every function key gets its own try block, so
        /// one failure is reported and the rest continue.
        /// </summary>
        private void InsertAssignedFunctionKeysForInsertOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            foreach (AssignedFunctionKeyData accessDoorFunctionKeyData in accessDoorData.FunctionKeys)
            {
                try
                {
                    InsertAssignedFunctionKey(accessDoorFunctionKeyData, accessDoorToAssign);
                }
                catch (ValidationException valEx)
                {
                    string errorToShow = valEx.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorToShow);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        private void InsertAssignedFunctionKeysForUpdateOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            foreach (AssignedFunctionKeyData accessDoorFunctionKeyData in accessDoorData.FunctionKeys)
            {
                try
                {
                    // Falls through to insert when TryUpdateAssignedFunctionKey finds no match or
                    // cannot resolve the key or function.
                    bool isUpdated = TryUpdateAssignedFunctionKey(accessDoorFunctionKeyData, accessDoorToAssign);
                    if (!isUpdated)
                    {
                        InsertAssignedFunctionKey(accessDoorFunctionKeyData, accessDoorToAssign);
                    }
                }
                catch (ValidationException valEx)
                {
                    string errorToShow = valEx.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorToShow);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Function keys are looked up by exact name in the list the controller service offers for
        /// this door's ID. The key's ID and the function's code are both set before the assign
        /// call, and either lookup failing throws instead.
        /// </summary>
        private void InsertAssignedFunctionKey(AssignedFunctionKeyData accessDoorFunctionKeyData, AccessDoor accessDoorToAssign)
        {
            AccessDoorFunctionKey accessDoorFunctionKey = AssignedFunctionKeyDataMapper.MapToAccessDoorFunctionKey(accessDoorFunctionKeyData);

            //Buscar la Tecla de Función en unidad
            FunctionKey functionKey = _accessControllerService.GetFunctionKeysAvaliableForAccessDoor(accessDoorToAssign.ID).FirstOrDefault(fk => fk.Name == accessDoorFunctionKeyData.FunctionKeyName);

            if (functionKey != null)
            {
                accessDoorFunctionKey.FunctionKeyID = functionKey.ID;
            }
            else
            {
                // Names the missing function key in the message.
                throw new Exception(ImportExceptionMessagesLocalization.FunctionKeyNotAvailableForAccessDoorFunctionKey.FormatWith(accessDoorFunctionKeyData.FunctionKeyName));
            }

            //Buscar la Funcion por su Código
            Function function = _functionService.GetByCode(accessDoorFunctionKeyData.FunctionCode);

            if (function != null)
            {
                accessDoorFunctionKey.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessDoorFunctionKey);
            }

            _accessDoorService.AssignAccessDoorFunctionKey(accessDoorToAssign, accessDoorFunctionKey);
        }

        /// <summary>
        /// GetAllFunctionKeys takes no argument, unlike the input, output and control command
        /// lists. Otherwise the match is the same: key ID plus function code must both equal an
        /// existing door assignment for it to be updated.
        /// </summary>
        private bool TryUpdateAssignedFunctionKey(AssignedFunctionKeyData accessDoorFunctionKeyData, AccessDoor accessDoorToAssign)
        {
            bool wasUpdated = false;
            FunctionKey functionKeyUsedByAccessDoorFunctionKeyData = _accessControllerService.GetAllFunctionKeys().FirstOrDefault(fk => fk.Name == accessDoorFunctionKeyData.FunctionKeyName);
            Function functionUsedByAccessDoorFunctionKeyData = _functionService.GetByCode(accessDoorFunctionKeyData.FunctionCode);

            if (functionKeyUsedByAccessDoorFunctionKeyData != null && functionUsedByAccessDoorFunctionKeyData != null)
            {
                AccessDoorFunctionKey accessDoorFunctionKeyToUpdate = _accessDoorService
                    .GetAccessDoorFunctionKeys(accessDoorToAssign.ID)
                    .FirstOrDefault(
                        adfk =>
                        adfk.FunctionKeyID == functionKeyUsedByAccessDoorFunctionKeyData.ID && adfk.FunctionCode == functionUsedByAccessDoorFunctionKeyData.Code);

                // A null here means the door has no assignment for this key and function pair yet,
                // so false is returned and the caller inserts one.
                if (accessDoorFunctionKeyToUpdate != null)
                {
                    AccessDoorFunctionKey accessDoorFunctionKey = AssignedFunctionKeyDataMapper.MapToAccessDoorFunctionKey(accessDoorFunctionKeyData, accessDoorFunctionKeyToUpdate);

                    _accessDoorService.UpdateAccessDoorFunctionKey(accessDoorFunctionKeyToUpdate, accessDoorFunctionKey, false);

                    wasUpdated = true;
                }
            }

            return wasUpdated;
        }

        /// <summary>
        /// Last category on the insert path; the loop, error handling and reporting match the three
        /// above.
        /// </summary>
        private void InsertAssignedControlCommandsForInsertOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            foreach (AssignedControlCommandData accessDoorControlCommandData in accessDoorData.ControlCommands)
            {
                try
                {
                    InsertAssignedControlCommand(accessDoorControlCommandData, accessDoorToAssign);
                }
                catch (ValidationException valEx)
                {
                    string errorToShow = valEx.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorToShow);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        private void InsertAssignedControlCommandsForUpdateOperation(AccessDoorData accessDoorData, AccessDoor accessDoorToAssign)
        {
            foreach (AssignedControlCommandData accessDoorControlCommandData in accessDoorData.ControlCommands)
            {
                try
                {
                    // False also results when the control command name or function code does not
                    // resolve; the insert then raises the reported error.
                    bool isUpdated = TryUpdateAssignedControlCommand(accessDoorControlCommandData, accessDoorToAssign);
                    if (!isUpdated)
                    {
                        InsertAssignedControlCommand(accessDoorControlCommandData, accessDoorToAssign);
                    }
                }
                catch (ValidationException valEx)
                {
                    string errorToShow = valEx.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, errorToShow);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Control commands are resolved by exact name from those available for this door's ID, and
        /// the function by its code. The assignment is stored only after both succeed.
        /// </summary>
        private void InsertAssignedControlCommand(AssignedControlCommandData accessDoorControlCommandData, AccessDoor accessDoorToAssign)
        {
            AccessDoorControlCommand accessDoorControlCommand = AssignedControlCommandDataMapper.MapToAccessDoorControlCommand(accessDoorControlCommandData);

            //Buscar la Comando de Control en unidad
            ControlCommand controlCommand = _accessControllerService.GetControlCommandsAvaliableForAccessDoor(accessDoorToAssign.ID).FirstOrDefault(cc => cc.Name == accessDoorControlCommandData.ControlCommandName);

            if (controlCommand != null)
            {
                accessDoorControlCommand.ControlCommandID = controlCommand.ID;
            }
            else
            {
                // The requested control command name is formatted into the message.
                throw new Exception(ImportExceptionMessagesLocalization.ControlCommandNotAvailableForAccessDoorControlCommand.FormatWith(accessDoorControlCommandData.ControlCommandName));
            }

            //Buscar la Funcion por su Código
            Function function = _functionService.GetByCode(accessDoorControlCommandData.FunctionCode);

            if (function != null)
            {
                accessDoorControlCommand.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessDoorControlCommand);
            }

            _accessDoorService.AssignAccessDoorControlCommand(accessDoorToAssign, accessDoorControlCommand);
        }

        /// <summary>
        /// Uses GetAllControlCommands(false) for the name lookup and requires an existing door
        /// control command with the same ControlCommandID and FunctionCode. Any other pair returns
        /// false and leads the caller to insert a new assignment.
        /// </summary>
        private bool TryUpdateAssignedControlCommand(AssignedControlCommandData accessDoorControlCommandData, AccessDoor accessDoorToAssign)
        {
            bool wasUpdated = false;
            ControlCommand controlCommandUsedByAccessDoorControlCommandData = _accessControllerService.GetAllControlCommands(false).FirstOrDefault(cc => cc.Name == accessDoorControlCommandData.ControlCommandName);
            Function functionUsedByAccessDoorControlCommandData = _functionService.GetByCode(accessDoorControlCommandData.FunctionCode);

            if (controlCommandUsedByAccessDoorControlCommandData != null && functionUsedByAccessDoorControlCommandData != null)
            {
                AccessDoorControlCommand accessDoorControlCommandToUpdate = _accessDoorService
                    .GetAccessDoorControlCommands(accessDoorToAssign.ID)
                    .FirstOrDefault(
                        adcc =>
                        adcc.ControlCommandID == controlCommandUsedByAccessDoorControlCommandData.ID && adcc.FunctionCode == functionUsedByAccessDoorControlCommandData.Code);

                if (accessDoorControlCommandToUpdate != null)
                {
                    // Mapped against the stored assignment, which is passed with the result to
                    // UpdateAccessDoorControlCommand.
                    AccessDoorControlCommand accessDoorControlCommand = AssignedControlCommandDataMapper.MapToAccessDoorControlCommand(accessDoorControlCommandData, accessDoorControlCommandToUpdate);

                    _accessDoorService.UpdateAccessDoorControlCommand(accessDoorControlCommandToUpdate, accessDoorControlCommand, false);

                    wasUpdated = true;
                }
            }

            return wasUpdated;
        }
    }
}
