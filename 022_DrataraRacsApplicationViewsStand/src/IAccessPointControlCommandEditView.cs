/*
 * Declares the edit dialog for a control command assigned to an access point. FillControls takes
 * the existing AccessPointControlCommand, and the other Fill methods load the choice lists. The
 * read-only properties return the user's selections, including a nullable parameter value. The
 * Enable and Disable methods switch authorization and parameter controls, and callbacks go to
 * IAccessPointControlCommandEditViewEvents through EventsHandler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Представление для редактирования назначения точке доступа выполнения функциональных команд.
    /// </summary>
    public interface IAccessPointControlCommandEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IAlarmZoneControlCommandAssignViewLocalizableElements, IControlCommandAssignViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessPointControlCommandEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes the assignment being edited, which the add view has no counterpart for.
        /// </summary>
        void FillControls(AccessPointControlCommand pointControlCommand);
        /// <summary>
        /// Takes a concrete List, while functions come as an IList.
        /// </summary>
        void FillControlCommands(List<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);

        void SetFunction(int? functionId);
        void SetControlCommandName(int controlCommandId, string controlCommandName);

        void AddControlCommandAndSelectIt(ControlCommand controlCommand);

        int ControlCommandID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthenticationRequired { get; }
        bool AuthorizationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; } // проверить авторизацию пользователя для запрошенной операции
        bool CheckAutorisationForTheControlledObject { get; } // проверить авторизацию пользователя для объекта управления
        /// <summary>
        /// Nullable, so the absence of a parameter value can be returned as null.
        /// </summary>
        int? ParameterValue { get; }
        byte GetLogicFunction { get; }
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        /// <summary>
        /// Unlike the add view, there is no EnableAuthenticationCheckBox here, only this disabling
        /// call.
        /// </summary>
        void DisableAndCheckAuthenticationCheckBox();
        void FillParameterValues(IEnumerable<ParameterValue> values);
        /// <summary>
        /// Only the edit view declares this, for selecting the first entry after
        /// FillParameterValues.
        /// </summary>
        void SelectFirstParameterValue();
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }
}
