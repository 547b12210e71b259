/*
 * Declares the add dialog for assigning function keys to an access point. The Fill methods load
 * keys, functions, schedules, access points, logic functions and parameter values. The read-only
 * properties return the chosen key, function, flags, logic function and nullable parameter. The
 * Enable and Disable methods switch authorization, authentication and parameter controls, and
 * callbacks go to IAccessPointFunctionKeyAddViewEvents through EventsHandler.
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
    /// <summary>
    /// Представление добавления назначения точке доступа функциональных клавиш.
    /// </summary>
    public interface IAccessPointFunctionKeyAddView : IAddView, IDialog, ICommandSource, IDialogLocalizableElements, IAddViewLocalizableElements, IAccessPointFunctionKeyAssignViewLocalizableElements, IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        /// <summary>
        /// Элемент представления, инициирующий события, связанные с выдачей команд
        /// </summary>
        IAccessPointFunctionKeyAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Takes a concrete List, while the other Fill methods take IList or, for parameter values,
        /// IEnumerable.
        /// </summary>
        void FillFunctionKeys(List<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);

        void SetFunction(int? functionId);
        void SetFunctionKeyName(int functionKeyId, string functionKeyName);

        void AddFunctionKeyAndSelectIt(FunctionKey functionKey);

        int FunctionKeyID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthenticationRequired { get; }
        bool AuthorizationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; } // проверить авторизацию пользователя для запрошенной операции
        bool CheckAutorisationForTheControlledObject { get; } // проверить авторизацию пользователя для объекта управления
        /// <summary>
        /// Nullable, so no selected parameter can be returned as null.
        /// </summary>
        int? ParameterValue { get; }
        byte GetLogicFunction { get; }
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void EnableAuthenticationCheckBox();
        /// <summary>
        /// Paired with EnableAuthenticationCheckBox, which can switch the check box back on.
        /// </summary>
        void DisableAndCheckAuthenticationCheckBox();
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        void FillLogicFunctions(IList<ListItem> listLogicFunction);
    }
}
