/*
 * Contract for the dialog that creates a new access-point input assignment. Fill methods load the
 * inputs, functions, schedules and points. Read-only properties such as InputID, FunctionCode, the
 * authentication and authorization flags and ParameterValue return what the user picked. Enable,
 * disable and set methods let the caller switch the authorization and parameter controls, and user
 * actions go out through EventsHandler.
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
    public interface IAccessPointInputAddView : IAddView, IDialog, IAccessPointInputAssignViewLocalizableElements
    {
        IAccessPointInputAddViewEvents EventsHandler { get; set; }

        void FillInputs(List<Input> inputs);

        void FillFunctions(IList<Function> functions);

        void FillSchedules(IList<Schedule> schedules);

        void FillPoints(IList<AccessPoint> points);

        int InputID { get; }

        int FunctionCode { get; }

        bool RaiseEvents { get; }

        void SetFunction(int? functionId);

        void SetInputName(int inputId, string inputName);

        void AddInputAndSelectIt(Input input);

        bool AuthenticationRequired { get; }

        bool AuthorizationRequired { get; }

        bool CheckAutorisationForRequestedAction { get; }

        bool CheckAutorisationForTheControlledObject { get; }

        int? ParameterValue { get; }

        void EnableAuthorizationSettings();

        void DisableAuthorizationSettings();

        /// <summary>
        /// Unlike the input and function-key edit dialogs, this add dialog also has a method that
        /// turns the authentication check box back on after DisableAndCheckAuthenticationCheckBox.
        /// </summary>
        void EnableAuthenticationCheckBox();

        void DisableAndCheckAuthenticationCheckBox();

        void FillParameterValues(IEnumerable<ParameterValue> values);

        void ClearAndDisableParameterSettings();

        void EnableParameterSettings();

        void SetParameterLabel(string labelText);

        void FillLogicFunctions(IList<ListItem> listLogicFunctions);

        byte GetLogicFunction { get; }
    }
}
