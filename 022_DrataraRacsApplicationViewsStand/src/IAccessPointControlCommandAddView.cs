/*
 * Declares the add dialog for assigning control commands to an access point. The Fill methods load
 * commands, functions, logic functions and parameter values. The read-only properties return the
 * selected command, function, flags and the optional parameter. The Enable and Disable methods
 * switch authorization, authentication and parameter controls, and callbacks go to the
 * IAccessPointControlCommandAddViewEvents instance in EventsHandler.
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
    /// Представление для добавления назначения точке доступа выполнения функциональных команд.
    /// </summary>
    public interface IAccessPointControlCommandAddView : IAddView, IDialog, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IAccessPointControlCommandAssignViewLocalizableElements, IControlCommandAssignViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessPointControlCommandAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// These two methods take concrete List arguments, while the logic functions come as IList
        /// and the parameter values as IEnumerable.
        /// </summary>
        void FillControlCommands(List<ControlCommand> controlCommands);
        void FillFunctions(List<Function> functions);
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
        void FillParameterValues(IEnumerable<ParameterValue> values);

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
        /// Nullable, so a dialog with no parameter chosen can return null here.
        /// </summary>
        int? ParameterValue { get; }
        byte GetLogicFunction { get; }

        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void EnableAuthenticationCheckBox();
        /// <summary>
        /// Declared alongside EnableAuthenticationCheckBox, so the check box can be restored after
        /// this call.
        /// </summary>
        void DisableAndCheckAuthenticationCheckBox();
        /// <summary>
        /// Pairs with EnableParameterSettings, and SetParameterLabel sets the caption shown for the
        /// parameter.
        /// </summary>
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        /// <summary>
        /// Only the add view declares this member; the edit view has no counterpart.
        /// </summary>
        void DisableAddControlCommandButton();
    }
}
