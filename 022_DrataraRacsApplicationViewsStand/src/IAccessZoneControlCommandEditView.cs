using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;
using Dratara.Domain.Core.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Defines the behavior of the Access Zone Control Command Edit View
    /// </summary>
    public interface IAccessZoneControlCommandEditView : IEditView, IControlCommandAssignViewLocalizableElements
    {
        /// <summary>
        /// Holds the Events object reference
        /// </summary>
        IAccessZoneControlCommandEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the View Controls
        /// </summary>
        /// <param name="zoneControlCommand">Control Command to be displayed</param>
        void FillControls(AccessZoneControlCommand zoneControlCommand);

        /// <summary>
        /// Fills the active Control Commands
        /// </summary>
        /// <param name="controlCommands">List of all fetched Control Commands</param>
        void FillControlCommands(List<ControlCommand> controlCommands);

        /// <summary>
        /// Fills the View Controls
        /// </summary>
        /// <param name="functions">List of all fetched Functions</param>
        void FillFunctions(IList<Function> functions);

        /// <summary>
        /// Set selected function
        /// </summary>
        /// <param name="functionID">selected function id</param>
        void SetFunction(int? functionID);

        /// <summary>
        /// Sets the control command name in grid
        /// </summary>
        /// <param name="controlCommandId"></param>
        /// <param name="controlCommandName"></param>
        void SetControlCommandName(int controlCommandId, string controlCommandName);

        /// <summary>
        /// Adds the new control command to the grid and selects it
        /// </summary>
        /// <param name="controlCommand"></param>
        void AddControlCommandAndSelectIt(ControlCommand controlCommand);

        /// <summary>
        /// Id of the control command chosen in the grid.
        /// </summary>
        int ControlCommandID { get; }
        /// <summary>
        /// Code of the selected function.
        /// </summary>
        int FunctionCode { get; }
        /// <summary>
        /// True when executing the command raises events.
        /// </summary>
        bool RaiseEvents { get; }
        /// <summary>
        /// The authorization flags below are switched by Enable and DisableAuthorizationSettings.
        /// </summary>
        bool AuthorizationRequired { get; }
        /// <summary>
        /// True when authentication is required before the command runs.
        /// </summary>
        bool AuthenticationRequired { get; }
        /// <summary>
        /// True when authorization is checked for the requested action.
        /// </summary>
        bool CheckAutorisationForRequestedAction { get; }
        /// <summary>
        /// True when authorization is checked for the controlled object.
        /// </summary>
        bool CheckAutorisationForTheControlledObject { get; }

        /// <summary>
        /// Enables the authorization related settings.
        /// </summary>
        void EnableAuthorizationSettings();
        /// <summary>
        /// Disables the authorization related settings.
        /// </summary>
        void DisableAuthorizationSettings();

        /// <summary>
        /// Sets the caption of the parameter field for the selected command or function.
        /// </summary>
        void SetParameterLabel(string s);
        /// <summary>
        /// Fills the logic function choices; this edit view has no getter for the chosen one.
        /// </summary>
        void FillLogicFunctions(IList<ListItem> listLogicFunctions);
    }
}
