using System;
using System.Linq;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure;
using Dratara.Infrastructure.Data.Validation;
using NLog;
using Dratara.Racs.Infrastructure.Import.Localization;
using Dratara.Infrastructure.Data.Import.Import.Localization;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Infrastructure.Import.Import.HelperImporters
{
    /// <summary>
    /// Classe responsavel por importar os objetos associados às áreas
    /// </summary>
    internal class AlarmZoneAssignedObjectsImporter : AssignedObjectsImporter 
    {
        private readonly IAlarmZoneProxyService _alarmZoneService;
        private readonly IAccessControllerProxyService _accessControllerService;
        private readonly IFunctionService _functionService;
        
        /// <summary>
        /// Errors go to both the logger and the notify callback through the base class. The
        /// services are used for every item, so all of them must be supplied.
        /// </summary>
        public AlarmZoneAssignedObjectsImporter(Action<string> notifyErrorAction, Logger logger, 
                                                IAlarmZoneProxyService alarmZoneService, 
                                                IAccessControllerProxyService accessControllerService,
                                                IFunctionService functionService) : base(notifyErrorAction, logger)
        {
            _alarmZoneService = alarmZoneService;
            _accessControllerService = accessControllerService;
            _functionService = functionService;
        }

        #region Public Methods

        /// <summary>
        /// Responsável por efetuar a inserção dos objetos relacionados a area no banco de dados
        /// </summary>
        /// <param name="alarmZoneData">Objeto com a informação das áreas</param>
        /// <param name="alarmZoneToAssign">Área a ser associada</param>
        public void InsertAssignedObjectsForInsertOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            // Each category catches its own per-item failures, so errors in inputs do not prevent
            // outputs, function keys or control commands from being imported. The four run in this
            // fixed order.
            InsertAssignedInputsForInsertOperation(alarmZoneData, alarmZoneToAssign);
            InsertAssignedOutputsForInsertOperation(alarmZoneData, alarmZoneToAssign);
            InsertAssignedFunctionKeysForInsertOperation(alarmZoneData, alarmZoneToAssign);
            InsertAssignedControlCommandsForInsertOperation(alarmZoneData, alarmZoneToAssign);
        }

        /// <summary>
        /// Responsável por efetuar a inserção dos objetos relacionados a area no banco de dados
        /// </summary>
        /// <param name="alarmZoneData">Objeto com a informação das áreas</param>
        /// <param name="alarmZoneToAssign">Área a ser associada</param>
        public void InsertAssignedObjectsForUpdateOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            // Same order as the insert operation, but each item first tries to update a matching
            // existing link and inserts only when none is found.
            InsertAssignedInputsForUpdateOperation(alarmZoneData, alarmZoneToAssign);
            InsertAssignedOutputsForUpdateOperation(alarmZoneData, alarmZoneToAssign);
            InsertAssignedFunctionKeysForUpdateOperation(alarmZoneData, alarmZoneToAssign);
            InsertAssignedControlCommandsForUpdateOperation(alarmZoneData, alarmZoneToAssign);
        }

        #endregion 

        #region Private Methods        

        #region Assigned Inputs
        /// <summary>
        /// Realiza a inserção das entradas associadas na área
        /// </summary>
        /// <param name="alarmZoneData">Dados da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada as entradas</param>
        private void InsertAssignedInputsForInsertOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            // Every item is tried on its own, and an empty list does nothing.
            foreach (var alarmZoneInputData in alarmZoneData.Inputs)
            {
                try
                {
                    // Resgata a entrada e a coloca na área informada.
                    InsertAssignedInput(alarmZoneInputData, alarmZoneToAssign);
                }
                catch (ValidationException validateEx)
                {
                    var validationInfo = validateEx.ValidationResult.ValidationInformations.First();
                    var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInfo.Message);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Realiza a inserção das entradas associadas na área
        /// </summary>
        /// <param name="alarmZoneData">Dados da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada as entradas</param>
        private void InsertAssignedInputsForUpdateOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            foreach (var alarmZoneInputData in alarmZoneData.Inputs)
            {
                try
                {
                    // A false result covers three cases: the input is unknown, the function is
                    // unknown, or no link with that pair exists. In each case the insert path
                    // runs, and it throws a localized error for the first two.
                    if (!TryUpdateAssignedInput(alarmZoneInputData, alarmZoneToAssign))
                    {
                        // Resgata a entrada e a coloca na área informada.
                        InsertAssignedInput(alarmZoneInputData, alarmZoneToAssign);
                    }
                }
                catch (ValidationException validateEx)
                {
                    var validationInfo = validateEx.ValidationResult.ValidationInformations.First();
                    var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInfo.Message);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Insere uma entrada a área
        /// </summary>
        /// <param name="alarmZoneInputData">Dados de entrada da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada a entrada</param>
        private void InsertAssignedInput(AssignedInputData alarmZoneInputData, AlarmZone alarmZoneToAssign)
        {
            var alarmZoneInput = AssignedInputDataMapper.MapToAlarmZoneInput(alarmZoneInputData);
            // Resgata no banco a entrada que será associada na área a partir do nome da entrada.
            Input input = _accessControllerService.GetInputsAvaliableForAlarmZone(alarmZoneToAssign.ID)
                .FirstOrDefault(i => i.Name == alarmZoneInputData.InputName);
            if (input != null)
            {
                alarmZoneInput.InputID = input.ID;
            }
            else
            {
                // The message carries the input name from the import data, so the user can find
                // the row that failed.
                throw new Exception(ImportExceptionMessagesLocalization.InputNotAvailableForAlarmZoneInput.FormatWith(alarmZoneInputData.InputName));
            }

            // Resgata a função a partir do código da entrada na área.
            Function function = _functionService.GetByCode(alarmZoneInputData.FunctionCode);
            if (function != null)
            {
                // The code stored is the one returned by the function service, replacing whatever
                // the mapper set from the data.
                alarmZoneInput.FunctionCode = function.Code;
            }
            else
            {
                // Unlike the input error, this message is not formatted with the code that failed.
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAlarmZoneInput);
            }

            // The link is saved only after both the input ID and the function code have been
            // resolved. Any earlier throw leaves the zone unchanged for this item.
            _alarmZoneService.AssignAlarmZoneInput(alarmZoneToAssign, alarmZoneInput);
        }
        

        /// <summary>
        /// Tenta atualizar os dados de uma entrada na área baseado pela entrada
        /// </summary>
        /// <param name="alarmZoneInputData">Dados da entrada na área</param>        
        /// <param name="alarmZoneToAssign">Área a ser atualizada</param>
        /// <returns>True se a entrada na área foi atualizada, false caso contrário</returns>
        private bool TryUpdateAssignedInput(AssignedInputData alarmZoneInputData,
            AlarmZone alarmZoneToAssign)
        {
            bool updated = false;

            // The input is looked up among all inputs, not only those available to this zone. So
            // an input the zone already uses can still be found for an update. The name must match
            // exactly, with case counting, and with duplicate names the first one returned wins.
            Input inputUsedByAlarmZoneInputData = _accessControllerService.GetAllInputs(false).FirstOrDefault(i => i.Name == alarmZoneInputData.InputName);
            Function functionUsedByAlarmZoneInputData = _functionService.GetByCode(alarmZoneInputData.FunctionCode);
            // Both lookups must succeed before the zone's links are read. A missing input or
            // function is not reported here; it returns false so that the insert path reports it.
            if (inputUsedByAlarmZoneInputData != null && functionUsedByAlarmZoneInputData != null)
            {
                // An existing link is matched on both the input ID and the function code. If the
                // data names a known input with a different function, nothing matches, and the
                // caller inserts a second link for that input instead of changing the function of
                // the current one.
                AlarmZoneInput alarmZoneInputFound = _alarmZoneService.GetAlarmZoneInputs(alarmZoneToAssign.ID).FirstOrDefault(azi =>
                    azi.InputID == inputUsedByAlarmZoneInputData.ID && azi.FunctionCode == functionUsedByAlarmZoneInputData.Code);

                if (alarmZoneInputFound != null)
                {
                    // The updated link is built from the import data together with the found link.
                    // The found link is also passed as the original to the service.
                    AlarmZoneInput updatedAlarmZoneInput =
                        AssignedInputDataMapper.MapToAlarmZoneInput(alarmZoneInputData, alarmZoneInputFound);
                    _alarmZoneService.UpdateAlarmZoneInput(alarmZoneInputFound, updatedAlarmZoneInput, false);
                    updated = true;
                }
            }

            // True only when an existing link was updated.
            return updated;
        }
        #endregion Assigned Inputs

        #region Assigned Outputs
        /// <summary>
        /// Realiza a inserção das saidas associadas na área
        /// </summary>
        /// <param name="alarmZoneData">Dados da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada as saidas</param>
        private void InsertAssignedOutputsForInsertOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            foreach (var alarmZoneOutputData in alarmZoneData.Outputs)
            {
                try
                {
                    InsertAssignedOutput(alarmZoneOutputData, alarmZoneToAssign);
                }
                catch (ValidationException validateEx)
                {
                    var validationInfo = validateEx.ValidationResult.ValidationInformations.First();
                    var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInfo.Message);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Realiza a inserção das saidas associadas na área
        /// </summary>
        /// <param name="alarmZoneData">Dados da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada as saidas</param>
        private void InsertAssignedOutputsForUpdateOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            foreach (var alarmZoneOutputData in alarmZoneData.Outputs)
            {
                try
                {
                    if (!TryUpdateAssignedOutput(alarmZoneOutputData, alarmZoneToAssign))
                    {
                        InsertAssignedOutput(alarmZoneOutputData, alarmZoneToAssign);
                    }
                }
                catch (ValidationException validateEx)
                {
                    var validationInfo = validateEx.ValidationResult.ValidationInformations.First();
                    var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInfo.Message);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Insere uma saida a área
        /// </summary>
        /// <param name="alarmZoneOutputData">Dados de saida da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada a saida</param>
        private void InsertAssignedOutput(AssignedOutputData alarmZoneOutputData, AlarmZone alarmZoneToAssign)
        {
            var alarmZoneOutput = AssignedOutputDataMapper.MapToAlarmZoneOutput(alarmZoneOutputData);
            // Resgata no banco a saida que será associada na área a partir do nome da saida.
            Output output = _accessControllerService.GetOutputsAvaliableForAlarmZone(alarmZoneToAssign.ID)
                                                      .FirstOrDefault(o => o.Name == alarmZoneOutputData.OutputName);
            if (output != null)
            {
                alarmZoneOutput.OutputID = output.ID;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.OutputNotAvailableForAlarmZoneOutput.FormatWith(alarmZoneOutputData.OutputName));
            }

            // Resgata a função a partir do código da saida na área.
            Function function = _functionService.GetByCode(alarmZoneOutputData.FunctionCode);
            if (function != null)
            {
                alarmZoneOutput.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAlarmZoneOutput);
            }

            // The link is saved only when the output and the function were both resolved.
            _alarmZoneService.AssignAlarmZoneOutput(alarmZoneToAssign, alarmZoneOutput);
        }
        
        /// <summary>
        /// Tenta atualizar os dados de uma saida na área baseado pela saida
        /// </summary>
        /// <param name="alarmZoneOutputData">Dados da saida na área</param>        
        /// <param name="alarmZoneToAssign">Área a ser atualizada</param>
        /// <returns>True se a saida na área foi atualizada, false caso contrário</returns>
        private bool TryUpdateAssignedOutput(AssignedOutputData alarmZoneOutputData,
                                             AlarmZone alarmZoneToAssign)
        {
            bool updated = false;

            // Searches all outputs, not only those available to the zone, so outputs already
            // linked can be found. Name equality is exact, and the first match wins.
            Output outputUsedByAlarmZoneOutputData = _accessControllerService.GetAllOutputs(false).FirstOrDefault(o => o.Name == alarmZoneOutputData.OutputName);
            Function functionUsedByAlarmZoneOutputData = _functionService.GetByCode(alarmZoneOutputData.FunctionCode);
            if (outputUsedByAlarmZoneOutputData != null && functionUsedByAlarmZoneOutputData != null)
            {
                // The match needs both the output ID and the function code. A changed function
                // code leads to an insert rather than an update of the existing link.
                AlarmZoneOutput alarmZoneOutputFound = _alarmZoneService.GetAlarmZoneOutputs(alarmZoneToAssign.ID).FirstOrDefault(azo => 
                    azo.OutputID == outputUsedByAlarmZoneOutputData.ID && azo.FunctionCode == functionUsedByAlarmZoneOutputData.Code);

                if (alarmZoneOutputFound != null)
                {
                    AlarmZoneOutput updatedAlarmZoneOutput =
                        AssignedOutputDataMapper.MapToAlarmZoneOutput(alarmZoneOutputData, alarmZoneOutputFound);
                    _alarmZoneService.UpdateAlarmZoneOutput(alarmZoneOutputFound, updatedAlarmZoneOutput, false);
                    updated = true;
                }
            }

            return updated;
        }
        #endregion Assigned Outputs        

        #region Assigned Function Keys
        /// <summary>
        /// Realiza a inserção das teclas de função associadas na área
        /// </summary>
        /// <param name="alarmZoneData">Dados da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada as teclas de função</param>
        private void InsertAssignedFunctionKeysForInsertOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            foreach (var alarmZoneFunctionKeyData in alarmZoneData.FunctionKeys)
            {
                try
                {
                    InsertAssignedFunctionKey(alarmZoneFunctionKeyData, alarmZoneToAssign);
                }
                catch (ValidationException validateEx)
                {
                    var validationInfo = validateEx.ValidationResult.ValidationInformations.First();
                    var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInfo.Message);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Realiza a inserção das teclas de função associadas na área
        /// </summary>
        /// <param name="alarmZoneData">Dados da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada as teclas de função</param>
        private void InsertAssignedFunctionKeysForUpdateOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            foreach (var alarmZoneFunctionKeyData in alarmZoneData.FunctionKeys)
            {
                try
                {
                    if (!TryUpdateAssignedFunctionKey(alarmZoneFunctionKeyData, alarmZoneToAssign))
                    {
                        InsertAssignedFunctionKey(alarmZoneFunctionKeyData, alarmZoneToAssign);
                    }
                }
                catch (ValidationException validateEx)
                {
                    var validationInfo = validateEx.ValidationResult.ValidationInformations.First();
                    var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInfo.Message);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Insere uma tecla de função a área
        /// </summary>
        /// <param name="alarmZoneFunctionKeyData">Dados da tecla de função associada a área</param>
        /// <param name="alarmZoneToAssign">Área que será associada a tecla de função</param>
        private void InsertAssignedFunctionKey(AssignedFunctionKeyData alarmZoneFunctionKeyData, AlarmZone alarmZoneToAssign)
        {
            var alarmZoneFunctionKey = AssignedFunctionKeyDataMapper.MapToAlarmZoneFunctionKey(alarmZoneFunctionKeyData);
            // Resgata no banco a tecla de função que será associada na área a partir do nome da tecla de função.
            var functionKey = _accessControllerService.GetFunctionKeysAvaliableForAlarmZone(alarmZoneToAssign.ID)
                .FirstOrDefault(fk => fk.Name == alarmZoneFunctionKeyData.FunctionKeyName);
            if (functionKey != null)
            {
                alarmZoneFunctionKey.FunctionKeyID = functionKey.ID;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionKeyNotAvailableForAlarmZoneFunctionKey.FormatWith(alarmZoneFunctionKeyData.FunctionKeyName));
            }

            // Resgata a função a partir do código da tecla de função na área.
            Function function = _functionService.GetByCode(alarmZoneFunctionKeyData.FunctionCode);
            if (function != null)
            {
                alarmZoneFunctionKey.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAlarmZoneFunctionKey);
            }

            // The link is saved only after the key ID and the function code are both set. A
            // missing key or function throws before anything is saved.
            _alarmZoneService.AssignAlarmZoneFunctionKey(alarmZoneToAssign, alarmZoneFunctionKey);
        }
        
        /// <summary>
        /// Tenta atualizar os dados de uma tecla de função na área baseado pela tecla de função
        /// </summary>
        /// <param name="alarmZoneFunctionKeyData">Dados da tecla de função na área</param>        
        /// <param name="alarmZoneToAssign">Área a ser atualizada</param>
        /// <returns>True se a tecla de função na área foi atualizada, false caso contrário</returns>
        private bool TryUpdateAssignedFunctionKey(AssignedFunctionKeyData alarmZoneFunctionKeyData,
                                                  AlarmZone alarmZoneToAssign)
        {
            bool updated = false;

            // Unlike the input, output and control-command lookups, this one takes no argument.
            // The rest of the matching rule is the same: exact name, first match, then key ID plus
            // function code.
            FunctionKey functionKeyUsedByAlarmZoneFunctionKeyData = _accessControllerService.GetAllFunctionKeys().FirstOrDefault(fk => fk.Name == alarmZoneFunctionKeyData.FunctionKeyName);
            Function functionUsedByAlarmZoneFunctionKeyData = _functionService.GetByCode(alarmZoneFunctionKeyData.FunctionCode);
            if (functionKeyUsedByAlarmZoneFunctionKeyData != null && functionUsedByAlarmZoneFunctionKeyData != null)
            {
                // A function key linked under a different function code is not found here, so the
                // caller adds a new link for it.
                AlarmZoneFunctionKey alarmZoneFunctionKeyFound = _alarmZoneService.GetAlarmZoneFunctionKeys(alarmZoneToAssign.ID).FirstOrDefault(azfk =>
                    azfk.FunctionKeyID == functionKeyUsedByAlarmZoneFunctionKeyData.ID && azfk.FunctionCode == functionUsedByAlarmZoneFunctionKeyData.Code);

                if (alarmZoneFunctionKeyFound != null)
                {
                    AlarmZoneFunctionKey updatedAlarmZoneFunctionKey =
                        AssignedFunctionKeyDataMapper.MapToAlarmZoneFunctionKey(alarmZoneFunctionKeyData, alarmZoneFunctionKeyFound);
                    _alarmZoneService.UpdateAlarmZoneFunctionKey(alarmZoneFunctionKeyFound, updatedAlarmZoneFunctionKey, false);
                    updated = true;
                }
            }

            return updated;
        }
        #endregion Assigned Function Keys

        #region Assigned Control Commands
        /// <summary>
        /// Realiza a inserção dos comandos de controle associados na área
        /// </summary>
        /// <param name="alarmZoneData">Dados da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada aos comandos de controle</param>
        private void InsertAssignedControlCommandsForInsertOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            foreach (var alarmZoneControlCommandData in alarmZoneData.ControlCommands)
            {
                try
                {
                    InsertAssignedControlCommand(alarmZoneControlCommandData, alarmZoneToAssign);
                }
                catch (ValidationException validateEx)
                {
                    var validationInfo = validateEx.ValidationResult.ValidationInformations.First();
                    var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInfo.Message);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Realiza a inserção dos comandos de controle associados na área
        /// </summary>
        /// <param name="alarmZoneData">Dados da área</param>
        /// <param name="alarmZoneToAssign">Área que será associada aos comandos de controle</param>
        private void InsertAssignedControlCommandsForUpdateOperation(AlarmZoneData alarmZoneData, AlarmZone alarmZoneToAssign)
        {
            foreach (var alarmZoneControlCommandData in alarmZoneData.ControlCommands)
            {
                try
                {
                    if (!TryUpdateAssignedControlCommand(alarmZoneControlCommandData, alarmZoneToAssign))
                    {
                        InsertAssignedControlCommand(alarmZoneControlCommandData, alarmZoneToAssign);
                    }
                }
                catch (ValidationException validateEx)
                {
                    var validationInfo = validateEx.ValidationResult.ValidationInformations.First();
                    var message = "{0}: {1}".FormatWith(ImportProcessLocalization.ValidationErrorText, validationInfo.Message);
                    LogAndNotifyError(message);
                }
                catch (Exception ex)
                {
                    LogAndNotifyError(ex.Message);
                }
            }
        }

        /// <summary>
        /// Insere um comando de controle a área
        /// </summary>
        /// <param name="alarmZoneControlCommandData">Dados do comando de controle associado a área</param>
        /// <param name="alarmZoneToAssign">Área que será associada ao comando de controle</param>
        private void InsertAssignedControlCommand(AssignedControlCommandData alarmZoneControlCommandData, AlarmZone alarmZoneToAssign)
        {
            var alarmZoneControlCommand = AssignedControlCommandDataMapper.MapToAlarmZoneControlCommand(alarmZoneControlCommandData);
            
            // Resgata no banco o comando de controle que será associado na área, a partir do nome.
            var controlCommand = _accessControllerService.GetControlCommandsAvaliableForAlarmZone(alarmZoneToAssign.ID)
                .FirstOrDefault(cc => cc.Name == alarmZoneControlCommandData.ControlCommandName);
            if (controlCommand != null)
            {
                alarmZoneControlCommand.ControlCommandID = controlCommand.ID;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.ControlCommandNotAvailableForAlarmZoneControlCommand.FormatWith(alarmZoneControlCommandData.ControlCommandName));
            }

            // Resgata a função a partir do código do comando de controle na área.
            Function function = _functionService.GetByCode(alarmZoneControlCommandData.FunctionCode);
            if (function != null)
            {
                alarmZoneControlCommand.FunctionCode = function.Code;
            }
            else
            {
                throw new Exception(ImportExceptionMessagesLocalization.FunctionNotFoundForAlarmZoneControlCommand);
            }

            // The link is saved only after the command ID and the function code are both resolved.
            _alarmZoneService.AssignAlarmZoneControlCommand(alarmZoneToAssign, alarmZoneControlCommand);
        }
        
        /// <summary>
        /// Tenta atualizar os dados de um comando de controle na área baseado pelo comando de controle
        /// </summary>
        /// <param name="alarmZoneControlCommandData">Dados do comando de controle na área</param>        
        /// <param name="alarmZoneToAssign">Área a ser atualizada</param>
        /// <returns>True se o comando de controle na área foi atualizado, false caso contrário</returns>
        private bool TryUpdateAssignedControlCommand(AssignedControlCommandData alarmZoneControlCommandData,
                                                     AlarmZone alarmZoneToAssign)
        {
            bool updated = false;
            
            // Searches all control commands by exact name. An existing link is updated only when
            // both the command ID and the function code match.
            ControlCommand controlCommandUsedByAlarmZoneControlCommandData = _accessControllerService.GetAllControlCommands(false).FirstOrDefault(cc => cc.Name == alarmZoneControlCommandData.ControlCommandName);
            Function functionUsedByAlarmZoneControlCommandData = _functionService.GetByCode(alarmZoneControlCommandData.FunctionCode);
            if (controlCommandUsedByAlarmZoneControlCommandData != null && functionUsedByAlarmZoneControlCommandData != null)
            {
                // A different function code for the same command yields no match. The caller then
                // inserts another link.
                AlarmZoneControlCommand alarmZoneControlCommandFound = _alarmZoneService.GetAlarmZoneControlCommands(alarmZoneToAssign.ID)
                    .FirstOrDefault(azcc => azcc.ControlCommandID == controlCommandUsedByAlarmZoneControlCommandData.ID && azcc.FunctionCode == functionUsedByAlarmZoneControlCommandData.Code);

                if (alarmZoneControlCommandFound != null)
                {
                    AlarmZoneControlCommand updatedAlarmZoneControlCommand =
                        AssignedControlCommandDataMapper.MapToAlarmZoneControlCommand(alarmZoneControlCommandData, alarmZoneControlCommandFound);
                    // The found link is the original, and the mapped copy holds the imported
                    // values.
                    _alarmZoneService.UpdateAlarmZoneControlCommand(alarmZoneControlCommandFound, updatedAlarmZoneControlCommand, false);
                    updated = true;
                }
            }

            return updated;
        }

        #endregion Assigned Control Commands

        #endregion 
    }
}
