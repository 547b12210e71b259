/*
 * Describes the details view of a filter. It inherits the IEventLogFilterFilling loaders and adds
 * loaders for locations, sources and users as ListItem lists. SaveFilterBeforeFilling takes an
 * EventLogFilter, and TabObjectCode reports a short value. Its Customize methods resemble those of
 * the defining control, but the virtual controller one is named with IsSystem rather than
 * InSystem. A class implementing both interfaces therefore needs both methods.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IEventLogFilterDetailsView : IDetailsView, IEventLogFilterDetailsViewLocalizableElements, IEventLogFilterFilling
    {
        IEventLogFilterDetailsViewEvents EventsHandler { get; set; }
        short TabObjectCode { get; }
        void SaveFilterBeforeFilling(EventLogFilter eventLogFilter);
        void FillGeneralInfo();
        void FillLocations(IList<ListItem> locations);
        void FillSources(IList<ListItem> sources);
        void FillUsers(IList<ListItem> users);
        void CustomizeForScopePartition();
        void CustomizeIfThereIsExistingOrDeletedVirtualControllerIsSystem();
        void CustomizeIfThereIsExistingOrDeletedFireProtectionSystemInputInSystem();
        void CustomizeIfThereIsExistingOrDeletedAlarmSystemInputInSystem();
    }
}
