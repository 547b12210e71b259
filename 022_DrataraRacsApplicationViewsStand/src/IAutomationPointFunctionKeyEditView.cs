/*
 * Defines the screen that edits a function-key assignment on an automation point. It matches the
 * function-key add contract member for member, plus FillControls, which receives the stored
 * AutomationPointFunctionKey. The caller fills the key, function, schedule and point lists,
 * toggles the authorization and parameter settings, and reads the edited values back through
 * get-only properties.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Reuses IAutomationPointFunctionKeyAssignViewLocalizableElements from the add contract, so a
    /// caption added there reaches both views.
    /// </summary>
    public interface IAutomationPointFunctionKeyEditView : IEditView, IAutomationPointFunctionKeyAssignViewLocalizableElements
    {
        IAutomationPointFunctionKeyEditViewEvents EventsHandler { get; set; }

        void FillControls(AutomationPointFunctionKey pointFunctionKey);
        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);

        /// <summary>
        /// Accepts null, while FunctionCode reads back a non-nullable int.
        /// </summary>
        void SetFunction(int? functionID);
        void SetFunctionKeyName(int functionKeyId, string functionKeyName);
        void AddFunctionKeyAndSelectIt(FunctionKey functionKey);
        int FunctionKeyID { get; }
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
        string LogicFunctionNullCaption { set; }
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void FillParameter2Values(IEnumerable<ParameterValue> values);
        /// <summary>
        /// Each parameter has its own clear-and-disable and enable pair, so the two are switched
        /// independently.
        /// </summary>
        void ClearAndDisableParameterSettings();
        void ClearAndDisableParameter2Settings();
        void EnableParameterSettings();
        void EnableParameter2Settings();
        void SetParameterLabel(string labelText);
        void SetParameter2Label(string labelText);
    }

    public interface IAutomationPointFunctionKeyEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnFunctionKeyChanged();
        void OnFunctionChanged();
        void OnShowFunctionKeyAddView();
        void OnShowFunctionKeyEditView();
    }
}
