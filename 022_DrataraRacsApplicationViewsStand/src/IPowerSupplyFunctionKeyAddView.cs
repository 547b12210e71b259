/*
 * Describes the add screen that links a function key to a power supply, built the same way as the
 * control command add view. Key, function, parameter and logic function lists go in, and the
 * chosen key, function code, flags and parameter value come out through get-only properties. It
 * also takes captions from the assignable object localizable elements. Change events and requests
 * to open the function key add or edit views go to EventsHandler.
 */
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPowerSupplyFunctionKeyAddView : IAddView, IPowerSupplyFunctionKeyAssignViewLocalizableElements, IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        IPowerSupplyFunctionKeyAddViewEvents EventsHandler { get; set; }
        void FillFunctionKeys(List<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionID);
        void SetFunctionKeyName(int functionKeyId, string functionKeyName);
        /// <summary>
        /// Takes a single FunctionKey, where FillFunctionKeys takes a whole list.
        /// </summary>
        void AddFunctionKeyAndSelectIt(FunctionKey functionKey);
        int FunctionKeyID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }
        /// <summary>
        /// Nullable, so the chosen parameter value may be missing.
        /// </summary>
        int? ParameterValue { get; }
        byte GetLogicFunction { get; }
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }

    public interface IPowerSupplyFunctionKeyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnFunctionKeyChanged();
        void OnFunctionChanged();
        void OnShowFunctionKeyAddView();
        void OnShowFunctionKeyEditView();
    }
}
