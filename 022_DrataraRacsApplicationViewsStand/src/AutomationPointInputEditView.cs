/*
 * Declares the screen that edits an input already assigned to an automation point. Its callbacks
 * and members follow the input add view, except that FillControls loads an existing
 * AutomationPointInput. LogicFunctionNullCaption is not redeclared here, so it comes only from the
 * shared localizable elements.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Enumerations;

    public interface IAutomationPointInputEditViewEvents : IEditViewEvents
    {
        // Events
        void OnTestCommand();
        void OnInputChanged();
        void OnFunctionChanged();
        void OnShowInputAddView();
        void OnShowInputEditView();
    }

    /// <summary>
    /// Reuses the localizable elements declared beside the add view, so both screens take the same
    /// set of captions.
    /// </summary>
    public interface IAutomationPointInputEditView : IEditView, IAutomationPointInputAssignViewLocalizableElements
    {
        // Event handler
        new IAutomationPointInputEditViewEvents EventsHandler { get; set; }

        // Controls
        void FillControls(AutomationPointInput pointInput);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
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
        /// These two calls switch the authorization settings on or off; the five boolean getters
        /// above read the current choices.
        /// </summary>
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        int? ParameterValue { get; }
        int? Parameter2Value { get; }
        byte GetLogicFunction { get; }
        void FillLogicFunctions(IList<Dratara.Domain.Core.Entities.ListItem> listLogicFunctions);
        void FillParameterValues(IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values);

        void FillParameter2Values(IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values);

        void ClearAndDisableParameterSettings();

        void ClearAndDisableParameter2Settings();

        void EnableParameterSettings();

        void EnableParameter2Settings();

        void SetParameterLabel(string labelText);

        void SetParameter2Label(string labelText);
        
    }
}
