/*
 * Shows an event log filter's original, current and stored versions after an edit meets another
 * operator's change, and can write the current version over the stored one. Before the versions go
 * into the controls, the lists the filter's criteria name are filled from the server proxy's data
 * services. The event catalogue is read once and feeds three lists: the events, and the location
 * and source object kinds built from it. Overwrite passes the stored and current versions to the
 * event log service's filter update.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>The concurrency dialog of the event log filter edit dialog: the three versions with the objects they name.</summary>
    [ViewPresenter]
    public class EventLogFilterOptimisticConcurrencyViewPresenter
        : EntityOptimisticConcurrencyViewPresenter<IEventLogFilterOptimisticConcurrencyView, EventLogFilter>,
        IEventLogFilterOptimisticConcurrencyViewEvents
    {
        public EventLogFilterOptimisticConcurrencyViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.EventLogFilter;

        /// <summary>
        /// Each list is filled before FillControls puts the three versions in as the last step.
        /// </summary>
        protected override void FillControls(EventLogFilter original, EventLogFilter current, EventLogFilter stored)
        {
            var proxy = Services.GetService<IServerProxy>();
            var eventLog = proxy.GetService<IEventLogProxyService>();
            var events = eventLog.GetAllEvents();
            DialogView.FillEvents(events);
            DialogView.FillCategories(eventLog.GetAllCategories());
            // Only the object kinds the catalogue's events use appear, because ObjectTypes drops
            // duplicates and sorts by code. For example, events at kinds 5, 3 and 5 give the list
            // 3 then 5.
            DialogView.FillEventLocationTypes(EventLogFilterScreen.ObjectTypes(events.Select(e => e.LocationType)));
            DialogView.FillEventSourceTypes(EventLogFilterScreen.ObjectTypes(events.Select(e => e.SourceType)));
            // Points and persons are read with the current session token, and the other services
            // here take none.
            DialogView.FillPoints(proxy.GetService<IAccessPointProxyService>().GetAll(CurrentSessionToken));
            DialogView.FillDoors(proxy.GetService<IAccessDoorProxyService>().GetAll());
            DialogView.FillPersons(proxy.GetService<IAccessUserPersonProxyService>().GetAll(CurrentSessionToken));
            DialogView.FillAssets(proxy.GetService<IAccessUserAssetProxyService>().GetAll());
            DialogView.FillGroups(proxy.GetService<IAccessUserGroupProxyService>().GetAll());
            DialogView.FillNetworks(proxy.GetService<INetworkProxyService>().GetAllListItems());
            DialogView.FillControllers(proxy.GetService<IAccessControllerProxyService>().GetAll());
            DialogView.FillControls(original, current, stored);
        }

        protected override void Overwrite(EventLogFilter stored, EventLogFilter current)
        {
            // The service is looked up again through the proxy on each overwrite, with the stored
            // version first and the current one second.
            Services.GetService<IServerProxy>().GetService<IEventLogProxyService>().UpdateFilter(stored, current);
        }
    }
}
