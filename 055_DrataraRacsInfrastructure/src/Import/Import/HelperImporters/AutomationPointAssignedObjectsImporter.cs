/*
 * Imports the objects assigned to one automation point (inputs, outputs, function keys and control
 * commands) from an AutomationPointData record into an existing AutomationPoint. Each of the four
 * kinds follows the same pattern: a loop over the data items, a helper that resolves the named
 * target and the function code and creates a new assignment, and, for updates, a helper that first
 * looks for an existing assignment with the same target and function to update in place. Name and
 * code lookups go through the access controller and function services, and writes go through the
 * automation point proxy service. Each item is wrapped in its own try/catch, so a failing item is
 * reported through the inherited LogAndNotifyError and the import carries on with the next item.
 */
using System;
using System.Linq;
using NLog;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Repositories;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    /// <summary>
    /// Reuses the error-reporting callback and logger held by AssignedObjectsImporter. Adds the
    /// services needed to resolve names and function codes and to write assignments for automation
    /// points.
    /// </summary>
    internal class AutomationPointAssignedObjectsImporter : AssignedObjectsImporter
    {
        /// <summary>
        /// Writes and reads the input, output, function key and control command assignments of an
        /// automation point.
        /// </summary>
        private readonly IAutomationPointProxyService _automationPointServiceService;
        /// <summary>
        /// Resolves inputs, outputs, function keys and control commands by name. It offers both the
        /// full lists and the lists available for a given automation point.
        /// </summary>
        private readonly IAccessControllerProxyService _accessControllerService;
        /// <summary>
        /// Looks up a Function by its code, both to check that the code exists and to supply the
        /// code that is stored.
        /// </summary>
        private readonly IFunctionService _functionService;

        /// <summary>
        /// The action and logger go to the base class, which uses them in LogAndNotifyError for
        /// every per-item failure in this class.
        /// </summary>
        public AutomationPointAssignedObjectsImporter(Action<string> notifyErrorAction,
            Logger logger,
            IAutomationPointProxyService automationPointServiceService,
            IAccessControllerProxyService accessControllerService,
            IFunctionService functionService)
            : base(notifyErrorAction, logger)
        {
            _automationPointServiceService = automationPointServiceService;
            _accessControllerService = accessControllerService;
            _functionService = functionService;
        }

        /// <summary>
        /// Creates a new assignment for every data item, with no lookup of existing assignments.
        /// The groups run in a fixed order: inputs, outputs, function keys, then control commands.
        /// An error in one item does not stop later items or later groups.
        /// </summary>
        public void InsertAssignedObjectsForInsertOperation(AutomationPointData automationPointData,
            AutomationPoint automationPointToAssign)
        {
            InsertAssignedInputsForInsertOperation(automationPointData, automationPointToAssign);
            InsertAssignedOutputsForInsertOperation(automationPointData, automationPointToAssign);
            InsertAssignedFunctionKeysForInsertOperation(automationPointData, automationPointToAssign);
            InsertAssignedControlCommandsForInsertOperation(automationPointData, automationPointToAssign);
        }

        /// <summary>
        /// Same group order as the insert operation, but each item is first offered to its
        /// TryUpdate helper and is only inserted when that helper reports that nothing was updated.
        /// </summary>
        public void InsertAssignedObjectsForUpdateOperation(AutomationPointData automationPointData,
            AutomationPoint automationPointToAssign)
        {
            InsertAssignedInputsForUpdateOperation(automationPointData, automationPointToAssign);
            InsertAssignedOutputsForUpdateOperation(automationPointData, automationPointToAssign);
            InsertAssignedFunctionKeysForUpdateOperation(automationPointData, automationPointToAssign);
            InsertAssignedControlCommandsForUpdateOperation(automationPointData, automationPointToAssign);
        }
        #region Automation Point Inputs
        /// <summary>
        /// Each input item is inserted independently. Items that fail are reported and skipped, so
        /// a partial import is possible.
        /// </summary>
        private void InsertAssignedInputsForInsertOperation(AutomationPointData automationPointData,
               AutomationPoint automationPointToAssign)
        {
            foreach (AssignedInputWithParameterData automationPointInputData in automationPointData.Inputs)
            {
                // The ValidationException handler must come before the general Exception handler,
                // because C# does not allow a more specific catch after a general one.
                try
                {
                    InsertAssignedInput(automationPointInputData, automationPointToAssign);
                }
                catch (ValidationException ex)
                {
                    // Only the first validation message is reported, prefixed with the localized
                    // validation error text, even if the validation result holds several.
                    string validationErrorText = ex.ValidationResult.ValidationInformations.First().Message;
                    string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                    LogAndNotifyError(errorMessage);
                }
                catch (Exception ex)
                {
                    // Other failures, including the "not available" and "function not found"
                    // exceptions thrown by InsertAssignedInput, are reported with their message
                    // only.
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upsert per item. TryUpdateAssignedInput returns false both when no matching assignment
        /// exists and when the input name or function code cannot be resolved.
        /// </summary>
        private void InsertAssignedInputsForUpdateOperation(AutomationPointData automationPointData,
               AutomationPoint automationPointToAssign)
        {
            foreach (AssignedInputWithParameterData automationPointInputData in automationPointData.Inputs)
            {
                try
                {
                    bool isUpdated = TryUpdateAssignedInput(automationPointInputData, automationPointToAssign);

                    // Falling through to the insert path on an unresolved name or code is what
                    // produces the localized "not available" or "function not found" error for
                    // that item.
                    if (!isUpdated)
                        InsertAssignedInput(automationPointInputData, automationPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorText = ex.ValidationResult.ValidationInformations.First().Message;
                    string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                    LogAndNotifyError(errorMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds a new assignment from the data and resolves the input name and function code
        /// against the services before assigning. It throws a plain Exception with a localized
        /// message when either lookup fails.
        /// </summary>
        private void InsertAssignedInput(AssignedInputWithParameterData automationPointInputData, AutomationPoint automationPointToAssign)
        {
            // The mapper creates the entity from the data. InputID and FunctionCode are
            // overwritten below with the resolved values, so those are what
            // AssignAutomationPointInput receives.
            AutomationPointInput automationPointInput = AssignedInputDataMapper.MapToAutomationPointInput(automationPointInputData);

            // Only inputs available for this automation point (by its ID) are searched, so an
            // input that exists but is not available to this point is rejected. Names are compared
            // with string equality, which is ordinal and case-sensitive, and the first match wins
            // if names repeat.
            var input = _accessControllerService.GetInputsAvaliableForAutomationPoint(automationPointToAssign.ID)
                .FirstOrDefault(i => i.Name == automationPointInputData.InputName);
            if (input != null)
                automationPointInput.InputID = input.ID;
            else
                throw new Exception(ImportExceptionMessagesLocalization.InputNotAvailableForAutomationPointInput.FormatWith(automationPointInputData.InputName));

            // The stored code is taken from the Function record, not from the raw import string.
            var function = _functionService.GetByCode(automationPointInputData.FunctionCode);
            if (function != null)
                automationPointInput.FunctionCode = function.Code;
            else
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAutomationPointInput);

            // Nothing is written until both lookups have succeeded, so a failed item leaves no
            // partial assignment behind.
            _automationPointServiceService.AssignAutomationPointInput(automationPointToAssign, automationPointInput);
        }

        /// <summary>
        /// Finds an existing assignment on this point that has the same input and the same function
        /// code, and updates it from the data. Returns true only when such an assignment was found
        /// and passed to UpdateAutomationPointInput.
        /// </summary>
        private bool TryUpdateAssignedInput(AssignedInputWithParameterData automationPointInputData, AutomationPoint automationPointToAssign)
        {
            bool isUpdated = false;

            // Unlike the insert path, this searches every input, not only those available for this
            // automation point. That is enough here because the later match is against assignments
            // that already exist on the point.
            Input inputUsedByAutomationPointInputData = _accessControllerService.GetAllInputs(false)
                .FirstOrDefault(i => i.Name == automationPointInputData.InputName);
            Function functionUsedByAutomationPointInputData = _functionService.GetByCode(automationPointInputData.FunctionCode);
            
            // If either the name or the code is unknown, nothing is looked up or updated and false
            // is returned.
            if (inputUsedByAutomationPointInputData != null && functionUsedByAutomationPointInputData != null)
            {
                // The match key is the pair of input ID and function code. For example, data
                // naming input "A" with function code X, on a point that only has "A" assigned
                // with code Y, finds no match. The caller then inserts a second assignment for "A"
                // with code X, and the existing "A"/Y assignment stays unchanged.
                var automationPointInputToUpdate = _automationPointServiceService.GetAutomationPointInputs(automationPointToAssign.ID)
                                                             .FirstOrDefault(api => api.InputID == inputUsedByAutomationPointInputData.ID
                                                             && api.FunctionCode == functionUsedByAutomationPointInputData.Code);

                if (automationPointInputToUpdate != null)
                {
                    // The two-argument mapper overload receives both the data and the found
                    // assignment, and its result is passed to the update together with the found
                    // assignment.
                    AutomationPointInput mappingAutomationPointInput = AssignedInputDataMapper.MapToAutomationPointInput(automationPointInputData,
                                                                                                                         automationPointInputToUpdate);

                    _automationPointServiceService.UpdateAutomationPointInput(automationPointInputToUpdate, mappingAutomationPointInput, false);
                    isUpdated = true;
                }

            }

            // false also covers the case of a resolved input and function with no existing pair,
            // which the caller treats as a new assignment.
            return isUpdated;
        }
        #endregion
        #region Automation Point Outputs
        /// <summary>
        /// Same per-item insert loop as for inputs, applied to the output items. Validation errors
        /// report their first message, and other errors report the exception message.
        /// </summary>
        private void InsertAssignedOutputsForInsertOperation(AutomationPointData automationPointData,
               AutomationPoint automationPointToAssign)
        {
            foreach (AssignedOutputData automationPointOutputData in automationPointData.Outputs)
            {
                try
                {
                    InsertAssignedOutput(automationPointOutputData, automationPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorText = ex.ValidationResult.ValidationInformations.First().Message;
                    string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                    LogAndNotifyError(errorMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upsert per output item. If TryUpdateAssignedOutput finds no existing output/function
        /// pair, or cannot resolve the name or code, the item goes to the insert path, which
        /// reports an unresolved name or code as an error.
        /// </summary>
        private void InsertAssignedOutputsForUpdateOperation(AutomationPointData automationPointData,
               AutomationPoint automationPointToAssign)
        {
            foreach (AssignedOutputData automationPointOutputData in automationPointData.Outputs)
            {
                try
                {
                    bool isUpdated = TryUpdateAssignedOutput(automationPointOutputData, automationPointToAssign);

                    if (!isUpdated)
                        InsertAssignedOutput(automationPointOutputData, automationPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorText = ex.ValidationResult.ValidationInformations.First().Message;
                    string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                    LogAndNotifyError(errorMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }
        /// <summary>
        /// Mirrors InsertAssignedInput for outputs. The output name must be available for this
        /// automation point, the function code must exist, and only then is
        /// AssignAutomationPointOutput called.
        /// </summary>
        private void InsertAssignedOutput(AssignedOutputData automationPointOutputData, AutomationPoint automationPointToAssign)
        {
            AutomationPointOutput automationPointOutput = AssignedOutputDataMapper.MapToAutomationPointOutput(automationPointOutputData);

            // The output is matched by exact name among the outputs available for this point's ID.
            // If no output matches, the item fails with the localized OutputNotAvailable message,
            // which includes the name.
            var output = _accessControllerService.GetOutputsAvaliableForAutomationPoint(automationPointToAssign.ID)
               .FirstOrDefault(i => i.Name == automationPointOutputData.OutputName);
            if (output != null)
                automationPointOutput.OutputID = output.ID;
            else
                throw new Exception(ImportExceptionMessagesLocalization.OutputNotAvailableForAutomationPointOutput.FormatWith(automationPointOutputData.OutputName));

            var function = _functionService.GetByCode(automationPointOutputData.FunctionCode);
            if (function != null)
                automationPointOutput.FunctionCode = function.Code;
            else
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAutomationPointOutput);

            _automationPointServiceService.AssignAutomationPointOutput(automationPointToAssign, automationPointOutput);
        }

        /// <summary>
        /// Mirrors TryUpdateAssignedInput. The name is resolved among all outputs, the code among
        /// functions, and an existing assignment is only updated when both its OutputID and
        /// FunctionCode match.
        /// </summary>
        private bool TryUpdateAssignedOutput(AssignedOutputData automationPointOutputData, AutomationPoint automationPointToAssign)
        {
            bool isUpdated = false;

            // This searches all outputs rather than those available for the point, so the name
            // resolves here even for an output the insert path would reject.
            Output outputUsedByAutomationPointOutputData = _accessControllerService.GetAllOutputs(false)
                .FirstOrDefault(o => o.Name == automationPointOutputData.OutputName);
            Function functionUsedByAutomationPointOutputData = _functionService.GetByCode(automationPointOutputData.FunctionCode);
            
            if (outputUsedByAutomationPointOutputData != null 
                && functionUsedByAutomationPointOutputData != null)
            {
                var automationPointOutputToUpdate = _automationPointServiceService.GetAutomationPointOutputs(automationPointToAssign.ID)
                                                             .FirstOrDefault(apo => apo.OutputID == outputUsedByAutomationPointOutputData.ID
                                                             && apo.FunctionCode == functionUsedByAutomationPointOutputData.Code);

                // With no existing assignment for this output/function pair, false is returned and
                // the caller creates a new assignment instead of changing a different one.
                if (automationPointOutputToUpdate != null)
                {
                    AutomationPointOutput mappingAutomationPointOutput = AssignedOutputDataMapper.MapToAutomationPointOutput(automationPointOutputData,
                                                                                                                             automationPointOutputToUpdate);

                    _automationPointServiceService.UpdateAutomationPointOutput(automationPointOutputToUpdate, mappingAutomationPointOutput, false);
                    isUpdated = true;
                }
            }

            return isUpdated;
        }
        #endregion
        #region Automation Point Function Keys
        /// <summary>
        /// Per-item insert loop for function keys, with the same two-level error handling as for
        /// inputs and outputs.
        /// </summary>
        private void InsertAssignedFunctionKeysForInsertOperation(AutomationPointData automationPointData,
               AutomationPoint automationPointToAssign)
        {
            foreach (AssignedFunctionKeyWithParameterData automationPointFunctionKeyData in automationPointData.FunctionKeys)
            {
                try
                {
                    InsertAssignedFunctionKey(automationPointFunctionKeyData, automationPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorText = ex.ValidationResult.ValidationInformations.First().Message;
                    string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                    LogAndNotifyError(errorMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upsert per function key item. The update is attempted first, and the insert runs only
        /// when no existing key/function pair was updated.
        /// </summary>
        private void InsertAssignedFunctionKeysForUpdateOperation(AutomationPointData automationPointData,
           AutomationPoint automationPointToAssign)
        {
            foreach (AssignedFunctionKeyWithParameterData automationPointFunctionKeyData in automationPointData.FunctionKeys)
            {
                try
                {
                    bool isUpdated = TryUpdateAssignedFunctionKey(automationPointFunctionKeyData, automationPointToAssign);
                    if (!isUpdated)
                        InsertAssignedFunctionKey(automationPointFunctionKeyData, automationPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorText = ex.ValidationResult.ValidationInformations.First().Message;
                    string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                    LogAndNotifyError(errorMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }
        /// <summary>
        /// Mirrors the input and output insert helpers. The function key must be available for this
        /// automation point by name, the function code must resolve, and the assignment is written
        /// only after both checks pass.
        /// </summary>
        private void InsertAssignedFunctionKey(AssignedFunctionKeyWithParameterData automationPointFunctionKeyData, AutomationPoint automationPointToAssign)
        {
            AutomationPointFunctionKey automationPointFunctionKey =
                AssignedFunctionKeyDataMapper.MapToAutomationPointFunctionKey(automationPointFunctionKeyData);

            // Function keys are matched by exact name among those available for this point. If the
            // first lookup fails, the function code is never checked.
            var functionKey = _accessControllerService.GetFunctionKeysAvaliableForAutomationPoint(automationPointToAssign.ID)
                .FirstOrDefault(fk => fk.Name == automationPointFunctionKeyData.FunctionKeyName);
            if (functionKey != null)
                automationPointFunctionKey.FunctionKeyID = functionKey.ID;
            else
                throw new Exception(ImportExceptionMessagesLocalization.FunctionKeyNotAvailableForAutomationPointFunctionKey.FormatWith(automationPointFunctionKeyData.FunctionKeyName));

            var function = _functionService.GetByCode(automationPointFunctionKeyData.FunctionCode);
            if (function != null)
                automationPointFunctionKey.FunctionCode = function.Code;
            else
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAutomationPointFunctionKey);

            _automationPointServiceService.AssignAutomationPointFunctionKey(automationPointToAssign, automationPointFunctionKey);
        }

        /// <summary>
        /// Updates the existing assignment whose FunctionKeyID and FunctionCode both match the
        /// resolved key and function, and otherwise returns false so the caller inserts.
        /// </summary>
        private bool TryUpdateAssignedFunctionKey(AssignedFunctionKeyWithParameterData automationPointFunctionKeyData, AutomationPoint automationPointToAssign)
        {
            bool isUpdated = false;

            // GetAllFunctionKeys is called without the boolean argument that the input, output and
            // control command lookups pass.
            FunctionKey functionKeyUsedByAutomationPointFunctionKeyData = _accessControllerService.GetAllFunctionKeys()
                .FirstOrDefault(fk => fk.Name == automationPointFunctionKeyData.FunctionKeyName);
            Function functionUsedByAutomationPointFunctionKeyData = _functionService.GetByCode(automationPointFunctionKeyData.FunctionCode);
            if (functionKeyUsedByAutomationPointFunctionKeyData != null
                && functionUsedByAutomationPointFunctionKeyData != null)
            {
                var automationPointFunctionKeyToUpdate = _automationPointServiceService.GetAutomationPointFunctionKeys(automationPointToAssign.ID)
                                                             .FirstOrDefault(apfk => apfk.FunctionKeyID == functionKeyUsedByAutomationPointFunctionKeyData.ID
                                                             && apfk.FunctionCode == functionUsedByAutomationPointFunctionKeyData.Code);
                if (automationPointFunctionKeyToUpdate != null)
                {
                    AutomationPointFunctionKey mappingAutomationPointFunctionKey = AssignedFunctionKeyDataMapper.MapToAutomationPointFunctionKey(automationPointFunctionKeyData,
                                                                                                                                                  automationPointFunctionKeyToUpdate);

                    _automationPointServiceService.UpdateAutomationPointFunctionKey(automationPointFunctionKeyToUpdate, mappingAutomationPointFunctionKey, false);
                    isUpdated = true;
                }
            }

            return isUpdated;
        }
        #endregion
        #region Automation Point Control Commands
        /// <summary>
        /// Per-item insert loop for control commands, the last group processed by both public entry
        /// points.
        /// </summary>
        private void InsertAssignedControlCommandsForInsertOperation(AutomationPointData automationPointData,
                AutomationPoint automationPointToAssign)
        {
            foreach (AssignedControlCommandWithParameterData automationPointControlCommandData in automationPointData.ControlCommands)
            {
                try
                {
                    InsertAssignedControlCommand(automationPointControlCommandData, automationPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorText = ex.ValidationResult.ValidationInformations.First().Message;
                    string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                    LogAndNotifyError(errorMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upsert per control command item, with the same update-then-insert order and per-item
        /// error reporting as the other three groups.
        /// </summary>
        private void InsertAssignedControlCommandsForUpdateOperation(AutomationPointData automationPointData,
                AutomationPoint automationPointToAssign)
        {
            foreach (AssignedControlCommandWithParameterData automationPointControlCommandData in automationPointData.ControlCommands)
            {
                try
                {
                    bool isUpdated = TryUpdateAssignedControlCommand(automationPointControlCommandData, automationPointToAssign);
                    if (!isUpdated)
                        InsertAssignedControlCommand(automationPointControlCommandData, automationPointToAssign);
                }
                catch (ValidationException ex)
                {
                    string validationErrorText = ex.ValidationResult.ValidationInformations.First().Message;
                    string errorMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationErrorText);
                    LogAndNotifyError(errorMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }
        /// <summary>
        /// Mirrors the other insert helpers. The control command must be available for this
        /// automation point by name and the function code must exist before
        /// AssignAutomationPointControlCommand is called.
        /// </summary>
        private void InsertAssignedControlCommand(AssignedControlCommandWithParameterData automationPointControlCommandData, AutomationPoint automationPointToAssign)
        {
            AutomationPointControlCommand automationPointControlCommand =
                AssignedControlCommandDataMapper.MapToAutomationPointControlCommand(automationPointControlCommandData);

            // The control command is matched by exact name among those available for this point's
            // ID. A miss throws with the localized ControlCommandNotAvailable message, which
            // includes the name.
            var controlCommand = _accessControllerService.GetControlCommandsAvaliableForAutomationPoint(automationPointToAssign.ID)
                .FirstOrDefault(cc => cc.Name == automationPointControlCommandData.ControlCommandName);
            if (controlCommand != null)
                automationPointControlCommand.ControlCommandID = controlCommand.ID;
            else
                throw new Exception(ImportExceptionMessagesLocalization.ControlCommandNotAvailableForAutomationPointControlCommand.FormatWith(automationPointControlCommandData.ControlCommandName));

            var function = _functionService.GetByCode(automationPointControlCommandData.FunctionCode);
            if (function != null)
                automationPointControlCommand.FunctionCode = function.Code;
            else
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAutomationPointControlCommand);

            _automationPointServiceService.AssignAutomationPointControlCommand(automationPointToAssign, automationPointControlCommand);
        }

        /// <summary>
        /// Mirrors the other TryUpdate helpers. An existing assignment is found by the pair of
        /// control command ID and function code, mapped from the data and updated.
        /// </summary>
        private bool TryUpdateAssignedControlCommand(AssignedControlCommandWithParameterData automationPointControlCommandData, AutomationPoint automationPointToAssign)
        {
            bool isUpdated = false;

            // The name is resolved among all control commands, so here, as in the other TryUpdate
            // helpers, availability for this point is only enforced on the insert path.
            ControlCommand controlCommandUsedByAutomationPointControlCommandData = _accessControllerService.GetAllControlCommands(false)
                .FirstOrDefault(cc => cc.Name == automationPointControlCommandData.ControlCommandName);
            Function functionUsedByAutomationPointControlCommandData = _functionService.GetByCode(automationPointControlCommandData.FunctionCode);
            
            if (controlCommandUsedByAutomationPointControlCommandData != null
                && functionUsedByAutomationPointControlCommandData != null)
            {
                var automationPointControlCommandToUpdate = _automationPointServiceService.GetAutomationPointControlCommands(automationPointToAssign.ID)
                                                             .FirstOrDefault(apcc => apcc.ControlCommandID == controlCommandUsedByAutomationPointControlCommandData.ID 
                                                             && apcc.FunctionCode == functionUsedByAutomationPointControlCommandData.Code);

                // Only an assignment with exactly this command and function is updated. A
                // different function code on the same command leads to an insert rather than a
                // change.
                if (automationPointControlCommandToUpdate != null)
                {
                    AutomationPointControlCommand mappingAutomationPointControlCommand = AssignedControlCommandDataMapper.MapToAutomationPointControlCommand(automationPointControlCommandData, 
                                                                                                                                                             automationPointControlCommandToUpdate);

                    _automationPointServiceService.UpdateAutomationPointControlCommand(automationPointControlCommandToUpdate, mappingAutomationPointControlCommand, false);
                    isUpdated = true;
                }
            }

            // true only after UpdateAutomationPointControlCommand has been called, which tells the
            // caller to skip the insert for this item.
            return isUpdated;
        }
        #endregion
    }
}
