/*
 * Declares the edit dialog for an access door input assignment. The Fill methods load the dialog
 * from domain lists and from the AccessDoorInput being edited. The read-only properties hand back
 * the user's current choices. Change and command notifications go to the
 * IAccessDoorInputEditViewEvents instance held in EventsHandler. The authorization settings are
 * switched on and off as a group, apart from the flags that read them.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorInputEditView : IEditView, IDialog, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IInputAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessDoorInputEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes the assignment being edited, while the separate Fill methods take the lists of
        /// inputs, functions, schedules and points to choose from.
        /// </summary>
        void FillControls(AccessDoorInput doorInput);
        /// <summary>
        /// Takes a concrete List, where the other Fill methods accept any IList.
        /// </summary>
        void FillInputs(List<Input> inputs);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);

        /// <summary>
        /// The nullable parameter lets a caller pass no function at all.
        /// </summary>
        void SetFunction(int? functionID);
        void SetInputName(int inputId, string inputName);

        void AddInputAndSelectIt(Input input);

        int InputID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; } // позволять ли устанавливать настройки авторизации для пользователя
        bool AuthenticationRequired { get; } // позволять ли устанавливать настройки проверки PIN-кода
        bool CheckAutorisationForRequestedAction { get; } // проверить авторизацию пользователя для запрошенной операции
        bool CheckAutorisationForTheControlledObject { get; } // проверить авторизацию пользователя для объекта управления
        /// <summary>
        /// Despite the Get prefix this is a byte property, and its choices come from
        /// FillLogicFunctions.
        /// </summary>
        byte GetLogicFunction { get; }

        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();

        void SetParameterLabel(string s);

        void FillLogicFunctions(IList<ListItem> logicFunctionsList);

    }
}
