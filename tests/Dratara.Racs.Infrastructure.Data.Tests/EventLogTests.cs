/*
 * Writes four event-log entries for one event on consecutive days, only the first marked as an
 * alarm. It reads them back through EventLogsService with a time-range filter and a result limit.
 * It then clears the older entries while keeping alarms and checks what remains.
 */
using System;
using System.Linq;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Services.Data;
using Xunit;

namespace Dratara.Racs.Infrastructure.Data.Tests
{
    public class EventLogTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly EventLogsService _eventLog;

        public EventLogTests(MigratedDatabase database)
        {
            _database = database;
            _eventLog = new EventLogsService(database.ContextFactory);
        }

        [Fact]
        public void A_filter_reads_the_newest_entries_of_its_time_range_and_clearing_keeps_the_alarms_when_asked()
        {
            var forced = new Event { Code = 701, Name = "Door forced" };
            using (var context = _database.ContextFactory.Create())
            {
                context.Add(forced);
                foreach (var day in new[] { 1, 2, 3, 4 })
                {
                    // Entries fall on 1–4 February at 08:00, and only the 1 February one is an
                    // alarm.
                    context.Add(new EventLogEntry { LoggedOn = new DateTime(2026, 2, day, 8, 0, 0), Event = forced, EventName = "day " + day, Alarm = day == 1 });
                }
                context.SaveChanges();
            }

            var filter = new EventLogFilter { TimeRangeStart = new DateTime(2026, 2, 2), TimeRangeEnd = new DateTime(2026, 2, 5), LimitResult = 2 };
            // The range 2–5 February holds days 2, 3 and 4. A limit of 2 with newest first gives
            // day 4 and day 3.
            Assert.Equal(new[] { "day 4", "day 3" }, _eventLog.GetEntries(filter).Select(e => e.EventName));

            // Clearing before noon on 2 February with alarms kept deletes only day 2, hence the
            // count 1. Day 1 stays as an alarm.
            Assert.Equal(1, _eventLog.ClearEntries(new DateTime(2026, 2, 2, 12, 0, 0), true));
            // A null filter returns all remaining entries, newest first.
            Assert.Equal(new[] { "day 4", "day 3", "day 1" }, _eventLog.GetEntries(null).Select(e => e.EventName));
        }
    }
}
