/*
 * Declares an add dialog that links an input to an alarm zone. Fill methods load inputs,
 * functions, schedules, access points, parameter values and logic function items. Set, Enable and
 * Disable methods adjust the form. Get-only properties expose the chosen input ID, function code,
 * flags, optional parameter value and logic function byte, and localizable texts come from the
 * input and assignable object contracts.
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
    /// IAlarmZoneInputAddView interface.
    /// </summary>
    public interface IAlarmZoneInputAddView : IAddView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IAddViewLocalizableElements, IAlarmZoneInputAssignViewLocalizableElements, IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneInputAddViewEvents.
        /// </summary>
        IAlarmZoneInputAddViewEvents EventsHandler { get; set; }

        void FillInputs(List<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        /// <summary>
        /// Points and schedules are loaded as lists, but no property here reads a chosen one back.
        /// </summary>
        void FillPoints(IList<AccessPoint> points);        
        void SetFunction(int? functionID);
        /// <summary>
        /// Sets a name for an input identified by its ID, while AddInputAndSelectIt takes the whole
        /// Input entity.
        /// </summary>
        void SetInputName(int inputId, string inputName);

        void AddInputAndSelectIt(Input input);
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        /// <summary>
        /// Parameter values arrive as an IEnumerable, the least specific collection type among this
        /// contract's fill methods.
        /// </summary>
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
        /// Nullable, so no chosen parameter is reported as null.
        /// </summary>
        int? ParameterValue { get; }
        /// <summary>
        /// A byte property despite its Get prefix, read after FillLogicFunctions has loaded the
        /// ListItem choices.
        /// </summary>
        byte GetLogicFunction { get; }
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }
}
