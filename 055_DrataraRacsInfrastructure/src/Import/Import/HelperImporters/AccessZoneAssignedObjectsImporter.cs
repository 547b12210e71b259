/*
 * Copies the inputs, outputs, function keys and control commands described by an AccessZoneData
 * onto an existing AccessZone, resolving each entry's object by name and its function by code
 * through the injected services. The two public methods run the same four categories in a fixed
 * order: inputs, outputs, function keys, then control commands. The insert path looks the object
 * up among those available for the zone and creates a new assignment. The update path first looks
 * for an existing assignment with the same object ID and function code and rewrites it, and falls
 * back to the insert path when none is found. Each entry runs in its own try block, so one failing
 * entry is logged and reported through LogAndNotifyError while the remaining entries are still
 * processed.
 */
using NLog;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Linq;
namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    /// <summary>
    /// All four categories follow the same pattern: one loop method per operation, one insert
    /// method and one try-update method. A change to one category usually needs the same change in
    /// the other three.
    /// </summary>
    internal class AccessZoneAssignedObjectsImporter : AssignedObjectsImporter
    {
		/// <summary>
		/// Used to create and update the assignments themselves, and to read a zone's existing
		/// assignments when matching on update.
		/// </summary>
		private readonly IAccessZoneProxyService _accessZoneService;
		/// <summary>
		/// Resolves names from the import data to controller objects: the lists available for a
		/// zone when inserting, and the full lists when updating.
		/// </summary>
		private readonly IAccessControllerProxyService _accessControllerService;
		/// <summary>
		/// Resolves the function code carried by every entry. An unknown code blocks both the
		/// insert and the update of that entry.
		/// </summary>
		private readonly IFunctionService _functionService;

		/// <summary>
		/// The notify action and logger go to the base class, and the three services are kept for
		/// the lifetime of the importer. No other state is held, so a single instance can import
		/// several zones one after another.
		/// </summary>
		public AccessZoneAssignedObjectsImporter(Action<string> notifyErrorAction, 
			Logger logger, 
			IAccessZoneProxyService accessZoneService, 
			IAccessControllerProxyService accessControllerService, 
			IFunctionService functionService) 
			: base(notifyErrorAction, logger) 
		{ 
			_accessZoneService = accessZoneService;
			_accessControllerService = accessControllerService;
			_functionService = functionService;
		}

        /// <summary>
        /// If one of the four collections is null, foreach throws before any per-entry try block is
        /// reached. The exception then leaves this method, and the categories after it are not
        /// processed.
        /// </summary>
        public void InsertAssignedObjectsForInsertOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
        {
            InsertAssignedInputsForInsertOperation(accessZoneData, accessZoneToAssign);
            InsertAssignedOutputsForInsertOperation(accessZoneData, accessZoneToAssign);
            InsertAssignedFunctionKeysForInsertOperation(accessZoneData, accessZoneToAssign);
            InsertAssignedControlCommandsForInsertOperation(accessZoneData, accessZoneToAssign);
        }

        /// <summary>
        /// Both entry points process the same categories in the same order. They differ only in
        /// that each entry here first tries to update a matching assignment before a new one is
        /// inserted.
        /// </summary>
        public void InsertAssignedObjectsForUpdateOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
        {
            InsertAssignedInputsForUpdateOperation(accessZoneData, accessZoneToAssign);
            InsertAssignedOutputsForUpdateOperation(accessZoneData, accessZoneToAssign);
            InsertAssignedFunctionKeysForUpdateOperation(accessZoneData, accessZoneToAssign);
            InsertAssignedControlCommandsForUpdateOperation(accessZoneData, accessZoneToAssign);
        }


		#region AssignedInputs methods

        private void InsertAssignedInputsForInsertOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
        {
            // The try block sits inside the loop, so a failing input is reported and the next
            // input is still imported.
            foreach (AssignedInputData accessZoneInputData in accessZoneData.Inputs)
            {
                try
                {
                    InsertAssignedInput(accessZoneInputData, accessZoneToAssign);
                }
                catch (ValidationException ex)
                {
                    // First() needs at least one validation entry. With none, it throws from
                    // inside this catch block, and the sibling catch below does not handle
                    // exceptions raised in a catch block, so the exception leaves the method.
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    // Produces "<localized validation text>: <first validation message>". Only the
                    // first message is reported even when validation returned several.
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    // This branch also receives the plain Exceptions that InsertAssignedInput
                    // throws for an unknown input name or function code. Only their message text
                    // is passed on.
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        private void InsertAssignedInputsForUpdateOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
        {
            foreach (AssignedInputData accessZoneInputData in accessZoneData.Inputs)
            {
                try
                {
                    // A false result covers three cases: no existing pair matched, the name did
                    // not resolve, or the code did not resolve. In the last two cases the insert
                    // below throws the specific not-available or not-found message, which is the
                    // error that gets reported.
                    if (!TryUpdateAssignedInput(accessZoneInputData, accessZoneToAssign))
                    {
                        InsertAssignedInput(accessZoneInputData, accessZoneToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// The mapped entity's InputID and FunctionCode are overwritten with the values found by
        /// lookup. Nothing is assigned unless both lookups succeed, and the input is checked first,
        /// so an entry with a bad name and a bad code reports only the name.
        /// </summary>
        private void InsertAssignedInput(AssignedInputData accessZoneInputData, AccessZone accessZoneToAssign)
        {
            AccessZoneInput accessZoneInput = AssignedInputDataMapper.MapToAccessZoneInput(accessZoneInputData);

            // Only inputs the controller service offers for this zone's ID are candidates.
            // Matching uses exact, case-sensitive string equality on Name, and the first match
            // wins if several inputs share a name.
            Input inputUsedByAccessZoneInputData = _accessControllerService.GetInputsAvaliableForAccessZone(accessZoneToAssign.ID)
                .FirstOrDefault(i => i.Name == accessZoneInputData.InputName);
            if (inputUsedByAccessZoneInputData != null)
            {
                accessZoneInput.InputID = inputUsedByAccessZoneInputData.ID;
            }
            else
            {
                // The message is formatted with the name from the import data, so the report shows
                // the exact string that failed to match.
                throw new Exception(ImportExceptionMessagesLocalization.InputNotAvailableForAccessZoneInput.FormatWith(accessZoneInputData.InputName));
            }

            // The stored FunctionCode is taken from the returned Function rather than from the
            // import data.
            Function functionUsedByAccessZoneInputData = _functionService.GetByCode(accessZoneInputData.FunctionCode);
            if (functionUsedByAccessZoneInputData != null)
            {
                accessZoneInput.FunctionCode = functionUsedByAccessZoneInputData.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessZoneInput);
            }

            // This is reached only after both IDs are resolved, so an entry that fails a lookup
            // never creates a partial assignment.
            _accessZoneService.AssignAccessZoneInput(accessZoneToAssign, accessZoneInput);
        }

        /// <summary>
        /// Unlike the insert path, this searches all inputs rather than only those available for
        /// the zone. Example: the zone has an assignment with InputID 7 and function code A. An
        /// entry naming input 7 with code A updates that assignment; the same input with code B
        /// finds no pair, returns false, and is inserted as a second assignment.
        /// </summary>
        private bool TryUpdateAssignedInput(AssignedInputData accessZoneInputData, AccessZone accessZoneToAssign)
        {
            bool success = false;

            Input inputUsedByAccessZoneInputData = _accessControllerService.GetAllInputs(false)
                .FirstOrDefault(i => i.Name == accessZoneInputData.InputName);

            Function functionUsedByAccessZoneInputData = _functionService.GetByCode(accessZoneInputData.FunctionCode);

            if (inputUsedByAccessZoneInputData != null && functionUsedByAccessZoneInputData != null)
            {
                // An assignment is identified by the pair of input ID and function code, so both
                // must match for an entry to count as existing.
                AccessZoneInput accessZoneInputUsedByAccessZoneInputData = _accessZoneService.GetAccessZoneInputs(accessZoneToAssign.ID)
                    .FirstOrDefault(azi => azi.InputID == inputUsedByAccessZoneInputData.ID && azi.FunctionCode == functionUsedByAccessZoneInputData.Code);
                if (accessZoneInputUsedByAccessZoneInputData != null)
                {
                    // The existing assignment is passed to the mapper along with the import data,
                    // and the result is handed to the service together with the original.
                    AccessZoneInput updatedAccessZoneInput = AssignedInputDataMapper.MapToAccessZoneInput(accessZoneInputData, accessZoneInputUsedByAccessZoneInputData);
                    _accessZoneService.UpdateAccessZoneInput(accessZoneInputUsedByAccessZoneInputData, updatedAccessZoneInput, false);
                    success = true;
                }
            }

            // Stays false unless an update call was actually made.
            return success;
        }

		#endregion


		#region AssignedOutputs methods

        private void InsertAssignedOutputsForInsertOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
        {
            // The loop and its error handling mirror the input loop: every output is attempted,
            // and failures are reported individually.
            foreach (AssignedOutputData accessZoneOutputData in accessZoneData.Outputs)
            {
                try
                {
                    InsertAssignedOutput(accessZoneOutputData, accessZoneToAssign);
                }
                catch (ValidationException ex)
                {
                    // As with inputs, an empty validation list makes First() throw out of this
                    // catch block, and only the first message is reported.
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        private void InsertAssignedOutputsForUpdateOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
        {
            foreach (AssignedOutputData accessZoneOutputData in accessZoneData.Outputs)
            {
                try
                {
                    // Falls back to inserting when the output name or function code does not
                    // resolve, or when no assignment has the same output ID and function code.
                    if (!TryUpdateAssignedOutput(accessZoneOutputData, accessZoneToAssign))
                    {
                        InsertAssignedOutput(accessZoneOutputData, accessZoneToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolution order is the output name first, then the function code. A failure of either
        /// throws before the service is called.
        /// </summary>
        private void InsertAssignedOutput(AssignedOutputData accessZoneOutputData, AccessZone accessZoneToAssign)
        {
            AccessZoneOutput accessZoneOutput = AssignedOutputDataMapper.MapToAccessZoneOutput(accessZoneOutputData);

            // Candidates are limited to the outputs available for this zone, matched by exact Name
            // with the first match taken.
            Output outputUsedByAccessZoneOutputData = _accessControllerService.GetOutputsAvaliableForAccessZone(accessZoneToAssign.ID)
                .FirstOrDefault(i => i.Name == accessZoneOutputData.OutputName);
            if (outputUsedByAccessZoneOutputData != null)
            {
                accessZoneOutput.OutputID = outputUsedByAccessZoneOutputData.ID;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.OutputNotAvailableForAccessZoneOutput.FormatWith(accessZoneOutputData.OutputName));
            }

            // The stored code comes from the resolved Function, so an unknown code never reaches
            // the assignment.
            Function functionUsedByAccessZoneOutputData = _functionService.GetByCode(accessZoneOutputData.FunctionCode);
            if (functionUsedByAccessZoneOutputData != null)
            {
                accessZoneOutput.FunctionCode = functionUsedByAccessZoneOutputData.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessZoneOutput);
            }

            _accessZoneService.AssignAccessZoneOutput(accessZoneToAssign, accessZoneOutput);
        }

        /// <summary>
        /// Matching searches all outputs, not just those available for the zone. An existing output
        /// assignment counts as a match only if both its OutputID and its FunctionCode equal the
        /// resolved values.
        /// </summary>
        private bool TryUpdateAssignedOutput(AssignedOutputData accessZoneOutputData, AccessZone accessZoneToAssign)
        {
            bool success = false;

            Output outputUsedByAccessZoneOutputData = _accessControllerService.GetAllOutputs(false)
                .FirstOrDefault(o => o.Name == accessZoneOutputData.OutputName);
            
            Function functionUsedByAccessZoneOutputData = _functionService.GetByCode(accessZoneOutputData.FunctionCode);

            if (outputUsedByAccessZoneOutputData != null && functionUsedByAccessZoneOutputData != null)
            {
                AccessZoneOutput accessZoneOutputUsedByAccessZoneInputData = _accessZoneService.GetAccessZoneOutputs(accessZoneToAssign.ID)
                    .FirstOrDefault(azo => azo.OutputID == outputUsedByAccessZoneOutputData.ID && azo.FunctionCode == functionUsedByAccessZoneOutputData.Code);
                if (accessZoneOutputUsedByAccessZoneInputData != null)
                {
                    // As with inputs, the existing assignment is passed to the mapper and then to
                    // the update call alongside the new values.
                    AccessZoneOutput updatedAccessZoneOutput = AssignedOutputDataMapper.MapToAccessZoneOutput(accessZoneOutputData, accessZoneOutputUsedByAccessZoneInputData);
                    _accessZoneService.UpdateAccessZoneOutput(accessZoneOutputUsedByAccessZoneInputData, updatedAccessZoneOutput, false);
                    success = true;
                }
            }

            return success;
        }

		#endregion


		#region AssignedFunctionKeys methods

		private void InsertAssignedFunctionKeysForInsertOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
		{
			// Each function key entry is attempted independently; a thrown exception is logged and
			// reported, and the loop continues.
			foreach (AssignedFunctionKeyData accessZoneFunctionKeyData in accessZoneData.FunctionKeys)
			{
				try
				{
					InsertAssignedFunctionKey(accessZoneFunctionKeyData, accessZoneToAssign);
				}
                catch (ValidationException ex)
                {
                    // Same formatting as the other categories; only the first validation message
                    // is shown.
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
				{
					LogAndNotifyError(ex.Message);
				}
			}
		}

		private void InsertAssignedFunctionKeysForUpdateOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
		{
			foreach (AssignedFunctionKeyData accessZoneFunctionKeyData in accessZoneData.FunctionKeys)
			{
				try
				{
					// A true result means an existing assignment was updated, and nothing new is
					// created for that entry.
					if (!TryUpdateAssignedFunctionKey(accessZoneFunctionKeyData, accessZoneToAssign)){
						InsertAssignedFunctionKey(accessZoneFunctionKeyData, accessZoneToAssign);
					}
				}
                catch (ValidationException ex)
                {
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
				{
					LogAndNotifyError(ex.Message);
				}
			}
		}

		/// <summary>
		/// Follows the same resolve-then-assign order as inputs and outputs, using the function
		/// keys available for the zone and matching on FunctionKeyName.
		/// </summary>
		private void InsertAssignedFunctionKey(AssignedFunctionKeyData accessZoneFunctionKeyData, AccessZone accessZoneToAssign)
		{
			AccessZoneFunctionKey accessZoneFunctionKey = AssignedFunctionKeyDataMapper.MapToAccessZoneFunctionKey(accessZoneFunctionKeyData);

			FunctionKey functionKeyUsedByAccessZoneFunctionKeyData = _accessControllerService.GetFunctionKeysAvaliableForAccessZone(accessZoneToAssign.ID)
				.FirstOrDefault(fk => fk.Name == accessZoneFunctionKeyData.FunctionKeyName);
            if (functionKeyUsedByAccessZoneFunctionKeyData != null)
			{
				accessZoneFunctionKey.FunctionKeyID = functionKeyUsedByAccessZoneFunctionKeyData.ID;
			}
			else
			{
				// The message includes the function key name from the import data.
				throw new Exception(ImportExceptionMessagesLocalization.FunctionKeyNotAvailableForAccessZoneFunctionKey.FormatWith(accessZoneFunctionKeyData.FunctionKeyName));
			}

			// The function code lookup comes after the key check, so this error is reported only
			// when the key itself resolved.
			Function functionUsedByAccessZoneFunctionKeyData = _functionService.GetByCode(accessZoneFunctionKeyData.FunctionCode);
			if (functionUsedByAccessZoneFunctionKeyData != null)
			{
				accessZoneFunctionKey.FunctionCode = functionUsedByAccessZoneFunctionKeyData.Code;
			}
			else
			{
				throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessZoneFunctionKey);
			}

			_accessZoneService.AssignAccessZoneFunctionKey(accessZoneToAssign, accessZoneFunctionKey);
		}

		/// <summary>
		/// Searches every function key via GetAllFunctionKeys, which, unlike the other categories'
		/// full-list calls, is called without an argument. The existing pair is matched on
		/// FunctionKeyID and FunctionCode.
		/// </summary>
		private bool TryUpdateAssignedFunctionKey(AssignedFunctionKeyData accessZoneFunctionKeyData, AccessZone accessZoneToAssign)
		{
			bool success = false;

			FunctionKey functionKeyUsedByAccessZoneFunctionKeyData = _accessControllerService.GetAllFunctionKeys()
				.FirstOrDefault(fk => fk.Name == accessZoneFunctionKeyData.FunctionKeyName);

			Function functionUsedByAccessZoneFunctionKeyData = _functionService.GetByCode(accessZoneFunctionKeyData.FunctionCode);

            if (functionKeyUsedByAccessZoneFunctionKeyData != null && functionUsedByAccessZoneFunctionKeyData != null)
            {
                AccessZoneFunctionKey accessZoneFunctionKeyUsedByAccessZoneFunctionKeyData = _accessZoneService.GetAccessZoneFunctionKeys(accessZoneToAssign.ID)
                    .FirstOrDefault(azfk => azfk.FunctionKeyID == functionKeyUsedByAccessZoneFunctionKeyData.ID && azfk.FunctionCode == functionUsedByAccessZoneFunctionKeyData.Code);
                if (accessZoneFunctionKeyUsedByAccessZoneFunctionKeyData != null)
                {
                    AccessZoneFunctionKey updatedAccessZoneFunctionKey = AssignedFunctionKeyDataMapper.MapToAccessZoneFunctionKey(accessZoneFunctionKeyData, accessZoneFunctionKeyUsedByAccessZoneFunctionKeyData);
                    // The update call receives the existing entity and the mapped entity built
                    // from it.
                    _accessZoneService.UpdateAccessZoneFunctionKey(accessZoneFunctionKeyUsedByAccessZoneFunctionKeyData, updatedAccessZoneFunctionKey, false);
                    success = true;
                }
            }

			return success;
		}

		#endregion


		#region AssignedControlCommands methods

		private void InsertAssignedControlCommandsForInsertOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
		{
			// Each control command is tried on its own, so one bad entry does not stop the others.
			foreach (AssignedControlCommandData accessZoneControlCommandData in accessZoneData.ControlCommands)
			{
				try
				{
					InsertAssignedControlCommand(accessZoneControlCommandData, accessZoneToAssign);
				}
                catch (ValidationException ex)
                {
                    // Reports "<localized validation text>: <first message>". An empty validation
                    // list throws out of this catch block instead.
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
				{
					LogAndNotifyError(ex.Message);
				}
			}
		}

		private void InsertAssignedControlCommandsForUpdateOperation(AccessZoneData accessZoneData, AccessZone accessZoneToAssign)
		{
			foreach (AssignedControlCommandData accessZoneControlCommandData in accessZoneData.ControlCommands)
			{
				try
				{
					// When no assignment with the same control command ID and function code
					// exists, a new one is inserted, which also produces the specific lookup error
					// if the name or code is unknown.
					if (!TryUpdateAssignedControlCommand(accessZoneControlCommandData, accessZoneToAssign)){
						InsertAssignedControlCommand(accessZoneControlCommandData, accessZoneToAssign);
					}
				}
                catch (ValidationException ex)
                {
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string exceptionMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(exceptionMessage);
                }
                catch (Exception ex)
				{
					LogAndNotifyError(ex.Message);
				}
			}
		}

		/// <summary>
		/// The control command name must be among those available for this zone, and the function
		/// code must resolve, before AssignAccessZoneControlCommand is called.
		/// </summary>
		private void InsertAssignedControlCommand(AssignedControlCommandData accessZoneControlCommandData, AccessZone accessZoneToAssign)
		{
			AccessZoneControlCommand accessZoneControlCommand = AssignedControlCommandDataMapper.MapToAccessZoneControlCommand(accessZoneControlCommandData);

			// The first control command whose Name equals the entry's ControlCommandName is used;
			// the comparison is exact and case-sensitive.
			ControlCommand controlCommandUsedByAccessZoneControlCommandData = _accessControllerService.GetControlCommandsAvaliableForAccessZone(accessZoneToAssign.ID)
				.FirstOrDefault(kc => kc.Name == accessZoneControlCommandData.ControlCommandName);
            if (controlCommandUsedByAccessZoneControlCommandData != null)
			{
				accessZoneControlCommand.ControlCommandID = controlCommandUsedByAccessZoneControlCommandData.ID;
			}
			else
			{
				// The message is formatted with the unmatched control command name.
				throw new Exception(ImportExceptionMessagesLocalization.ControlCommandNotAvailableForAccessZoneControlCommand.FormatWith(accessZoneControlCommandData.ControlCommandName));
			}

			// The resolved Function's Code, not the raw import value, is written to the entity.
			Function functionUsedByAccessZoneControlCommandData = _functionService.GetByCode(accessZoneControlCommandData.FunctionCode);
			if (functionUsedByAccessZoneControlCommandData != null)
			{
				accessZoneControlCommand.FunctionCode = functionUsedByAccessZoneControlCommandData.Code;
			}
			else
			{
				throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAccessZoneControlCommand);
			}

			_accessZoneService.AssignAccessZoneControlCommand(accessZoneToAssign, accessZoneControlCommand);
		}

		/// <summary>
		/// Looks in all control commands rather than the zone's available ones. It returns true
		/// only when an assignment with the same ControlCommandID and FunctionCode already exists
		/// on the zone and has been updated.
		/// </summary>
		private bool TryUpdateAssignedControlCommand(AssignedControlCommandData accessZoneControlCommandData, AccessZone accessZoneToAssign)
		{
			bool success = false;

			ControlCommand controlCommandUsedByAccessZoneControlCommandData = _accessControllerService.GetAllControlCommands(false)
				.FirstOrDefault(cc => cc.Name == accessZoneControlCommandData.ControlCommandName);

			Function functionUsedByAccessZoneControlCommandData = _functionService.GetByCode(accessZoneControlCommandData.FunctionCode);

            if (controlCommandUsedByAccessZoneControlCommandData != null && functionUsedByAccessZoneControlCommandData != null)
            {
                AccessZoneControlCommand accessZoneControlCommandUsedByAccessZoneControlCommandData = _accessZoneService.GetAccessZoneControlCommands(accessZoneToAssign.ID)
                    .FirstOrDefault(azcc => azcc.ControlCommandID == controlCommandUsedByAccessZoneControlCommandData.ID && azcc.FunctionCode == functionUsedByAccessZoneControlCommandData.Code);
                if (accessZoneControlCommandUsedByAccessZoneControlCommandData != null)
                {
                    // The existing assignment is used as the mapper's second argument and is then
                    // passed with the mapped result to the update call.
                    AccessZoneControlCommand updatedAccessZoneControlCommand = AssignedControlCommandDataMapper.MapToAccessZoneControlCommand(accessZoneControlCommandData, accessZoneControlCommandUsedByAccessZoneControlCommandData);
                    _accessZoneService.UpdateAccessZoneControlCommand(accessZoneControlCommandUsedByAccessZoneControlCommandData, updatedAccessZoneControlCommand, false);
                    success = true;
                }
            }

			// False covers three cases: an unresolved name, an unresolved code, or no matching
			// pair. The calling loop treats all three the same way by attempting an insert.
			return success;
		}

		#endregion
	}
}
