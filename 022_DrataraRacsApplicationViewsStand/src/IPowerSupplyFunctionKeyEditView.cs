/*
 * Mirrors the function key add view for editing, with every add-view member plus FillControls for
 * an existing PowerSupplyFunctionKey. Its handler type derives from the edit view events, so an
 * add-view handler cannot be assigned here even though the callbacks share names.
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
    public interface IPowerSupplyFunctionKeyEditView : IEditView, IPowerSupplyFunctionKeyAssignViewLocalizableElements, IFunctionKeyAssignViewLocalizableElements, IAssignableObjectEditViewLocalizableElements
    {
        IPowerSupplyFunctionKeyEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Loads the existing assignment, while the lists of keys and functions come from the
        /// separate fill methods.
        /// </summary>
        void FillControls(PowerSupplyFunctionKey powerSupplyFunctionKey);
        void FillFunctionKeys(List<FunctionKey> functionKeys);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionID);
        /// <summary>
        /// Identifies the key by its ID and passes the name to show for it.
        /// </summary>
        void SetFunctionKeyName(int functionKeyId, string functionKeyName);
        void AddFunctionKeyAndSelectIt(FunctionKey functionKey);
        int FunctionKeyID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }
        int? ParameterValue { get; }
        /// <summary>
        /// A byte, so the logic function value is limited to 0 through 255.
        /// </summary>
        byte GetLogicFunction { get; }
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void FillParameterValues(IEnumerable<ParameterValue> values);
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }

    public interface IPowerSupplyFunctionKeyEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnFunctionKeyChanged();
        void OnFunctionChanged();
        void OnShowFunctionKeyAddView();
        void OnShowFunctionKeyEditView();
    }
}
