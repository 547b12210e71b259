/*
 * Contract for the main board input edit screen. Callers fill it from lists of inputs, functions,
 * schedules, access points, parameter values and logic functions, then read the user's choices
 * back through get-only properties. Authorization and parameter controls are switched on and off
 * as groups, and the handler object is held in EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardInputEditView : IEditView, IMainBoardInputAssignViewLocalizableElements
    {
        #region Properties

        IMainBoardInputEditViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void FillControls(MainBoardInput mainBoardInput);
        /// <summary>
        /// Takes a concrete List&lt;Input&gt;, unlike the IList parameters of the other fill
        /// methods, so an array or other IList must be converted before the call.
        /// </summary>
        void FillInputs(List<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Dratara.Domain.Common.Entities.Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);

        /// <summary>
        /// The id is nullable, so null can be passed in place of a function id.
        /// </summary>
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

        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();

        /// <summary>
        /// Nullable, so the view can report the absence of a parameter value as null.
        /// </summary>
        int? ParameterValue { get; }
        byte GetLogicFunction { get; }

        void FillParameterValues(IEnumerable<ParameterValue> values);
        void SelectFirstParameterValue();
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);

        #endregion
    }
}
