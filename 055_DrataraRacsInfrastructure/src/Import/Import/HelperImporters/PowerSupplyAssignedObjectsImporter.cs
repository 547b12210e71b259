/*
 * Imports the objects assigned to one power supply (inputs, outputs, function keys and control
 * commands), resolving each one by name or function code through the access controller and
 * function services and storing it through the power supply service. Two public entry points run
 * the four kinds in a fixed order. Insert mode always creates new assignments, while update mode
 * first tries to overwrite an existing assignment matched on the referenced object and function
 * code, and creates a new one only when none matches. Each item runs in its own try block, so one
 * bad item is logged and reported and the loop moves on. The power supply name and the kind being
 * imported are kept in fields so nested helpers can build error messages without extra parameters.
 */
using NLog;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Import.Localization;
using System;
using System.Linq;

namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    using Data = Dratara.Infrastructure.Data;

  /// <summary>
  /// Holds per-call state in two mutable fields, so a single instance works on one power supply at
  /// a time; the public methods overwrite that state on each call.
  /// </summary>
  internal class PowerSupplyAssignedObjectsImporter : AssignedObjectsImporter
  {
    /// <summary>
    /// Reads and writes the assignments of the power supply itself: lists existing ones and assigns
    /// or updates them.
    /// </summary>
    private readonly IPowerSupplyProxyService _objectService;
    /// <summary>
    /// Resolves the names in the import data to access controller inputs, outputs, function keys
    /// and control commands, either the ones available to a given power supply or all of them.
    /// </summary>
    private readonly IAccessControllerProxyService _accessControllerService;
    /// <summary>
    /// Checks that an imported function code exists; a null result turns into a "function not
    /// found" error for the item.
    /// </summary>
    private readonly IFunctionService _functionService;

    /// <summary>
    /// Set by both public methods before any item is processed, and used as the first placeholder
    /// of every validation error text and every empty line number message.
    /// </summary>
    private string _powerSupplyName;
    /// <summary>
    /// Set at the start of each of the four per-kind loops so that GetLineNumberEmptyErrorMessage
    /// can choose the message that matches the kind being processed.
    /// </summary>
    private RacsSystemObjectCodes _currentlyImportedObjectCode;


    #region Constructor

    /// <summary>
    /// The error callback and logger go to the base class, which supplies LogAndNotifyError to
    /// every per-item catch block below.
    /// </summary>
    public PowerSupplyAssignedObjectsImporter(
      Action<string> notifyErrorAction,
      Logger logger,
      IPowerSupplyProxyService objectService,
      IAccessControllerProxyService accessControllerService,
      IFunctionService functionService)
      : base(notifyErrorAction, logger)
    {
      _objectService = objectService;
      _accessControllerService = accessControllerService;
      _functionService = functionService;
    }

    #endregion Constructor


    #region Public Methods

    /// <summary>
    /// Creates fresh assignments for every item in the data, without looking for existing ones.
    /// Failures in one kind do not stop the later kinds, because each loop catches its own
    /// exceptions.
    /// </summary>
    public void InsertAssignedObjectsForInsertOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      // Must be set before the loops run, since the error messages they build read this field.
      _powerSupplyName = powerSupplyData.Name;

      InsertAssignedInputsForInsertOperation(powerSupplyData, powerSupplyToAssign);
      InsertAssignedOutputsForInsertOperation(powerSupplyData, powerSupplyToAssign);
      InsertAssignedFunctionKeysForInsertOperation(powerSupplyData, powerSupplyToAssign);
      InsertAssignedControlCommandsForInsertOperation(powerSupplyData, powerSupplyToAssign);
    }

    /// <summary>
    /// Runs the same four kinds as the insert path, but each item is first tried as an update of a
    /// matching assignment and is inserted only when no match exists, so importing the same data
    /// again overwrites rather than duplicates.
    /// </summary>
    public void InsertAssignedObjectsForUpdateOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      _powerSupplyName = powerSupplyData.Name; ;

      InsertAssignedInputsForUpdateOperation(powerSupplyData, powerSupplyToAssign);
      InsertAssignedOutputsForUpdateOperation(powerSupplyData, powerSupplyToAssign);
      InsertAssignedFunctionKeysForUpdateOperation(powerSupplyData, powerSupplyToAssign);
      InsertAssignedControlCommandsForUpdateOperation(powerSupplyData, powerSupplyToAssign);
    }

    #endregion Public Methods


    #region Private Methods

    #region Inputs
    /// <summary>
    /// Assigns each imported input as a new power supply input.
    /// </summary>
    private void InsertAssignedInputsForInsertOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      // Set before the loop so an empty line number raised anywhere inside it produces the
      // input-specific message.
      _currentlyImportedObjectCode = RacsSystemObjectCodes.PowerSupplyInput;

      foreach (AssignedInputWithParameterData assignedInputData in powerSupplyData.Inputs)
      {
        try
        {
          // Any exception here ends only this item; the next input is still processed.
          InsertAssignedInput(assignedInputData, powerSupplyToAssign);
        }
        catch (ValidationException vex)
        {
          // Only the first validation message is reported, even if the validation result holds
          // several.
          var validationMessage = vex.ValidationResult.ValidationInformations.First().Message;
          // Produces text such as "PS1" followed by the assigned input label, a dash, the
          // localized validation error label, a colon and the validation message, where PS1 stands
          // for the supply's name.
          var errorMessage = "\"{0}\" {1} - {2}: {3}".FormatWith(_powerSupplyName, ImportInfoMessagesLocalization.AssignedInputText, Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);
          LogAndNotifyError(errorMessage);
        }
        catch (Exception ex)
        {
          // Non-validation failures, such as the "not available" and "function not found"
          // exceptions thrown below or a number that int.Parse rejects, are reported with their
          // raw message and without the item prefix.
          LogAndNotifyError(ex.Message);
        }
      }
    }

    private void InsertAssignedInputsForUpdateOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      _currentlyImportedObjectCode = RacsSystemObjectCodes.PowerSupplyInput;

      foreach (AssignedInputWithParameterData assignedInputData in powerSupplyData.Inputs)
      {
        try
        {
          // Returns false both when the input or function cannot be resolved and when no
          // assignment with that pair exists; in either case the insert below runs and raises the
          // specific error if resolution really fails.
          var isAssignedInputUpdated = TryUpdateAssignedInput(assignedInputData, powerSupplyToAssign);

          if (!isAssignedInputUpdated)
          {
            InsertAssignedInput(assignedInputData, powerSupplyToAssign);
          }
        }
        catch (ValidationException vex)
        {
          var validationMessage = vex.ValidationResult.ValidationInformations.First().Message;
          var errorMessage = "\"{0}\" {1} - {2}: {3}".FormatWith(_powerSupplyName, ImportInfoMessagesLocalization.AssignedInputText, Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);
          LogAndNotifyError(errorMessage);
        }
        catch (Exception ex)
        {
          LogAndNotifyError(ex.Message);
        }
      }
    }

    /// <summary>
    /// Builds a new input assignment from the data, fills in the resolved IDs and parameter, then
    /// stores it. It throws on the first unresolved reference, so nothing is stored for a partially
    /// resolvable item.
    /// </summary>
    private void InsertAssignedInput(AssignedInputWithParameterData powerSupplyInputData, PowerSupply powerSupplyToAssign)
    {
      PowerSupplyInput powerSupplyInput = powerSupplyInputData.MapToPowerSupplyInput();

      // Only inputs the access controller reports as available for this power supply are
      // candidates, and the first one whose name matches exactly is used if names repeat.
      var inputToAssign = _accessControllerService.GetInputsAvaliableForPowerSupply(powerSupplyToAssign.ID).FirstOrDefault(i => i.Name == powerSupplyInputData.InputName);
      if (inputToAssign != null)
      {
        powerSupplyInput.InputID = inputToAssign.ID;
      }
      else
      {
        throw new Exception(ImportExceptionMessagesLocalization.InputNotAvailableForPowerSupplyInput.FormatWith(powerSupplyInputData.InputName));
      }

      // The code stored on the assignment is the one returned by the function service, not the raw
      // imported value.
      var functionToAssign = _functionService.GetByCode(powerSupplyInputData.FunctionCode);
      if (functionToAssign != null)
      {
        powerSupplyInput.FunctionCode = functionToAssign.Code;
      }
      else
      {
        throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForPowerSupplyInput);
      }

      // May throw when the parameter type is a line number and the value is empty or not an
      // integer; this happens before the assign call, so nothing is stored in that case.
      powerSupplyInput.ParameterValue = TryGetParameterValue(powerSupplyInputData);

      _objectService.AssignPowerSupplyInput(powerSupplyToAssign, powerSupplyInput);
    }

    /// <summary>
    /// Looks for an existing assignment on this power supply that uses the same input and function
    /// as the data; if found, it is updated in place and true is returned.
    /// </summary>
    private bool TryUpdateAssignedInput(AssignedInputWithParameterData powerSupplyInputData, PowerSupply powerSupplyToAssign)
    {
      var isAssignedInputUpdated = false;

      // Unlike the insert path, this searches all inputs, not only those available for this power
      // supply, because an input already assigned here may no longer be listed as available.
      var inputUsedByPowerSupplyInputData = _accessControllerService.GetAllInputs(false).FirstOrDefault(i => i.Name == powerSupplyInputData.InputName);
      var functionUsedByPowerSupplyInputData = _functionService.GetByCode(powerSupplyInputData.FunctionCode);

      if (inputUsedByPowerSupplyInputData != null && functionUsedByPowerSupplyInputData != null)
      {
        // An assignment counts as the same one only if both the input ID and the function code
        // match; the same input with a different function is treated as new and goes to the insert
        // path.
        var powerSupplyInputToUpdate = _objectService.GetPowerSupplyInputs(powerSupplyToAssign.ID).FirstOrDefault(adi => adi.InputID == inputUsedByPowerSupplyInputData.ID && adi.FunctionCode == functionUsedByPowerSupplyInputData.Code);

        if (powerSupplyInputToUpdate != null)
        {
          // The mapping starts from the stored assignment, so the result is based on it while the
          // imported data supplies the new values.
          PowerSupplyInput updatePowerSupplyInput = powerSupplyInputData.MapToPowerSupplyInput(powerSupplyInputToUpdate);
          // The parameter value is recomputed from the imported data rather than kept from the
          // stored assignment, so a non-line-number parameter type clears it to null.
          updatePowerSupplyInput.ParameterValue = TryGetParameterValue(powerSupplyInputData);

          _objectService.UpdatePowerSupplyInput(powerSupplyInputToUpdate, updatePowerSupplyInput, false);

          isAssignedInputUpdated = true;
        }
      }

      // False means no update was made and the caller falls back to inserting.
      return isAssignedInputUpdated;
    }
    #endregion Inputs

    #region Outputs
    /// <summary>
    /// Assigns each imported output as a new power supply output, with the same per-item error
    /// handling as the input loop.
    /// </summary>
    private void InsertAssignedOutputsForInsertOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      // Switches the kind so empty line number errors raised from here on name outputs.
      _currentlyImportedObjectCode = RacsSystemObjectCodes.PowerSupplyOutput;

      foreach (AssignedOutputWithParameterData assignedOutputData in powerSupplyData.Outputs)
      {
        try
        {
          InsertAssignedOutput(assignedOutputData, powerSupplyToAssign);
        }
        catch (ValidationException vex)
        {
          var validationMessage = vex.ValidationResult.ValidationInformations.First().Message;
          // Same message layout as the input path, but labelled as an assigned output.
          var errorMessage = "\"{0}\" {1} - {2}: {3}".FormatWith(_powerSupplyName, ImportInfoMessagesLocalization.AssignedOutputText, Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);
          LogAndNotifyError(errorMessage);
        }
        catch (Exception ex)
        {
          LogAndNotifyError(ex.Message);
        }
      }
    }

    /// <summary>
    /// Update-then-insert for outputs, mirroring the input logic.
    /// </summary>
    private void InsertAssignedOutputsForUpdateOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      _currentlyImportedObjectCode = RacsSystemObjectCodes.PowerSupplyOutput;

      foreach (AssignedOutputWithParameterData assignedOutputData in powerSupplyData.Outputs)
      {
        try
        {
          // A false result covers both an unresolved output or function and a missing matching
          // assignment; the insert below then reports which one failed.
          var isAssignedOutputUpdated = TryUpdateAssignedOutput(assignedOutputData, powerSupplyToAssign);

          if (!isAssignedOutputUpdated)
          {
            InsertAssignedOutput(assignedOutputData, powerSupplyToAssign);
          }
        }
        catch (ValidationException vex)
        {
          var validationMessage = vex.ValidationResult.ValidationInformations.First().Message;
          var errorMessage = "\"{0}\" {1} - {2}: {3}".FormatWith(_powerSupplyName, ImportInfoMessagesLocalization.AssignedOutputText, Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);
          LogAndNotifyError(errorMessage);
        }
        catch (Exception ex)
        {
          LogAndNotifyError(ex.Message);
        }
      }
    }

    /// <summary>
    /// Builds the output assignment, resolves the output among those available to this power supply
    /// and the function by code, then stores it; an unresolved reference throws before anything is
    /// stored.
    /// </summary>
    private void InsertAssignedOutput(AssignedOutputWithParameterData powerSupplyOutputData, PowerSupply powerSupplyToAssign)
    {
      PowerSupplyOutput powerSupplyOutput = powerSupplyOutputData.MapToPowerSupplyOutput();

      // The first available output with an exactly equal name wins.
      var outputToAssign = _accessControllerService.GetOutputsAvaliableForPowerSupply(powerSupplyToAssign.ID).FirstOrDefault(i => i.Name == powerSupplyOutputData.OutputName);
      if (outputToAssign != null)
      {
        powerSupplyOutput.OutputID = outputToAssign.ID;
      }
      else
      {
        throw new Exception(ImportExceptionMessagesLocalization.OutputNotAvailableForPowerSupplyOutput.FormatWith(powerSupplyOutputData.OutputName));
      }

      var functionToAssign = _functionService.GetByCode(powerSupplyOutputData.FunctionCode);
      if (functionToAssign != null)
      {
        powerSupplyOutput.FunctionCode = functionToAssign.Code;
      }
      else
      {
        throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForPowerSupplyOutput);
      }

      // Computed last, after both references are resolved, so a reference error is reported in
      // preference to a parameter error.
      powerSupplyOutput.ParameterValue = TryGetParameterValue(powerSupplyOutputData);

      _objectService.AssignPowerSupplyOutput(powerSupplyToAssign, powerSupplyOutput);
    }

    /// <summary>
    /// Updates the existing assignment on this power supply whose output ID and function code both
    /// match the data, and returns whether one was found.
    /// </summary>
    private bool TryUpdateAssignedOutput(AssignedOutputWithParameterData powerSupplyOutputData, PowerSupply powerSupplyToAssign)
    {
      var isAssignedOutputUpdated = false;

      // Searches all outputs, not only those available for this power supply, so an already
      // assigned output can still be matched.
      var outputUsedByPowerSupplyOutputData = _accessControllerService.GetAllOutputs(false).FirstOrDefault(o => o.Name == powerSupplyOutputData.OutputName);
      var functionUsedByPowerSupplyOutputData = _functionService.GetByCode(powerSupplyOutputData.FunctionCode);

      if (outputUsedByPowerSupplyOutputData != null && functionUsedByPowerSupplyOutputData != null)
      {
        // The output alone is not enough; the function code must match as well.
        var powerSupplyOutputToUpdate = _objectService.GetPowerSupplyOutputs(powerSupplyToAssign.ID).FirstOrDefault(ado => ado.OutputID == outputUsedByPowerSupplyOutputData.ID && ado.FunctionCode == functionUsedByPowerSupplyOutputData.Code);

        if (powerSupplyOutputToUpdate != null)
        {
          // Mapping from the stored assignment; the parameter value is then overwritten from the
          // import data.
          PowerSupplyOutput updatePowerSupplyOutput = powerSupplyOutputData.MapToPowerSupplyOutput(powerSupplyOutputToUpdate);
          updatePowerSupplyOutput.ParameterValue = TryGetParameterValue(powerSupplyOutputData);

          _objectService.UpdatePowerSupplyOutput(powerSupplyOutputToUpdate, updatePowerSupplyOutput, false);

          isAssignedOutputUpdated = true;
        }
      }

      // False sends the item to the insert path.
      return isAssignedOutputUpdated;
    }
    #endregion Outputs

    #region Function keys
    /// <summary>
    /// Assigns each imported function key as a new power supply function key.
    /// </summary>
    private void InsertAssignedFunctionKeysForInsertOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      // Makes empty line number errors in this loop use the function key message.
      _currentlyImportedObjectCode = RacsSystemObjectCodes.PowerSupplyFunctionKey;

      foreach (AssignedFunctionKeyWithParameterData assignedFunctionKeyData in powerSupplyData.FunctionKeys)
      {
        try
        {
          InsertAssignedFunctionKey(assignedFunctionKeyData, powerSupplyToAssign);
        }
        catch (ValidationException vex)
        {
          var validationMessage = vex.ValidationResult.ValidationInformations.First().Message;
          // Validation failures are labelled with the supply name and the function key text.
          var errorMessage = "\"{0}\" {1} - {2}: {3}".FormatWith(_powerSupplyName, ImportInfoMessagesLocalization.AssignedFunctionKeyText, Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);
          LogAndNotifyError(errorMessage);
        }
        catch (Exception ex)
        {
          LogAndNotifyError(ex.Message);
        }
      }
    }

    /// <summary>
    /// Update-then-insert for function keys, mirroring the other kinds.
    /// </summary>
    private void InsertAssignedFunctionKeysForUpdateOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      _currentlyImportedObjectCode = RacsSystemObjectCodes.PowerSupplyFunctionKey;

      foreach (AssignedFunctionKeyWithParameterData assignedFunctionKeyData in powerSupplyData.FunctionKeys)
      {
        try
        {
          // On false the key is inserted, which also raises the specific lookup error when the key
          // or function cannot be resolved.
          var isAssignedFunctionKeyUpdated = TryUpdateAssignedFunctionKey(assignedFunctionKeyData, powerSupplyToAssign);

          if (!isAssignedFunctionKeyUpdated)
          {
            InsertAssignedFunctionKey(assignedFunctionKeyData, powerSupplyToAssign);
          }
        }
        catch (ValidationException vex)
        {
          var validationMessage = vex.ValidationResult.ValidationInformations.First().Message;
          var errorMessage = "\"{0}\" {1} - {2}: {3}".FormatWith(_powerSupplyName, ImportInfoMessagesLocalization.AssignedFunctionKeyText, Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);
          LogAndNotifyError(errorMessage);
        }
        catch (Exception ex)
        {
          LogAndNotifyError(ex.Message);
        }
      }
    }

    /// <summary>
    /// Resolves the function key among those available to this power supply and the function by
    /// code, sets the parameter, then stores the new assignment.
    /// </summary>
    private void InsertAssignedFunctionKey(AssignedFunctionKeyWithParameterData powerSupplyFunctionKeyData, PowerSupply powerSupplyToAssign)
    {
      PowerSupplyFunctionKey powerSupplyFunctionKey = powerSupplyFunctionKeyData.MapToPowerSupplyFunctionKey();

      // Match is by exact name; the first available key with that name is used.
      var functionKeyToAssign = _accessControllerService.GetFunctionKeysAvaliableForPowerSupply(powerSupplyToAssign.ID).FirstOrDefault(fk => fk.Name == powerSupplyFunctionKeyData.FunctionKeyName);
      if (functionKeyToAssign != null)
      {
        powerSupplyFunctionKey.FunctionKeyID = functionKeyToAssign.ID;
      }
      else
      {
        throw new Exception(ImportExceptionMessagesLocalization.FunctionKeyNotAvailableForPowerSupplyFunctionKey.FormatWith(powerSupplyFunctionKeyData.FunctionKeyName));
      }

      var functionToAssign = _functionService.GetByCode(powerSupplyFunctionKeyData.FunctionCode);
      if (functionToAssign != null)
      {
        powerSupplyFunctionKey.FunctionCode = functionToAssign.Code;
      }
      else
      {
        throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForPowerSupplyFunctionKey);
      }

      // Line number parameters must be non-empty integers or this throws and the key is not
      // assigned.
      powerSupplyFunctionKey.ParameterValue = TryGetParameterValue(powerSupplyFunctionKeyData);

      _objectService.AssignPowerSupplyFunctionKey(powerSupplyToAssign, powerSupplyFunctionKey);
    }

    /// <summary>
    /// Updates an existing assignment whose function key ID and function code match the data;
    /// returns false when either cannot be resolved or no such assignment exists.
    /// </summary>
    private bool TryUpdateAssignedFunctionKey(AssignedFunctionKeyWithParameterData powerSupplyFunctionKeyData, PowerSupply powerSupplyToAssign)
    {
      var isAssignedFunctionKeyUpdated = false;

      // Unlike the other kinds, this lookup is called without an argument and covers all function
      // keys, not just those available to this supply.
      var functionKeyUsedByPowerSupplyFunctionKeyData = _accessControllerService.GetAllFunctionKeys().FirstOrDefault(fk => fk.Name == powerSupplyFunctionKeyData.FunctionKeyName);
      var functionUsedByPowerSupplyFunctionKeyData = _functionService.GetByCode(powerSupplyFunctionKeyData.FunctionCode);

      if (functionKeyUsedByPowerSupplyFunctionKeyData != null && functionUsedByPowerSupplyFunctionKeyData != null)
      {
        // The matching assignment must share both the key ID and the function code.
        var powerSupplyFunctionKeyToUpdate = _objectService.GetPowerSupplyFunctionKeys(powerSupplyToAssign.ID).FirstOrDefault(adfk => adfk.FunctionKeyID == functionKeyUsedByPowerSupplyFunctionKeyData.ID && adfk.FunctionCode == functionUsedByPowerSupplyFunctionKeyData.Code);

        if (powerSupplyFunctionKeyToUpdate != null)
        {
          PowerSupplyFunctionKey updatePowerSupplyFunctionKey = powerSupplyFunctionKeyData.MapToPowerSupplyFunctionKey(powerSupplyFunctionKeyToUpdate);
          updatePowerSupplyFunctionKey.ParameterValue = TryGetParameterValue(powerSupplyFunctionKeyData);

          // The stored assignment and its updated copy are both passed so the service receives the
          // old and the new values.
          _objectService.UpdatePowerSupplyFunctionKey(powerSupplyFunctionKeyToUpdate, updatePowerSupplyFunctionKey, false);

          isAssignedFunctionKeyUpdated = true;
        }
      }

      return isAssignedFunctionKeyUpdated;
    }
    #endregion Function keys

    #region Controll commands
    /// <summary>
    /// Assigns each imported control command as a new power supply control command.
    /// </summary>
    private void InsertAssignedControlCommandsForInsertOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      // Ensures empty line number messages in this loop refer to control commands.
      _currentlyImportedObjectCode = RacsSystemObjectCodes.PowerSupplyControlCommand;

      foreach (AssignedControlCommandWithParameterData assignedControlCommandData in powerSupplyData.ControlCommands)
      {
        try
        {
          InsertAssignedControlCommand(assignedControlCommandData, powerSupplyToAssign);
        }
        catch (ValidationException vex)
        {
          var validationMessage = vex.ValidationResult.ValidationInformations.First().Message;
          // Validation failures are labelled with the supply name and the control command text.
          var errorMessage = "\"{0}\" {1} - {2}: {3}".FormatWith(_powerSupplyName, ImportInfoMessagesLocalization.AssignedControlCommandText, Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);
          LogAndNotifyError(errorMessage);
        }
        catch (Exception ex)
        {
          LogAndNotifyError(ex.Message);
        }
      }
    }

    /// <summary>
    /// Update-then-insert for control commands, mirroring the other kinds.
    /// </summary>
    private void InsertAssignedControlCommandsForUpdateOperation(PowerSupplyData powerSupplyData, PowerSupply powerSupplyToAssign)
    {
      _currentlyImportedObjectCode = RacsSystemObjectCodes.PowerSupplyControlCommand;

      foreach (AssignedControlCommandWithParameterData assignedControlCommandData in powerSupplyData.ControlCommands)
      {
        try
        {
          // A false result leads to the insert call, which reports an unresolved command or
          // function by throwing.
          var isAssignedControlCommandUpdated = TryUpdateAssignedControlCommand(assignedControlCommandData, powerSupplyToAssign);

          if (!isAssignedControlCommandUpdated)
          {
            InsertAssignedControlCommand(assignedControlCommandData, powerSupplyToAssign);
          }
        }
        catch (ValidationException vex)
        {
          var validationMessage = vex.ValidationResult.ValidationInformations.First().Message;
          var errorMessage = "\"{0}\" {1} - {2}: {3}".FormatWith(_powerSupplyName, ImportInfoMessagesLocalization.AssignedControlCommandText, Data.Import.Import.Localization.ImportProcessLocalization.ValidationErrorText, validationMessage);
          LogAndNotifyError(errorMessage);
        }
        catch (Exception ex)
        {
          LogAndNotifyError(ex.Message);
        }
      }
    }

    /// <summary>
    /// Resolves the control command among those available to this power supply and the function by
    /// code, sets the parameter, then stores the assignment.
    /// </summary>
    private void InsertAssignedControlCommand(AssignedControlCommandWithParameterData powerSupplyControlCommandData, PowerSupply powerSupplyToAssign)
    {
      PowerSupplyControlCommand powerSupplyControlCommand = powerSupplyControlCommandData.MapToPowerSupplyControlCommand();

      // The first available control command with an exactly equal name is taken.
      var controlCommandToAssign = _accessControllerService.GetControlCommandsAvaliableForPowerSupply(powerSupplyToAssign.ID).FirstOrDefault(cc => cc.Name == powerSupplyControlCommandData.ControlCommandName);
      if (controlCommandToAssign != null)
      {
        powerSupplyControlCommand.ControlCommandID = controlCommandToAssign.ID;
      }
      else
      {
        throw new Exception(ImportExceptionMessagesLocalization.ControlCommandNotAvailableForPowerSupplyControlCommand.FormatWith(powerSupplyControlCommandData.ControlCommandName));
      }

      var functionToAssign = _functionService.GetByCode(powerSupplyControlCommandData.FunctionCode);
      if (functionToAssign != null)
      {
        powerSupplyControlCommand.FunctionCode = functionToAssign.Code;
      }
      else
      {
        throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForPowerSupplyControlCommand);
      }

      // Evaluated after both lookups succeed; an empty or non-numeric line number throws here and
      // nothing is stored.
      powerSupplyControlCommand.ParameterValue = TryGetParameterValue(powerSupplyControlCommandData);

      _objectService.AssignPowerSupplyControlCommand(powerSupplyToAssign, powerSupplyControlCommand);
    }

    /// <summary>
    /// Updates the assignment whose control command ID and function code match the data and returns
    /// true; otherwise returns false and changes nothing.
    /// </summary>
    private bool TryUpdateAssignedControlCommand(AssignedControlCommandWithParameterData powerSupplyControlCommandData, PowerSupply powerSupplyToAssign)
    {
      var isAssignedControlCommandUpdated = false;

      // Searches all control commands rather than only those available for this supply, so an
      // existing assignment can still be found.
      var controlCommandUsedByPowerSupplyControlCommandData = _accessControllerService.GetAllControlCommands(false).FirstOrDefault(cc => cc.Name == powerSupplyControlCommandData.ControlCommandName);
      var functionUsedByPowerSupplyControlCommandData = _functionService.GetByCode(powerSupplyControlCommandData.FunctionCode);

      if (controlCommandUsedByPowerSupplyControlCommandData != null && functionUsedByPowerSupplyControlCommandData != null)
      {
        // Both the command ID and the function code must match for an assignment to be updated.
        var powerSupplyControlCommandToUpdate = _objectService.GetPowerSupplyControlCommands(powerSupplyToAssign.ID).FirstOrDefault(adcc => adcc.ControlCommandID == controlCommandUsedByPowerSupplyControlCommandData.ID && adcc.FunctionCode == functionUsedByPowerSupplyControlCommandData.Code);

        if (powerSupplyControlCommandToUpdate != null)
        {
          PowerSupplyControlCommand updatePowerSupplyControlCommand = powerSupplyControlCommandData.MapToPowerSupplyControlCommand(powerSupplyControlCommandToUpdate);
          updatePowerSupplyControlCommand.ParameterValue = TryGetParameterValue(powerSupplyControlCommandData);

          _objectService.UpdatePowerSupplyControlCommand(powerSupplyControlCommandToUpdate, updatePowerSupplyControlCommand, false);

          isAssignedControlCommandUpdated = true;
        }
      }

      return isAssignedControlCommandUpdated;
    }
    #endregion Control Commands

    #region Util methods

    /// <summary>
    /// Each per-kind overload only pulls the parameter type and raw value from its data and hands
    /// them to the shared overload below.
    /// </summary>
    private int? TryGetParameterValue(AssignedInputWithParameterData powerSupplyInputData)
    {
      return TryGetParameterValue(powerSupplyInputData.ParameterType, powerSupplyInputData.ParameterValue);
    }

    private int? TryGetParameterValue(AssignedFunctionKeyWithParameterData powerSupplyFunctionKeyData)
    {
      return TryGetParameterValue(powerSupplyFunctionKeyData.ParameterType, powerSupplyFunctionKeyData.ParameterValue);
    }

    private int? TryGetParameterValue(AssignedControlCommandWithParameterData powerSupplyControlCommandData)
    {
      return TryGetParameterValue(powerSupplyControlCommandData.ParameterType, powerSupplyControlCommandData.ParameterValue);
    }

    private int? TryGetParameterValue(AssignedOutputWithParameterData powerSupplyOutputData)
    {
      return TryGetParameterValue(powerSupplyOutputData.ParameterType, powerSupplyOutputData.ParameterValue);
    }

    /// <summary>
    /// Only the line number parameter type produces a value; a null type or any other type returns
    /// null, so no parameter is stored for those.
    /// </summary>
    private int? TryGetParameterValue(short? parameterType, string parameterValue)
    {
      switch (parameterType)
      {
        // The enum is cast to short so it can be compared with the nullable short type taken from
        // the import data.
        case (short)PowerSupplyAssignedObjectParameterType.LineNumber:
          {
            return TryGetLineNumber(parameterValue);
          }
      }

      return null;
    }

    /// <summary>
    /// Requires a value: null or empty throws with a message chosen by the current kind, and
    /// otherwise int.Parse is used, so "12" gives 12 while "abc" or an out-of-range number throws
    /// and is reported by the caller's generic catch.
    /// </summary>
    private int? TryGetLineNumber(string parameterValue)
    {
      if (parameterValue.IsNullOrEmpty())
        throw new Exception(GetLineNumberEmptyErrorMessage());

      return int.Parse(parameterValue);
    }

    /// <summary>
    /// Picks the localized message for the kind stored in _currentlyImportedObjectCode and fills in
    /// the supply name, which is why each loop sets that field before it starts.
    /// </summary>
    private string GetLineNumberEmptyErrorMessage()
    {
      switch (_currentlyImportedObjectCode)
      {
        case RacsSystemObjectCodes.PowerSupplyInput:
          return ImportExceptionMessagesLocalization.PowerSupplyInputLineNumberParameterValueEmpty.FormatWith(_powerSupplyName);
        case RacsSystemObjectCodes.PowerSupplyOutput:
          return ImportExceptionMessagesLocalization.PowerSupplyOutputLineNumberParameterValueEmpty.FormatWith(_powerSupplyName);
        case RacsSystemObjectCodes.PowerSupplyFunctionKey:
          return ImportExceptionMessagesLocalization.PowerSupplyFunctionKeyLineNumberParameterValueEmpty.FormatWith(_powerSupplyName);
        case RacsSystemObjectCodes.PowerSupplyControlCommand:
          return ImportExceptionMessagesLocalization.PowerSupplyControlCommandLineNumberParameterValueEmpty.FormatWith(_powerSupplyName);
        default:
          // Fallback for any object code other than the four power supply kinds set by the loops
          // above.
          return "Error";
      }
    }
    #endregion Util methods

    #endregion Private Methods
  }
}
