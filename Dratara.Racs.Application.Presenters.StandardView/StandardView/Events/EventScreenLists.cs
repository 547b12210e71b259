using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The value lists the event screens offer: the notify levels of the domain's enumeration. The
    /// severities and the confirmation's time durations have no list in the domain; they are offered empty.
    /// </summary>
    public static class EventScreenLists
    {
        public static IList<ListItem> NotifyLevels
        {
            get
            {
                return Enum.GetValues(typeof(EventNotifyLevel)).Cast<EventNotifyLevel>()
                    .Select(l => new ListItem { ID = Convert.ToInt32(l), Name = EventNotifyLevelNames.GetName(l), Value = Convert.ToInt32(l).ToString() })
                    .ToList();
            }
        }

        public static IList<ListItem> Severities
        {
            get { return new List<ListItem>(); }
        }

        public static IList<KeyValuePair<int, string>> TimeDurations
        {
            get { return new List<KeyValuePair<int, string>>(); }
        }
    }
}
