/*
 * Defines the alarm details view. FillControls shows a single Alarm, and the object type, event
 * level and event lists supply the lookup data for its fields; labels come from the alarm details
 * localizable elements.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAlarmDetailsView : IDetailsView, ICommandSource, IAlarmDetailsViewLocalizableElements
    {
        new IAlarmDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Alarm alarms);
        void FillObjectTypes(IList<ListItem> objectTypes);
        void FillEventLevels(IList<ListItem> eventLevels);
        void FillEvents(List<Event> events);
    }
}
