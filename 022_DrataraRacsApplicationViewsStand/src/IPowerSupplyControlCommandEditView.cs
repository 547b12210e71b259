/*
 * Mirrors the control command add view for editing and adds FillControls, which receives an
 * existing PowerSupplyControlCommand to display. The view derives from the edit view base, and its
 * events interface derives from the edit view events. As a result, its handler type differs from
 * the add view's even though the callback names are the same.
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
    public interface IPowerSupplyControlCommandEditView : IEditView, IPowerSupplyControlCommandAssignViewLocalizableElements, IControlCommandAssignViewLocalizableElements
    {
        IPowerSupplyControlCommandEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Receives the whole assignment entity, while FillControlCommands and FillFunctions
        /// separately supply the lists of choices it is shown against.
        /// </summary>
        void FillControls(PowerSupplyControlCommand powerSupplyControlCommand);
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
        /// <summary>
        /// Nullable, so code that reads it must not assume that a parameter value is present.
        /// </summary>
        int? ParameterValue { get; }
        byte GetLogicFunction { get; }
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }

    public interface IPowerSupplyControlCommandEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }
}
