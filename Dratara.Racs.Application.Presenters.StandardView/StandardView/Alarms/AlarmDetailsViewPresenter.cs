/*
 * Shows one alarm in the alarms document's details pane. The base presenter takes an alarm id, and
 * GetEntity reads that alarm through the server proxy's alarm service. FillControls then fills the
 * pane's lookup lists before handing it the alarm.
 */
using System.Linq;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The details of the focused alarm: its event, level, object and confirmation.
    /// </summary>
    public class AlarmDetailsViewPresenter : EntityDetailsViewPresenter<IAlarmDetailsView, Alarm>, IAlarmDetailsViewEvents
    {
        public AlarmDetailsViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected override Alarm GetEntity(int id)
        {
            return Services.GetService<IServerProxy>().GetService<IAlarmProxyService>().GetById(id);
        }

        protected override void FillControls(Alarm alarm)
        {
            // The object type list is built from this alarm's type alone.
            DetailsView.FillObjectTypes(EventLogFilterScreen.ObjectTypes(new[] { alarm.ObjectType }));
            DetailsView.FillEventLevels(EventScreenLists.NotifyLevels);
            // All events are read on each fill, not just the one this alarm refers to.
            DetailsView.FillEvents(Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().GetAllEvents().ToList());
            DetailsView.FillControls(alarm);
        }
    }
}
