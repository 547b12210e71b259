/*
 * Declares the edit dialog for a control command linked to an alarm zone. It has the same fill,
 * set, enable and read members as the add dialog, plus FillControls. FillControls receives the
 * existing AlarmZoneControlCommand, and the get-only properties expose the values after editing.
 * It derives from IEditView and the edit-view localizable elements instead of the add-view ones.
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
    /// IAlarmZoneControlCommandEditView interface.
    /// </summary>
    public interface IAlarmZoneControlCommandEditView : IEditView, IDialog, IBaseView, ICommandSource,
        IDialogLocalizableElements, IEditViewLocalizableElements, IAlarmZoneControlCommandAssignViewLocalizableElements, IControlCommandAssignViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets AlarmZoneControlCommandEditViewEvents.
        /// </summary>
        IAlarmZoneControlCommandEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Only this edit contract receives an existing AlarmZoneControlCommand; the add dialog
        /// takes no entity to start from.
        /// </summary>
        void FillControls(AlarmZoneControlCommand zoneControlCommand);

        void FillControlCommands(List<ControlCommand> controlCommands);
        void FillFunctions(IList<Function> functions);
        void SetFunction(int? functionID);
        /// <summary>
        /// Takes an ID and a name, so a name can be set for a listed entry without passing the
        /// whole ControlCommand.
        /// </summary>
        void SetControlCommandName(int controlCommandId, string controlCommandName);
        void AddControlCommandAndSelectIt(ControlCommand controlCommand);
        int ControlCommandID { get; }
        int FunctionCode { get; }
        bool RaiseEvents { get; }
        bool AuthorizationRequired { get; }
        bool AuthenticationRequired { get; }
        bool CheckAutorisationForRequestedAction { get; }
        bool CheckAutorisationForTheControlledObject { get; }
        /// <summary>
        /// Nullable, so the absence of a parameter value can be reported as null.
        /// </summary>
        int? ParameterValue { get; }
        /// <summary>
        /// A byte read back after FillLogicFunctions has loaded the ListItem choices.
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
}
