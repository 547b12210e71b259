/*
 * Shows the details of one automation point. Before the view is filled, the entity is enriched
 * with display values: the schedule list and keypad shortcut values go to the view, and the group
 * name and both switch events are set on the entity from lookups.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the automation point focused in the list, its schedule named from the schedules, its group and
    /// events looked up by their ID and codes.
    /// </summary>
    [ViewPresenter]
    public class AutomationPointDetailsViewPresenter : EntityDetailsViewPresenter<IAutomationPointDetailsView, AutomationPoint>,
        IAutomationPointDetailsViewEvents
    {
        public AutomationPointDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode
        {
            get { return (short)RacsSystemObjectCodes.AutomationPoint; }
        }

        protected override AutomationPoint GetEntity(int id)
        {
            return this.DataService<IAutomationPointProxyService>().GetById(id);
        }

        protected override void FillControls(AutomationPoint entity)
        {
            // The whole schedule list is handed to the view; the shown code does not pick out the
            // point's own schedule.
            DetailsView.FillScheduleList(this.DataService<IScheduleProxyService>().GetAll().ToList());
            DetailsView.FillKeypadShortcutValues(AccessDoorLookups.KeypadShortcutValues);
            var events = this.DataService<IEventLogProxyService>().GetAllEvents();
            // With no GroupID, or with a GroupID whose group is not found, GroupName is set to
            // null.
            entity.GroupName = entity.GroupID == null ? null : this.DataService<IAutomationPointGroupProxyService>().GetById(entity.GroupID.Value)?.Name;
            // Each event is looked up by its code among all events; a code with no match leaves
            // the event property null.
            entity.SwitchedOnEvent = events.FirstOrDefault(e => e.Code == entity.SwitchedOnEventCode);
            entity.SwitchedOffEvent = events.FirstOrDefault(e => e.Code == entity.SwitchedOffEventCode);
            DetailsView.FillControls(entity);
        }
    }
}
