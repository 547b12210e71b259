/*
 * Add view for assigning a function key to a door. It has the same function, flag, authorization
 * and logic function members as the control command add view, but it is keyed by function key.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessDoorFunctionKeyAddView : IAddView, IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        IAccessDoorFunctionKeyAddViewEvents EventsHandler { get; set; }

        void FillFunctionKeys(List<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
        /// <summary>
        /// Unlike the control command variant, it is also filled with schedules and access points
        /// and takes the assignable-object captions.
        /// </summary>
        void FillSchedules(IList<Schedule> schedules);
        void FillPoints(IList<AccessPoint> points);
        void SetFunction(int? functionId);
        void SetFunctionKeyName(int functionKeyId, string functionKeyName);
        void AddFunctionKeyAndSelectIt(FunctionKey functionKey);
        int FunctionKeyID { get; }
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
