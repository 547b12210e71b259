/*
 * Builds a new control command for the controller given as the owner, fills the dialog's schedule
 * and event lists, and reads the typed values back through ControlCommandFields.Read. It then
 * inserts the command through the access controller service. Each override is a hook that the base
 * add presenter calls.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The dialog that adds a control command to a controller (the add parameters' ID).
    /// </summary>
    [ViewPresenter]
    public class ControlCommandAddViewPresenter : DefaultsAddViewPresenter<IControlCommandAddView, ControlCommand>,
        IControlCommandAddViewPresenter, IControlCommandAddViewEvents
    {
        public ControlCommandAddViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override ControlCommand CreateEntity()
        {
            // The name starts as an empty string, not null. The controller is OwnerId, the ID
            // taken from the add parameters; ControlCommandDialogs.Add sets that ID to the
            // controller's ID.
            return new ControlCommand { Name = string.Empty, AccessControllerID = OwnerId };
        }

        protected override void FillControls(ControlCommand entity)
        {
            DialogView.FillSchedules(this.DataService<IScheduleProxyService>().GetAll());
            DialogView.FillUsedEventsCodes(this.DataService<IEventLogProxyService>().GetAllEvents());
            // Runs after both option lists are in the view, so the defaults are applied last.
            DialogView.SetDefaultValues(entity);
        }

        protected override void ReadView(ControlCommand entity)
        {
            ControlCommandFields.Read(entity, DialogView.ControlCommandName, DialogView.Description, DialogView.ScheduleID,
                DialogView.Multifunction, DialogView.FunctionLimit, DialogView.RegisterEventOnUsed, DialogView.UsedEventCode);
        }

        protected override int InsertEntity(ControlCommand entity)
        {
            // The insert goes to the controller service with OwnerId as the controller, and its
            // int result goes back to the base presenter.
            return this.DataService<IAccessControllerProxyService>().InsertControlCommand(OwnerId, entity);
        }
    }
}
