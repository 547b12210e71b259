/*
 * Edits one control command fetched by its ID. It fills the schedule and event code lists, shows
 * the command, and reads the changed fields back with the same ControlCommandFields.Read that the
 * add dialog uses. It then saves through UpdateControlCommand, passing both the original and the
 * modified copy.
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
    /// The dialog that changes a control command of a controller: its name, activity schedule, function limit and
    /// the event it registers when used.
    /// </summary>
    [ViewPresenter]
    public class ControlCommandEditViewPresenter : EntityEditViewPresenter<IControlCommandEditView, ControlCommand>,
        IControlCommandEditViewPresenter, IControlCommandEditViewEvents
    {
        public ControlCommandEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.ControlCommand; }
        }

        protected override ControlCommand GetEntity(int id)
        {
            return this.DataService<IAccessControllerProxyService>().GetControlCommandById(id);
        }

        /// <summary>
        /// The same two option lists the add dialog fills, loaded fresh from their services on each
        /// fill.
        /// </summary>
        private void FillOptions()
        {
            DialogView.FillSchedules(this.DataService<IScheduleProxyService>().GetAll());
            DialogView.FillUsedEventsCodes(this.DataService<IEventLogProxyService>().GetAllEvents());
        }

        protected override void FillControls(ControlCommand entity)
        {
            // The option lists go into the view first, and then the command's own values.
            FillOptions();
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(ControlCommand entity)
        {
            // Uses the same field mapping as the add dialog, so an empty event choice is stored as
            // 0 here too.
            ControlCommandFields.Read(entity, DialogView.ControlCommandName, DialogView.Description, DialogView.ScheduleID,
                DialogView.Multifunction, DialogView.FunctionLimit, DialogView.RegisterEventOnUsed, DialogView.UsedEventCode);
        }

        protected override void UpdateEntity(ControlCommand original, ControlCommand modified, bool clientWins)
        {
            // The original, the modified copy and the clientWins flag pass unchanged to the
            // service; the presenter keeps none of them.
            this.DataService<IAccessControllerProxyService>().UpdateControlCommand(original, modified, clientWins);
        }
    }
}
