/*
 * Describes the add screen that links a control command to a power supply. The caller fills in
 * lists of control commands, functions, parameter values and logic functions, then reads the
 * user's choices back through get-only properties such as ControlCommandID, FunctionCode and the
 * authorization flags. Changes to the command or function, and requests to open the control
 * command add or edit views, go to the EventsHandler object.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPowerSupplyControlCommandAddView : IAddView, IPowerSupplyControlCommandAssignViewLocalizableElements, IControlCommandAssignViewLocalizableElements
    {
        IPowerSupplyControlCommandAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Requires a concrete List rather than IList, so a caller holding any other IList
        /// implementation must copy it first.
        /// </summary>
        void FillControlCommands(List<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionID);
        void SetControlCommandName(int controlCommandId, string controlCommandName);
        void AddControlCommandAndSelectIt(ControlCommand controlCommand);
        int ControlCommandID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }
        int? ParameterValue { get; }
        /// <summary>
        /// A byte property despite its Get prefix, so its value always lies between 0 and 255.
        /// </summary>
        byte GetLogicFunction { get; }
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }

    public interface IPowerSupplyControlCommandAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }
}
