using System;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The event log document, opened through an existing filter as the filters' tree opens it.</summary>
    public class EventLogPresenterTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public EventLogPresenterTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void The_event_log_opened_from_a_filter_bears_its_name_and_lists_only_its_entries()
        {
            _database.Save(new EventLogEntry { LoggedOn = new DateTime(2026, 4, 1, 8, 0, 0), EventName = "inside" },
                new EventLogEntry { LoggedOn = new DateTime(2026, 5, 1, 8, 0, 0), EventName = "outside" });
            var services = ScreensHost.CreateServices(_database);
            var filterId = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IEventLogProxyService>()
                .InsertFilter(new EventLogFilter { Name = "April", TimeRangeStart = new DateTime(2026, 4, 1), TimeRangeEnd = new DateTime(2026, 4, 30) });

            var presenter = new EventLogEntryMasterDetailsViewPresenter(services, filterId.ToString());
            presenter.ShowView(ShowMode.Default, new EventLogEntryMasterDetailsViewParameters
            {
                ParametersType = EventLogEntryMasterDetailsViewType.FromExistingFilter, Caption = "April", UseExistingFilter = true, FilterId = filterId, Id = filterId
            });
            ScreensHost.Pump();

            var list = (IEventLogEntryListView)((IEventLogEntryMasterDetailsView)presenter.View).ListView;
            Assert.Equal("April", presenter.Caption);
            Assert.Equal(new[] { "inside" }, list.EntriesOnView.Select(e => e.EventName).ToArray());
            ((Control)presenter.View).FindForm().Close();
        }
    }
}
