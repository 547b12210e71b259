/*
 * Declares what a dialog for editing an existing access-point function-key assignment must
 * provide. Fill methods load the assignment and the selectable function keys, functions, schedules
 * and points. Read-only properties return the user's current choices, and the enable, disable and
 * set methods let the caller switch groups of controls. User actions go out through the events
 * object held in EventsHandler.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessPointFunctionKeyEditView : IEditView, IDialog, IAccessPointFunctionKeyAssignViewLocalizableElements
    {
        IAccessPointFunctionKeyEditViewEvents EventsHandler { get; set; }

        void FillControls(AccessPointFunctionKey pointFunctionKey);

        void FillFunctionKeys(List<FunctionKey> functionKeys);

        void FillFunctions(IList<Function> functions);

        void FillSchedules(IList<Schedule> schedules);

        void FillPoints(IList<AccessPoint> points);

        int FunctionKeyID { get; }

        int FunctionCode { get; }

        bool RaiseEvents { get; }

        /// <summary>
        /// The parameter is nullable, so a caller may pass no function id.
        /// </summary>
        void SetFunction(int? functionId);

        void SetFunctionKeyName(int functionKeyId, string functionKeyName);

        void AddFunctionKeyAndSelectIt(FunctionKey functionKey);

        bool AuthenticationRequired { get; }

        bool AuthorizationRequired { get; }

        bool CheckAutorisationForRequestedAction { get; }

        bool CheckAutorisationForTheControlledObject { get; }

        /// <summary>
        /// Unlike FunctionKeyID and FunctionCode, this is nullable, so a read may return no
        /// parameter value.
        /// </summary>
        int? ParameterValue { get; }

        void EnableAuthorizationSettings();

        void DisableAuthorizationSettings();

        void DisableAndCheckAuthenticationCheckBox();

        void FillParameterValues(IEnumerable<ParameterValue> values);

        void SelectFirstParameterValue();

        void ClearAndDisableParameterSettings();

        void EnableParameterSettings();

        void SetParameterLabel(string labelText);

        void FillLogicFunctions(IList<ListItem> listLogicFunctions);

        byte GetLogicFunction { get; }
    }
}
