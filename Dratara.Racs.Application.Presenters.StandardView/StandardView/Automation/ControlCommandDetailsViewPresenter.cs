/*
 * Loads the focused control command by its ID and, before showing it, fills two display-only
 * fields on it: the display name of its activity schedule and the event whose code matches its
 * used event code.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the control command focused in the list, its schedule and used event looked up by their ID and code.
    /// </summary>
    [ViewPresenter]
    public class ControlCommandDetailsViewPresenter : EntityDetailsViewPresenter<IControlCommandDetailsView, ControlCommand>,
        IControlCommandDetailsViewEvents
    {
        public ControlCommandDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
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

        protected override void FillControls(ControlCommand entity)
        {
            // A null schedule ID leaves the name null without calling the schedule service; a
            // schedule ID that finds no schedule also gives null through ?.
            entity.ActivityScheduleName = entity.ActivityScheduleID == null ? null : this.DataService<IScheduleProxyService>().GetById(entity.ActivityScheduleID.Value)?.DisplayName;
            // Searches the whole event list on each fill; when no event has the command's code,
            // FirstOrDefault leaves UsedEvent null.
            entity.UsedEvent = this.DataService<IEventLogProxyService>().GetAllEvents().FirstOrDefault(e => e.Code == entity.UsedEventCode);
            DetailsView.FillControls(entity);
        }
    }
}
