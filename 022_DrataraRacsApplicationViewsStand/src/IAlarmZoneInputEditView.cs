/*
 * Declares the edit dialog for an input linked to an alarm zone. FillControls receives the
 * existing AlarmZoneInput, and the other fill methods load inputs, functions, schedules, points,
 * logic function items and parameter values. Set, Enable and Disable methods adjust the form.
 * Get-only properties expose the edited input ID, function code, flags, optional parameter value
 * and logic function byte.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneInputEditView interface.
    /// </summary>
    public interface IAlarmZoneInputEditView : IEditView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IEditViewLocalizableElements, IAlarmZoneInputAssignViewLocalizableElements, IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneInputEditViewEvents.
        /// </summary>
        IAlarmZoneInputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Only the edit contract takes an existing AlarmZoneInput; the add dialog starts without
        /// one.
        /// </summary>
        void FillControls(AlarmZoneInput alarmZoneInput);

        void FillInputs(List<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
        /// <summary>
        /// Loads the ListItem choices whose selection is read back as the byte GetLogicFunction.
        /// </summary>
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
        void SetFunction(int? functionID);
        /// <summary>
        /// Takes an ID and a name, so the whole Input entity is needed only by AddInputAndSelectIt.
        /// </summary>
        void SetInputName(int inputId, string inputName);
        void AddInputAndSelectIt(Input input);
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        int InputID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }
        /// <summary>
        /// Nullable, so the lack of a parameter value can be reported.
        /// </summary>
        int? ParameterValue { get; }
        byte GetLogicFunction { get; }   
    }
}
