/*
 * Defines the screen that assigns a function key to an automation point. It follows the
 * control-command add contract but also fills schedules and access points, and its captions
 * interface adds the assignable-object edit captions. The caller fills the lists, switches the
 * authorization and per-parameter settings on or off, and reads choices back through get-only
 * properties. Key, function and test actions reach EventsHandler.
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
    public interface IAutomationPointFunctionKeyAddView : IAddView, IAutomationPointFunctionKeyAssignViewLocalizableElements
    {
        IAutomationPointFunctionKeyAddViewEvents EventsHandler { get; set; }

        void FillFunctionKeys(IList<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        /// <summary>
        /// FillSchedules and FillPoints have no matching get-only property in this contract, so a
        /// chosen schedule or point is not read back through it.
        /// </summary>
        void FillPoints(IList<AccessPoint> points);

        void SetFunction(int? functionID);
        /// <summary>
        /// Identifies an existing list entry by id and supplies a name for it;
        /// AddFunctionKeyAndSelectIt takes a whole FunctionKey instead.
        /// </summary>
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

        /// <summary>
        /// Nullable, so the view can report that no parameter value is set; Parameter2Value is
        /// declared the same way.
        /// </summary>
        int? ParameterValue { get; }
        int? Parameter2Value { get; }
        /// <summary>
        /// A byte property despite the Get prefix.
        /// </summary>
        byte GetLogicFunction { get; }
        string LogicFunctionNullCaption { set; }
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void FillParameter2Values(IEnumerable<ParameterValue> values);
        void ClearAndDisableParameterSettings();
        void ClearAndDisableParameter2Settings();
        void EnableParameterSettings();
        void EnableParameter2Settings();
        void SetParameterLabel(string labelText);
        void SetParameter2Label(string labelText);
    }

    public interface IAutomationPointFunctionKeyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        void OnFunctionKeyChanged();
        void OnFunctionChanged();
        void OnShowFunctionKeyAddView();
        void OnShowFunctionKeyEditView();
    }

    public interface IAutomationPointFunctionKeyAssignViewLocalizableElements : IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        string ComboBoxParameterNullText { set; }
        string ComboBoxOutputColumnUsageLimitCaption { set; }
    }
}
