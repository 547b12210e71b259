/*
 * Edits one automation-point control-command assignment through the hooks of
 * ControlCommandAssignEditViewPresenter. GetEntity loads the assignment and its owning point into
 * _owner. AccessControllerId reads that cached point, so it needs GetEntity to have run first. The
 * offered commands come from the stored assignment's point, and function changes go through
 * FunctionAssignSettings with the server proxy. ReadControls copies eight dialog values, including
 * ParameterValue, into the modified copy. UpdateEntity then sends the original and modified copies
 * to the automation point service.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that changes a control command assigned to a automation point.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointControlCommandEditViewPresenter : ControlCommandAssignEditViewPresenter<IAutomationPointControlCommandEditView, AutomationPointControlCommand>,
        IAutomationPointControlCommandEditViewPresenter, IAutomationPointControlCommandEditViewEvents
    {
        /// <summary>
        /// The point that owns the loaded assignment. It is set in GetEntity and is null when no
        /// assignment was found.
        /// </summary>
        private AutomationPoint _owner;

        public AutomationPointControlCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Binds command code 1146 to OnOkCommand with a state function that always returns
            // Enabled.
            BindCommand(1146, OnOkCommand, () => CommandState.Enabled);
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override int? AccessControllerId
        {
            // Valid only after GetEntity has loaded an assignment whose point exists.
            get { return _owner.AccessControllerID; }
        }

        protected override int AssignedControlCommandId
        {
            get { return Original.ControlCommandID; }
        }

        protected override AutomationPointControlCommand GetEntity(int id)
        {
            var service = this.DataService<IAutomationPointProxyService>();
            var entity = service.GetAutomationPointControlCommandById(id);
            // Loads the owner in the same step as the assignment; a missing assignment leaves
            // _owner null instead of looking up a point.
            _owner = entity == null ? null : service.GetById(entity.AutomationPointID);
            return entity;
        }

        protected override IList<ControlCommand> GetAvailableControlCommands(IAccessControllerProxyService controllers)
        {
            // Uses the stored assignment's point, so the offered commands do not follow any change
            // made in the dialog.
            return controllers.GetControlCommandsAvaliableForAutomationPoint(Original.AutomationPointID);
        }

        protected override int SelectedControlCommandId
        {
            get { return DialogView.ControlCommandID; }
        }

        protected override void FillControls(List<ControlCommand> controlCommands, List<Function> functions)
        {
            DialogView.FillControlCommands(controlCommands);
            DialogView.FillFunctions(functions);
        }

        protected override void AddControlCommandAndSelectIt(ControlCommand controlCommand)
        {
            DialogView.AddControlCommandAndSelectIt(controlCommand);
        }

        protected override void SetControlCommandName(int controlCommandId, string controlCommandName)
        {
            DialogView.SetControlCommandName(controlCommandId, controlCommandName);
        }

        protected override void ApplyFunction(IList<Function> functions)
        {
            // Applies the selected function code through the dialog callbacks, switching the
            // authorization and parameter controls and filling parameter values with the help of
            // the server proxy.
            new FunctionAssignSettings(DialogView.EnableAuthorizationSettings, DialogView.DisableAuthorizationSettings, DialogView.EnableParameterSettings,
                DialogView.ClearAndDisableParameterSettings, DialogView.SetParameterLabel, DialogView.FillParameterValues)
                .Apply(functions, DialogView.FunctionCode, Services.GetService<IServerProxy>());
        }

        protected override void FillAssignment(AutomationPointControlCommand entity)
        {
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(AutomationPointControlCommand entity)
        {
            // Copies the dialog into the modified entity. AuthorizationRequired maps to the
            // AccessPoint flag, and the two CheckAutorisation values map to the FunctionParameter
            // and Object flags.
            entity.ControlCommandID = DialogView.ControlCommandID;
            entity.FunctionCode = DialogView.FunctionCode;
            entity.RaiseEvents = DialogView.RaiseEvents;
            entity.AuthenticationRequired = DialogView.AuthenticationRequired;
            entity.CheckAuthorizationForAccessPoint = DialogView.AuthorizationRequired;
            entity.CheckAuthorizationForFunctionParameter = DialogView.CheckAutorisationForRequestedAction;
            entity.CheckAuthorizationForObject = DialogView.CheckAutorisationForTheControlledObject;
            // The parameter value is kept on edit as well, matching the add dialog.
            entity.ParameterValue = DialogView.ParameterValue;
        }

        protected override void UpdateEntity(AutomationPointControlCommand original, AutomationPointControlCommand modified, bool clientWins)
        {
            // The original, the modified copy and clientWins go to the service together.
            this.DataService<IAutomationPointProxyService>().UpdateAutomationPointControlCommand(original, modified, clientWins);
        }
    }
}
