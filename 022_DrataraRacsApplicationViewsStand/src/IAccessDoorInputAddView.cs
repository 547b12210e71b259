/*
 * Add view for assigning an input to a door, shaped like the door function key add view. It is
 * filled with inputs, functions, schedules, points and logic function items. The presenter reads
 * back the input ID, function code, flags and logic function.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorInputAddView : IAddView, IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        IAccessDoorInputAddViewEvents EventsHandler { get; set; }

        void FillInputs(List<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
        void SetFunction(int? functionId);
        /// <summary>
        /// SetInputName and AddInputAndSelectIt keep the input list current when an input is
        /// renamed or added.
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
        byte GetLogicFunction { get; }
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void SetParameterLabel(string s);
        void FillLogicFunctions(IList<ListItem> list);
    }
}
