/*
 * Extends the shared optimistic concurrency view for filters. FillControls takes the orginal,
 * current and stored filter. The other Fill methods load lookup lists for events, points, doors,
 * persons, assets, groups, networks, controllers, categories, and event location and source types.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterOptimisticConcurrencyView : IOptimisticConcurrencyView, 
        IEventLogFilterOptimisticConcurrencyViewLocalizableElements
    {
        IEventLogFilterOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        void FillControls(EventLogFilter orginal, EventLogFilter current, EventLogFilter stored);
        /// <summary>
        /// Nine of these loaders have the same names and parameter types as IEventLogFilterFilling
        /// members, but this interface does not inherit it. A class implementing both interfaces
        /// implicitly uses one method for each such pair.
        /// </summary>
        void FillEvents(IList<Event> events);
        void FillPoints(IList<AccessPoint> accessPoints);
        void FillDoors(IList<AccessDoor> accessDoors);
        void FillPersons(IList<AccessUserPerson> persons);
        void FillAssets(IList<AccessUserAsset> assets);
        void FillGroups(IList<AccessUserGroup> groups);
        void FillNetworks(IList<Network> networks);
        void FillControllers(IList<AccessController> controllers);
        void FillCategories(IList<EventLogEntryCategory> categories);
        void FillEventLocationTypes(IList<ListItem> eventLocationTypes);
        void FillEventSourceTypes(IList<ListItem> eventSourceTypes);
    }
}
