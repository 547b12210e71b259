/*
 * Stores two alarms two hours apart through the shared fixture and opens the alarms document over
 * all alarms. It then reads the grid's "Source Device Name" column. It checks that the newer alarm
 * is listed above the older one. It also checks that the details pane shows the row the list has
 * focused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The alarms document on the WinForms view the program's view loader creates, on a migrated database.
    /// </summary>
    public class AlarmsDocumentTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public AlarmsDocumentTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void TheAlarmsAreListedNewestFirstAndTheFocusedOnesDetailsShown()
        {
            var older = _fixture.Store(new Alarm { LoggedOn = DateTime.Now.AddHours(-2), SourceDeviceName = "Back door" });
            var newer = _fixture.Store(new Alarm { LoggedOn = DateTime.Now, SourceDeviceName = "Front door" });

            var presenter = new AlarmMasterDetailsViewPresenter(_fixture.Services(), null);
            presenter.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var view = (Control)presenter.View;
            // Message pumping lets the grid bind its rows before the column is read.
            ScreensHost.Pump();

            var rows = ScreensHost.Column(view, "Source Device Name").ToList();
            // IndexOf gives -1 for a missing name. A missing "Front door" therefore fails the
            // first check, and a missing "Back door" fails the second, because nothing is less
            // than -1.
            Assert.True(rows.IndexOf("Front door") >= 0 && rows.IndexOf("Front door") < rows.IndexOf("Back door"));
            Assert.Equal(presenter.ListPresenter.SelectedRowId, ((AlarmDetailsViewPresenter)presenter.DetailsPresenter).CurrentId);
            view.FindForm().Close();
        }
    }
}
