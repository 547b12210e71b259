/*
 * Describes the add screen that links an input to a power supply, built like the control command
 * and function key add views. Input, function, parameter and logic function lists go in. The
 * selected InputID, FunctionCode, flags, parameter value and logic function come out through
 * get-only properties. Input changes, function changes and requests to open the input add or edit
 * views reach EventsHandler.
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
    public interface IPowerSupplyInputAddView : IAddView, IPowerSupplyInputAssignViewLocalizableElements, IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        IPowerSupplyInputAddViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Requires a List, not an IList, unlike FillInputs on the input list view.
        /// </summary>
        void FillInputs(List<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionID);
        void SetInputName(int inputId, string inputName);
        void AddInputAndSelectIt(Input input);
        int InputID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }
        /// <summary>
        /// Nullable, so readers must handle the case where no parameter value is present.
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

    public interface IPowerSupplyInputAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();
        void OnShowInputAddView();
        void OnShowInputEditView();
    }
}
