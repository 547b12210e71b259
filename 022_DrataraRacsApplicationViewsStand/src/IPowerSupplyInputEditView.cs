/*
 * Mirrors the input add view member for member for editing, adding only FillControls, which loads
 * an existing PowerSupplyInput. The authorization settings have both an enable and a disable
 * method, and the parameter settings have both an enable and a clear-and-disable method. This
 * leaves it to the caller to decide when each group is on or off.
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
    public interface IPowerSupplyInputEditView : IEditView, IPowerSupplyInputAssignViewLocalizableElements, IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        IPowerSupplyInputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Loads the assignment itself, while FillInputs and FillFunctions supply the lists of
        /// inputs and functions.
        /// </summary>
        void FillControls(PowerSupplyInput powerSupplyInput);
        void FillInputs(List<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionID);
        /// <summary>
        /// Takes the input's ID together with the name to show for it.
        /// </summary>
        void SetInputName(int inputId, string inputName);
        void AddInputAndSelectIt(Input input);
        int InputID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }
        int? ParameterValue { get; }
        /// <summary>
        /// A byte property, so its value is limited to 0 through 255.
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

    public interface IPowerSupplyInputEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();
        void OnShowInputAddView();
        void OnShowInputEditView();
    }
}
