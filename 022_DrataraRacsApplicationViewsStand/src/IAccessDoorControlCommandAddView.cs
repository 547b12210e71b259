/*
 * Add view for assigning a control command to a door. It is filled with control commands,
 * functions and logic function items, and it exposes the chosen command, function code, flags and
 * logic function for the presenter to read.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorControlCommandAddView : IAddView, IControlCommandAssignViewLocalizableElements
    {
        IAccessDoorControlCommandAddViewEvents EventsHandler { get; set; }

        void FillControlCommands(List<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionId);
        void SetControlCommandName(int controlCommandId, string controlCommandName);
        /// <summary>
        /// SetControlCommandName and AddControlCommandAndSelectIt update the command list in place
        /// when a command is renamed or added.
        /// </summary>
        void AddControlCommandAndSelectIt(ControlCommand controlCommand);
        int ControlCommandID { get; }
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
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }          
}
