/*
 * An imported calendar: its name and its date entries as common CalendarEntry objects.
 */
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;

namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class CalendarData
    {
        public string Name { get; set; }

        public ICollection<CalendarEntry> DateList { get; set; }
    }
}
