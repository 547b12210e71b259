/*
 * Defines the screen that assigns a control command to an automation point. The caller fills the
 * command, function and logic-function lists, then drives the dependent settings. It switches the
 * authorization controls on or off as one group, and handles each of the two parameters through
 * its own fill, label, enable and clear-and-disable calls. The user's choices come back through
 * get-only properties, and changes of command or function arrive as OnControlCommandChanged and
 * OnFunctionChanged.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Names IControlCommandAssignViewLocalizableElements directly although
    /// IAutomationPointControlCommandAssignViewLocalizableElements already inherits it; inherited
    /// interface members are merged, so this adds no members.
    /// </summary>
    public interface IAutomationPointControlCommandAddView : IAddView, IAutomationPointControlCommandAssignViewLocalizableElements, IControlCommandAssignViewLocalizableElements
    {
        IAutomationPointControlCommandAddViewEvents EventsHandler { get; set; }

        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);

        /// <summary>
        /// Accepts null, while FunctionCode reads back a plain int.
        /// </summary>
        void SetFunction(int? functionID);
        void SetControlCommandName(int controlCommandId, string controlCommandName);
        void AddControlCommandAndSelectIt(ControlCommand controlCommand);
        int ControlCommandID { get; }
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
        /// <summary>
        /// A byte property despite the Get prefix, not a method.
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

    public interface IAutomationPointControlCommandAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }

    public interface IAutomationPointControlCommandAssignViewLocalizableElements : IControlCommandAssignViewLocalizableElements
    {
        string ComboBoxParameterNullText { set; }
        string ComboBoxOutputColumnUsageLimitCaption { set; }
    }
}
