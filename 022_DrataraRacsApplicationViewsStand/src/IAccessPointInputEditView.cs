/*
 * Contract for the dialog that edits an existing access-point input assignment. FillControls loads
 * the assignment itself, the other fill methods load the choice lists, and read-only properties
 * return the user's selections. Enable, disable and set methods switch the authorization and
 * parameter groups, and events go out through EventsHandler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointInputEditView : IEditView, IDialog, IAccessPointInputAssignViewLocalizableElements
    {
        IAccessPointInputEditViewEvents EventsHandler { get; set; }

        void FillControls(AccessPointInput pointInput);

        void FillInputs(List<Input> inputs);

        void FillFunctions(IList<Function> functions);

        void FillSchedules(IList<Schedule> schedules);

        void FillPoints(IList<AccessPoint> points);

        void SetFunction(int? functionId);

        void SetInputName(int inputId, string inputName);

        void AddInputAndSelectIt(Input input);

        int InputID { get; }

        int FunctionCode { get; }

        bool RaiseEvents { get; }

        bool AuthenticationRequired { get; }

        bool AuthorizationRequired { get; }

        bool CheckAutorisationForRequestedAction { get; }

        bool CheckAutorisationForTheControlledObject { get; }

        int? ParameterValue { get; }

        void EnableAuthorizationSettings();

        void DisableAuthorizationSettings();

        /// <summary>
        /// For the authentication check box only a disable-and-check call is declared here, and
        /// this interface has no method that enables it again.
        /// </summary>
        void DisableAndCheckAuthenticationCheckBox();

        void FillParameterValues(IEnumerable<ParameterValue> values);

        /// <summary>
        /// SelectFirstParameterValue is declared here and on the function-key edit dialog, but not
        /// on the input add dialog.
        /// </summary>
        void SelectFirstParameterValue();

        void ClearAndDisableParameterSettings();

        void EnableParameterSettings();

        void SetParameterLabel(string labelText);

        void FillLogicFunctions(IList<ListItem> logicFunctionsList);

        byte GetLogicFunction { get; }
    }
}
