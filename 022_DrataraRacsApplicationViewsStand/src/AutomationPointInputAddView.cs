/*
 * Declares the screen that assigns an input to an automation point. The handler reacts to changes
 * of input and function and can open add or edit screens for inputs. The view is filled with
 * inputs, functions, schedules, access points, logic functions and parameter value lists, and its
 * getters return the chosen input, function code, flags, parameter values and logic function.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Enumerations;

    public interface IAutomationPointInputAddViewEvents : IAddViewEvents
    {
        // Events
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();
        void OnShowInputAddView();
        void OnShowInputEditView();
    }

    /// <summary>
    /// The add and edit input views both use these elements, which merge the input-assignment and
    /// assignable-object texts with two null-caption setters.
    /// </summary>
    public interface IAutomationPointInputAssignViewLocalizableElements:IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        // Grouping controls
        string ComboBoxParameterNullText { set; }
        string LogicFunctionNullCaption { set; }
    }

    public interface IAutomationPointInputAddView : IAddView, IAutomationPointInputAssignViewLocalizableElements
    {
        // Event handler
        new IAutomationPointInputAddViewEvents EventsHandler { get; set; }

        // Controls
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
        void SetFunction(int? functionID);
        void SetInputName(int inputId, string inputName);
        /// <summary>
        /// Adds one input to the choices and makes it the selection, whereas FillInputs supplies
        /// the whole list.
        /// </summary>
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
        int? ParameterValue { get; }
        int? Parameter2Value { get; }
        byte GetLogicFunction { get; }
        /// <summary>
        /// The new modifier hides the setter inherited from
        /// IAutomationPointInputAssignViewLocalizableElements; one public property in an
        /// implementing class satisfies both members.
        /// </summary>
        new string LogicFunctionNullCaption { set; }
        void FillParameterValues(IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values);

        void FillParameter2Values(IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values);

        /// <summary>
        /// Parameter and parameter 2 each have a parallel set of members: fill values, clear and
        /// disable, enable, and set the label text.
        /// </summary>
        void ClearAndDisableParameterSettings();

        void ClearAndDisableParameter2Settings();

        void EnableParameterSettings();

        void EnableParameter2Settings();

        void SetParameterLabel(string labelText);

        void SetParameter2Label(string labelText);

        void FillLogicFunctions(IList<Dratara.Domain.Core.Entities.ListItem> listLogicFunctions);

    }
}
