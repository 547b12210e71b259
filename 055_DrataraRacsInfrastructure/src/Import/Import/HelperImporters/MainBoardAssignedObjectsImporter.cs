/*
 * Imports a main board's assigned inputs, outputs, function keys and control commands as part of
 * an update, changing assignments that already exist and adding the rest. The public entry point
 * records the board name and loads every calendar and schedule, then handles the four categories
 * in a fixed order. For each incoming item, a try-update step looks up the named object among all
 * of the access controller's objects and the function by code. If the board already has an
 * assignment with both that object ID and that function code, it is updated; otherwise an insert
 * step resolves the name among the objects available to this board and assigns a new one. Each
 * item's failure is caught, turned into a message and passed to the inherited LogAndNotifyError,
 * so one bad item does not stop the remaining items.
 */
using NLog;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    /// <summary>
    /// Passes the error-notification action and logger to the AssignedObjectsImporter base, which
    /// provides the LogAndNotifyError used by every per-item loop below.
    /// </summary>
    internal class MainBoardAssignedObjectsImporter : AssignedObjectsImporter
    {
        private readonly IMainBoardProxyService _mainBoardService;
        /// <summary>
        /// Supplies the inputs, outputs, function keys and control commands, both as complete lists
        /// for matching existing assignments and as per-board "available" lists for new ones.
        /// </summary>
        private readonly IAccessControllerProxyService _accessControllerService;
        /// <summary>
        /// Resolves function codes; an item that ends up inserted has its code looked up twice,
        /// once in the try-update and once in the insert.
        /// </summary>
        private readonly IFunctionService _functionService;
        private readonly ICalendarProxyService _calendarProxyService;
        private readonly IScheduleProxyService _scheduleProxyService;
        /// <summary>
        /// Calendar and schedule caches plus the board name are per-call state, overwritten on each
        /// InsertAssignedObjectsForUpdateOperation call; output parameter resolution and the
        /// calendar/schedule error messages read them.
        /// </summary>
        private IList<Calendar> _calendars;
        private IList<Schedule> _schedules;
        private string _mainBoardName;

        public MainBoardAssignedObjectsImporter(
            Action<string> notifyErrorAction, Logger logger, IMainBoardProxyService mainBoardService,
            IAccessControllerProxyService accessControllerService, IFunctionService functionService,
            ICalendarProxyService calendarProxyService, IScheduleProxyService scheduleProxyService) :
            base(notifyErrorAction, logger)
        {
            _mainBoardService = mainBoardService;
            _accessControllerService = accessControllerService;
            _functionService = functionService;
            _calendarProxyService = calendarProxyService;
            _scheduleProxyService = scheduleProxyService;
        }

        /// <summary>
        /// The three fields are set before any category runs because output parameter resolution
        /// needs the cached lists and the error messages need the board name; loading calendars and
        /// schedules here means one fetch per board rather than one per output.
        /// </summary>
        public void InsertAssignedObjectsForUpdateOperation(MainBoardData mainBoardData, MainBoard mainBoardToAssign)
        {
            _mainBoardName = mainBoardData.Name;
            _calendars = _calendarProxyService.GetAllListItems();
            _schedules = _scheduleProxyService.GetAllListItems();

            // Categories run in this order regardless of failures, since each loop catches errors
            // item by item and never rethrows.
            InsertAssignedInputsForUpdateOperation(mainBoardData, mainBoardToAssign);
            InsertAssignedOutputsForUpdateOperation(mainBoardData, mainBoardToAssign);
            InsertAssignedFunctionKeysForUpdateOperation(mainBoardData, mainBoardToAssign);
            InsertAssignedControlCommandsForUpdateOperation(mainBoardData, mainBoardToAssign);
        }

        #region Inputs

        /// <summary>
        /// Per input: try-update first, insert only when nothing was updated; a ValidationException
        /// is caught before the general Exception so it gets the localized validation prefix.
        /// </summary>
        private void InsertAssignedInputsForUpdateOperation(MainBoardData mainBoardData, MainBoard mainBoardToAssign)
        {
            foreach (AssignedInputWithParameterData assignedInputData in mainBoardData.Inputs)
            {
                try
                {
                    if (!TryUpdateAssignedInput(assignedInputData, mainBoardToAssign))
                    {
                        InsertAssignedInput(assignedInputData, mainBoardToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    // Only the first validation message is reported; any further messages in the
                    // result are dropped.
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string logMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(logMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }

        }

        /// <summary>
        /// Builds a new assignment from the DTO, then fills in the input ID and function code from
        /// lookups; either failed lookup throws, which the calling loop reports, and nothing is
        /// assigned.
        /// </summary>
        private void InsertAssignedInput(AssignedInputWithParameterData mainBoardInputData, MainBoard mainBoardToAssign)
        {
            MainBoardInput input = mainBoardInputData.MapToMainBoardInput();

            // Unlike the try-update, the name is resolved only among inputs available for this
            // board's ID, so an input that exists but is not offered to this board is rejected
            // here; with duplicate names the first match wins.
            var inputUsedByMainBoardInput = _accessControllerService.GetInputsAvaliableForMainBoard(mainBoardToAssign.ID)
                .FirstOrDefault(i => i.Name == mainBoardInputData.InputName);

            if (inputUsedByMainBoardInput != null)
            {
                input.InputID = inputUsedByMainBoardInput.ID;
            }
            else
            {
                throw new Exception(
                    ImportExceptionMessagesLocalization.InputNotAvailableForMainBoardInput.FormatWith(mainBoardInputData.InputName));
            }

            var functionUsedByMainBoardInput = _functionService.GetByCode(mainBoardInputData.FunctionCode);
            if (functionUsedByMainBoardInput != null)
            {
                input.FunctionCode = functionUsedByMainBoardInput.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForMainBoardInput);
            }

            _mainBoardService.AssignMainBoardInput(mainBoardToAssign, input);
        }

        /// <summary>
        /// Returns true only when an assignment on the board matches both the input's ID and the
        /// function's code. Example: incoming "Door1" with code X updates an existing Door1/X
        /// assignment, while Door1 with code Y finds no match and falls through to insert, adding a
        /// second assignment for Door1. A missing input or function just returns false so the
        /// insert step raises the specific error.
        /// </summary>
        private bool TryUpdateAssignedInput(AssignedInputWithParameterData mainBoardInputData, MainBoard mainBoardToAssign)
        {
            bool mainBoardInputUpdated = false;

            Input inputUsedByMainBoardInputData = _accessControllerService.GetAllInputs()
                .FirstOrDefault(i => i.Name == mainBoardInputData.InputName);

            Function functionUsedByMainBoardInputData = _functionService.GetByCode(mainBoardInputData.FunctionCode);

            if (inputUsedByMainBoardInputData != null && functionUsedByMainBoardInputData != null)
            {
                var existMainBoardInputInMainBoard = _mainBoardService.GetMainBoardInputs(mainBoardToAssign.ID)
                .FirstOrDefault(mbi => mbi.InputID == inputUsedByMainBoardInputData.ID &&
                                       mbi.FunctionCode == functionUsedByMainBoardInputData.Code);

                if (existMainBoardInputInMainBoard != null)
                {
                    // The DTO is mapped onto the existing assignment, and both the existing and
                    // the mapped objects are handed to the service for the update.
                    MainBoardInput input = mainBoardInputData.MapToMainBoardInput(existMainBoardInputInMainBoard);
                    _mainBoardService.UpdateMainBoardInput(existMainBoardInputInMainBoard, input);
                    mainBoardInputUpdated = true;
                }
            }

            return mainBoardInputUpdated;
        }

        #endregion Inputs

        #region Outputs

        /// <summary>
        /// Same try-update-then-insert loop as for inputs, with the same per-item error reporting.
        /// </summary>
        private void InsertAssignedOutputsForUpdateOperation(MainBoardData mainBoardData, MainBoard mainBoardToAssign)
        {
            foreach (AssignedOutputWithParameterData assignedOutputData in mainBoardData.Outputs)
            {
                try
                {
                    if (!TryUpdateAssignedOutput(assignedOutputData, mainBoardToAssign))
                    {
                        InsertAssignedOutput(assignedOutputData, mainBoardToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string logMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(logMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }

        }

        /// <summary>
        /// Same resolution as for inputs, plus a parameter value that may name a calendar or
        /// schedule.
        /// </summary>
        private void InsertAssignedOutput(AssignedOutputWithParameterData mainBoardOutputData, MainBoard mainBoardToAssign)
        {
            MainBoardOutput output = mainBoardOutputData.MapToMainBoardOutput();

            var outputUsedByMainBoardOutput = _accessControllerService.GetOutputsAvaliableForMainBoard(mainBoardToAssign.ID)
                .FirstOrDefault(i => i.Name == mainBoardOutputData.OutputName);

            if (outputUsedByMainBoardOutput != null)
            {
                output.OutputID = outputUsedByMainBoardOutput.ID;
            }
            else
            {
                throw new Exception(
                    ImportExceptionMessagesLocalization.OutputNotAvailableForMainBoardOutput.FormatWith(mainBoardOutputData.OutputName));
            }

            Function functionUsedByMainBoardOutput = _functionService.GetByCode(mainBoardOutputData.FunctionCode);
            if (functionUsedByMainBoardOutput != null)
            {
                output.FunctionCode = functionUsedByMainBoardOutput.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForMainBoardOutput);
            }

            // The parameter is resolved last, so a missing output or function is reported before
            // any calendar or schedule problem, and a bad parameter prevents the assignment.
            output.ParameterValue = TryGetParameterValue(mainBoardOutputData);
            _mainBoardService.AssignMainBoardOutput(mainBoardToAssign, output);
        }

        /// <summary>
        /// Matches an existing assignment by output ID and function code as for inputs; if the
        /// parameter cannot be resolved the exception leaves before the update, so that output is
        /// neither updated nor inserted.
        /// </summary>
        private bool TryUpdateAssignedOutput(AssignedOutputWithParameterData mainBoardOutputData, MainBoard mainBoardToAssign)
        {
            bool mainBoardOutputUpdated = false;

            Output outputUsedByMainBoardOutputData = _accessControllerService.GetAllOutputs()
                .FirstOrDefault(o => o.Name == mainBoardOutputData.OutputName);
            Function functionUsedByMainBoardOutputData = _functionService.GetByCode(mainBoardOutputData.FunctionCode);

            if (outputUsedByMainBoardOutputData != null && functionUsedByMainBoardOutputData != null)
            {
                var existMainBoardOutputInMainBoard = _mainBoardService.GetMainBoardOutputs(mainBoardToAssign.ID)
                                                                       .FirstOrDefault(mbo => mbo.OutputID == outputUsedByMainBoardOutputData.ID
                                                                                         && mbo.FunctionCode == functionUsedByMainBoardOutputData.Code);

                if (existMainBoardOutputInMainBoard != null)
                {
                    MainBoardOutput output = mainBoardOutputData.MapToMainBoardOutput(existMainBoardOutputInMainBoard);
                    // The resolved parameter value replaces whatever the mapping produced, so the
                    // stored value is a calendar or schedule ID, or 0, never the raw incoming
                    // text.
                    output.ParameterValue = TryGetParameterValue(mainBoardOutputData);

                    _mainBoardService.UpdateMainBoardOutput(existMainBoardOutputInMainBoard, output);
                    mainBoardOutputUpdated = true;
                }
            }

            return mainBoardOutputUpdated;
        }

        /// <summary>
        /// ParameterType is an integer compared against OutputParameterType casts. Calendar and
        /// schedule types turn the ParameterValue name into an ID from the cached lists; every
        /// other type returns 0 and ignores ParameterValue.
        /// </summary>
        private int? TryGetParameterValue(AssignedOutputWithParameterData mainBoardOutputWithParameterData)
        {
            switch (mainBoardOutputWithParameterData.ParameterType)
            {
                case (int)OutputParameterType.CalendarId:
                    return TryGetCalendarId(mainBoardOutputWithParameterData.ParameterValue);

                case (int)OutputParameterType.ScheduleId:
                    return TryGetScheduleId(mainBoardOutputWithParameterData.ParameterValue);

                default:
                    return 0;
            }
        }

        /// <summary>
        /// A null or empty name throws the "calendar empty" message; otherwise the first cached
        /// calendar whose Name equals the text via == supplies the ID, and no match throws with
        /// both board and calendar names.
        /// </summary>
        private int? TryGetCalendarId(string name)
        {
            if (name.IsNullOrEmpty())
            {
                throw new Exception(GetCalendarEmptyErrorMessage());
            }

            var calendarData = _calendars.FirstOrDefault(cl => cl.Name == name);
            if (calendarData != null)
            {
                return calendarData.ID;
            }
            else
            {
                throw new Exception(GetCalendarNotFoundErrorMessage(name));
            }
        }

        /// <summary>
        /// Mirrors TryGetCalendarId against the cached schedules, with schedule-specific messages.
        /// </summary>
        private int? TryGetScheduleId(string name)
        {
            if (name.IsNullOrEmpty())
            {
                throw new Exception(GetScheduleEmptyErrorMessage());
            }

            var scheduleData = _schedules.FirstOrDefault(sl => sl.Name == name);
            if (scheduleData != null)
            {
                return scheduleData.ID;
            }
            else
            {
                throw new Exception(GetScheduleNotFoundErrorMessage(name));
            }
        }

        /// <summary>
        /// Messages name the board from _mainBoardName, so they are only meaningful after the entry
        /// point has set it for the current board.
        /// </summary>
        private string GetCalendarEmptyErrorMessage()
        {
            return ImportExceptionMessagesLocalization.MainBoardOutputCalendarEmpty.FormatWith(_mainBoardName);
        }

        /// <summary>
        /// Fills the board name and the unresolved calendar name into the localized template, in
        /// that order.
        /// </summary>
        private string GetCalendarNotFoundErrorMessage(string name)
        {
            return ImportExceptionMessagesLocalization.MainBoardOutputCalendarNotFound.FormatWith(_mainBoardName, name);
        }

        private string GetScheduleEmptyErrorMessage()
        {
            return ImportExceptionMessagesLocalization.MainBoardOutputScheduleEmpty.FormatWith(_mainBoardName);
        }

        /// <summary>
        /// Fills the board name and the unresolved schedule name into the localized template, in
        /// that order.
        /// </summary>
        private string GetScheduleNotFoundErrorMessage(string name)
        {
            return ImportExceptionMessagesLocalization.MainBoardOutputScheduleNotFound.FormatWith(_mainBoardName, name);
        }

        #endregion Outputs

        #region FunctionKeys

        /// <summary>
        /// Same try-update-then-insert loop for function keys, with the same per-item error
        /// handling.
        /// </summary>
        private void InsertAssignedFunctionKeysForUpdateOperation(MainBoardData mainBoardData, MainBoard mainBoardToAssign)
        {
            foreach (AssignedFunctionKeyWithParameterData assignedFunctionKeyData in mainBoardData.FunctionKeys)
            {
                try
                {
                    if (!TryUpdateAssignedFunctionKey(assignedFunctionKeyData, mainBoardToAssign))
                    {
                        InsertAssignedFunctionKey(assignedFunctionKeyData, mainBoardToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string logMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(logMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolves the function key by name among keys available for this board and the function
        /// by code; either miss throws and nothing is assigned. Function keys carry no parameter
        /// resolution, unlike outputs.
        /// </summary>
        private void InsertAssignedFunctionKey(AssignedFunctionKeyWithParameterData mainBoardFunctionKeyData, MainBoard mainBoardToAssign)
        {
            MainBoardFunctionKey mainBoardFunctionKey = mainBoardFunctionKeyData.MapToMainBoardFunctionKey();

            // With duplicate names among the available keys, the first match is used.
            var functionKeyUsedByMainBoardFunctionKey = _accessControllerService.GetFunctionKeysAvaliableForMainBoard(mainBoardToAssign.ID)
                .FirstOrDefault(fk => fk.Name == mainBoardFunctionKeyData.FunctionKeyName);

            if (functionKeyUsedByMainBoardFunctionKey != null)
            {
                mainBoardFunctionKey.FunctionKeyID = functionKeyUsedByMainBoardFunctionKey.ID;
            }
            else
            {
                throw new Exception(
                    ImportExceptionMessagesLocalization.FunctionKeyNotAvailableForMainBoardFunctionKey.FormatWith(mainBoardFunctionKeyData.FunctionKeyName));
            }

            Function functionUsedByMainBoardFunctionKey = _functionService.GetByCode(mainBoardFunctionKeyData.FunctionCode);
            if (functionUsedByMainBoardFunctionKey != null)
            {
                mainBoardFunctionKey.FunctionCode = functionUsedByMainBoardFunctionKey.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForMainBoardFunctionKey);
            }

            _mainBoardService.AssignMainBoardFunctionKey(mainBoardToAssign, mainBoardFunctionKey);
        }

        /// <summary>
        /// Matches an existing board assignment by function key ID and function code; the name
        /// lookup uses all function keys, not just those available to this board.
        /// </summary>
        private bool TryUpdateAssignedFunctionKey(AssignedFunctionKeyWithParameterData mainBoardFunctionKeyData, MainBoard mainBoardToAssign)
        {
            bool mainBoardFunctionKeyUpdated = false;

            FunctionKey functionKeyUsedByMainBoardFunctionKeyData = _accessControllerService.GetAllFunctionKeys()
                .FirstOrDefault(fk => fk.Name == mainBoardFunctionKeyData.FunctionKeyName);
            Function functionUsedByMainBoardFunctionKeyData = _functionService.GetByCode(mainBoardFunctionKeyData.FunctionCode);

            if (functionKeyUsedByMainBoardFunctionKeyData != null && functionUsedByMainBoardFunctionKeyData != null)
            {
                var existMainBoardFunctionKeyInMainBoard = _mainBoardService.GetMainBoardFunctionKeys(mainBoardToAssign.ID)
                                                                       .FirstOrDefault(mbfk => mbfk.FunctionKeyID == functionKeyUsedByMainBoardFunctionKeyData.ID
                                                                                         && mbfk.FunctionCode == functionUsedByMainBoardFunctionKeyData.Code);

                if (existMainBoardFunctionKeyInMainBoard != null)
                {
                    // The DTO is mapped onto the existing assignment before the service update
                    // receives both objects.
                    MainBoardFunctionKey mainBoardFunctionKey = mainBoardFunctionKeyData.MapToMainBoardFunctionKey(existMainBoardFunctionKeyInMainBoard);
                    _mainBoardService.UpdateMainBoardFunctionKey(existMainBoardFunctionKeyInMainBoard, mainBoardFunctionKey);
                    mainBoardFunctionKeyUpdated = true;
                }
            }

            return mainBoardFunctionKeyUpdated;
        }

        #endregion FunctionKeys

        #region ControlCommands

        /// <summary>
        /// Same try-update-then-insert loop for control commands, with the same per-item error
        /// handling.
        /// </summary>
        private void InsertAssignedControlCommandsForUpdateOperation(MainBoardData mainBoardData, MainBoard mainBoardToAssign)
        {
            foreach (AssignedControlCommandWithParameterData assignedControlCommandData in mainBoardData.ControlCommands)
            {
                try
                {
                    if (!TryUpdateAssignedControlCommand(assignedControlCommandData, mainBoardToAssign))
                    {
                        InsertAssignedControlCommand(assignedControlCommandData, mainBoardToAssign);
                    }
                }
                catch (ValidationException ex)
                {
                    string message = ex.ValidationResult.ValidationInformations.First().Message;
                    string logMessage = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, message);
                    LogAndNotifyError(logMessage);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Resolves the control command by name among those available for this board and the
        /// function by code; either miss throws the matching localized message.
        /// </summary>
        private void InsertAssignedControlCommand(AssignedControlCommandWithParameterData mainBoardControlCommandData, MainBoard mainBoardToAssign)
        {
            MainBoardControlCommand controlCommand = mainBoardControlCommandData.MapToMainBoardControlCommand();

            var controlCommandUsedByMainBoardControlCommand = _accessControllerService.GetControlCommandsAvaliableForMainBoard(mainBoardToAssign.ID)
                .FirstOrDefault(cc => cc.Name == mainBoardControlCommandData.ControlCommandName);

            if (controlCommandUsedByMainBoardControlCommand != null)
            {
                controlCommand.ControlCommandID = controlCommandUsedByMainBoardControlCommand.ID;
            }
            else
            {
                throw new Exception(
                    ImportExceptionMessagesLocalization.ControlCommandNotAvailableForMainBoardControlCommand.FormatWith(mainBoardControlCommandData.ControlCommandName));
            }

            Function functionUsedByMainBoardControlCommand = _functionService.GetByCode(mainBoardControlCommandData.FunctionCode);
            if (functionUsedByMainBoardControlCommand != null)
            {
                controlCommand.FunctionCode = functionUsedByMainBoardControlCommand.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForMainBoardControlCommand);
            }

            _mainBoardService.AssignMainBoardControlCommand(mainBoardToAssign, controlCommand);
        }

        /// <summary>
        /// Matches an existing board assignment by control command ID and function code; a missing
        /// command or function returns false so the insert step reports the specific error.
        /// </summary>
        private bool TryUpdateAssignedControlCommand(AssignedControlCommandWithParameterData mainBoardControlCommandData, MainBoard mainBoardToAssign)
        {
            bool mainBoardControlCommandUpdated = false;

            ControlCommand controlCommandUsedByMainBoardControlCommandData = _accessControllerService.GetAllControlCommands()
                .FirstOrDefault(cc => cc.Name == mainBoardControlCommandData.ControlCommandName);

            Function functionUsedByMainBoardControlCommandData = _functionService.GetByCode(mainBoardControlCommandData.FunctionCode);

            if (controlCommandUsedByMainBoardControlCommandData != null && functionUsedByMainBoardControlCommandData != null)
            {
                MainBoardControlCommand existMainBoardControlCommandInMainBoard = _mainBoardService.GetMainBoardControlCommands(mainBoardToAssign.ID)
                    .FirstOrDefault(mbcc => mbcc.ControlCommandID == controlCommandUsedByMainBoardControlCommandData.ID
                                         && mbcc.FunctionCode == functionUsedByMainBoardControlCommandData.Code);

                if (existMainBoardControlCommandInMainBoard != null)
                {
                    // The DTO is mapped onto the existing assignment before the service update
                    // receives both objects.
                    MainBoardControlCommand mainBoardControlCommand = mainBoardControlCommandData.MapToMainBoardControlCommand(existMainBoardControlCommandInMainBoard);
                    _mainBoardService.UpdateMainBoardControlCommand(existMainBoardControlCommandInMainBoard, mainBoardControlCommand);
                    mainBoardControlCommandUpdated = true;
                }
            }

            return mainBoardControlCommandUpdated;
        }

        #endregion ControlCommands

    }
}
