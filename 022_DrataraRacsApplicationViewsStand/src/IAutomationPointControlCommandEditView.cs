/*
 * Defines the screen that edits a control-command assignment on an automation point. It has the
 * add contract's members plus FillControls, which loads the stored AutomationPointControlCommand.
 * The caller fills the lists and parameter settings, reads the user's choices back through
 * get-only properties, and receives command, function and test actions through EventsHandler.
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
    public interface IAutomationPointControlCommandEditView : IEditView, IAutomationPointControlCommandAssignViewLocalizableElements, IControlCommandAssignViewLocalizableElements
    {
        IAutomationPointControlCommandEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The one member the add contract lacks; it receives the whole assignment entity.
        /// </summary>
        void FillControls(AutomationPointControlCommand pointControlCommand);
        void FillControlCommands(IList<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionID);
        void SetControlCommandName(int controlCommandId, string controlCommandName);
        void AddControlCommandAndSelectIt(ControlCommand controlCommand);
        int ControlCommandID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }

        /// <summary>
        /// These four flags read the authorization options, and EnableAuthorizationSettings and
        /// DisableAuthorizationSettings switch that group as a whole.
        /// </summary>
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
        /// Each parameter has its own clear, enable, fill and label members, so the caller handles
        /// the two separately.
        /// </summary>
        void ClearAndDisableParameterSettings();
        void ClearAndDisableParameter2Settings();
        void EnableParameterSettings();
        void EnableParameter2Settings();
        void SetParameterLabel(string labelText);
        void SetParameter2Label(string labelText);
    }

    public interface IAutomationPointControlCommandEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnControlCommandChanged();
        void OnFunctionChanged();
        void OnShowControlCommandAddView();
        void OnShowControlCommandEditView();
    }
}
