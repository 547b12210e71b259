/*
 * Edit counterpart of the door control command add view. It offers the same fill methods,
 * selection getters and authorization toggles, plus FillControls to load an existing
 * AccessDoorControlCommand into the form.
 */
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorControlCommandEditView : IEditView, IControlCommandAssignViewLocalizableElements
    {
        IAccessDoorControlCommandEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// FillControls receives the stored assignment, while FillControlCommands, FillFunctions
        /// and FillLogicFunctions load the lists its values are chosen from.
        /// </summary>
        void FillControls(AccessDoorControlCommand doorControlCommand);
        void FillControlCommands(List<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionId);
        void SetControlCommandName(int controlCommandId, string controlCommandName);
        void AddControlCommandAndSelectIt(ControlCommand controlCommand);
        int ControlCommandID { get; }
        int FunctionCode { get;  }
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
