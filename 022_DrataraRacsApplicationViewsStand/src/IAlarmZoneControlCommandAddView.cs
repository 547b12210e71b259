/*
 * Declares an add dialog that links a control command to an alarm zone together with a function
 * and its options. Fill methods load control commands, functions, parameter values and logic
 * function items. Set, Enable and Disable methods adjust the form. Get-only properties then expose
 * the chosen command ID, function code, flags, optional parameter value and logic function byte.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAlarmZoneControlCommandAddView interface.
    /// </summary>
    public interface IAlarmZoneControlCommandAddView : IAddView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IAddViewLocalizableElements, IAlarmZoneControlCommandAssignViewLocalizableElements, IControlCommandAssignViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneControlCommandAddViewEvents.
        /// </summary>
        IAlarmZoneControlCommandAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Control commands arrive as a List, while functions arrive as an IList.
        /// </summary>
        void FillControlCommands(List<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
        /// <summary>
        /// Accepts null, so the function selection can be set to no function at all.
        /// </summary>
        void SetFunction(int? functionID);
        void SetControlCommandName(int controlCommandId, string controlCommandName);

        /// <summary>
        /// Takes a whole ControlCommand entity, unlike SetControlCommandName, which sets a name for
        /// an entry identified by its ID.
        /// </summary>
        void AddControlCommandAndSelectIt(ControlCommand controlCommand);
        int ControlCommandID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }
        /// <summary>
        /// Nullable, so a dialog without a chosen parameter can report null.
        /// </summary>
        int? ParameterValue { get; }
        /// <summary>
        /// A property despite its Get prefix; it returns a byte, while the choices are loaded as
        /// ListItem entries through FillLogicFunctions.
        /// </summary>
        byte GetLogicFunction { get; }
        /// <summary>
        /// EnableAuthorizationSettings and DisableAuthorizationSettings form a pair for switching
        /// the authorization options on and off.
        /// </summary>
        void EnableAuthorizationSettings();
        void DisableAuthorizationSettings();
        void FillParameterValues(IEnumerable<ParameterValue> values);
        /// <summary>
        /// Pairs with EnableParameterSettings; SetParameterLabel sets the label text for the
        /// parameter.
        /// </summary>
        void ClearAndDisableParameterSettings();
        void EnableParameterSettings();
        void SetParameterLabel(string labelText);
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }
}
