/*
 * Edit counterpart of the door function key add view, with the same fill methods, selection
 * getters and authorization toggles.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorFunctionKeyEditView : IEditView, IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        IAccessDoorFunctionKeyEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// FillControls loads an existing AccessDoorFunctionKey. The schedule, point, function key,
        /// function and logic function lists are filled by separate calls.
        /// </summary>
        void FillControls(AccessDoorFunctionKey pointFunctionKey);
        void FillFunctionKeys(List<FunctionKey> functionKeys);
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionId);
        void SetFunctionKeyName(int functionKeyId, string functionKeyName);
        void AddFunctionKeyAndSelectIt(FunctionKey functionKey);
        int FunctionKeyID { get; }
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
        /// <summary>
        /// Takes ListItem entries, not domain entities, for the logic function choice.
        /// </summary>
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }
} 
