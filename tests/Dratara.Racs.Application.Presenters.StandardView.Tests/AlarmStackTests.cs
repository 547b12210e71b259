using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars.Docking;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.NavigationView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The alarm stack pane as the program creates it (without a licence: the access-control and fault stacks), each
    /// stack's view in its dock panel, on a migrated database.
    /// </summary>
    public class AlarmStackTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public AlarmStackTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        private static List<int> Rows(IAlarmStackListViewPresenter stack)
        {
            return ((IEnumerable<Alarm>)((Dratara.Presentation.WindowsForms.StandardView.Core.ListView)stack.View).DataSource).Select(a => a.ID).ToList();
        }

        [Fact]
        public void EachStackListsTheWaitingAlarmsOfItsSourcesAndConfirmAllConfirmsOnlyThose()
        {
            var door = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.AccessDoor, LoggedOn = DateTime.Now });
            var handled = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.AccessDoor, LoggedOn = DateTime.Now, Confirmed = true });
            var power = _fixture.Store(new Alarm { ObjectType = (short)RacsSystemObjectCodes.PowerSupply, LoggedOn = DateTime.Now });
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService = new Services.Colors.SystemColorService();
            var services = _fixture.Services();
            services.AddService<ICommandManager>(new CommandManager(services));
            var presenters = services.GetService<IViewPresenterManager>();
            var pane = presenters.CreatePresenterInstance<IAlarmStackNavigationViewPresenter>();
            pane.View = new AlarmStackNavigationView();
            var accessControl = presenters.GetPresenterInstance<IAlarmStackAccessControlListViewPresenter>();
            var faults = presenters.GetPresenterInstance<IAlarmStackFaultsListViewPresenter>();
            var panels = new IAlarmStackListViewPresenter[] { accessControl, faults }.Select(stack => { var panel = new DockPanel(); panel.ControlContainer.Controls.Add(stack.View); return panel; }).ToList();

            pane.View.EventsHandler.OnLoaded();
            ScreensHost.Pump();

            Assert.Contains(door.ID, Rows(accessControl));
            Assert.DoesNotContain(handled.ID, Rows(accessControl));
            Assert.DoesNotContain(power.ID, Rows(accessControl));
            Assert.Equal(new[] { power.ID }, Rows(faults));
            Assert.Equal("Faults (1)", panels[1].TabText);

            ((AlarmStackListViewPresenter)accessControl).OnConfirmAllAlarmsClicked();
            ScreensHost.Pump();

            var alarms = _fixture.ServerProxy.GetService<IAlarmProxyService>();
            Assert.True(alarms.GetById(door.ID).Confirmed);
            Assert.False(alarms.GetById(power.ID).Confirmed);
            Assert.Equal("Access control", panels[0].TabText);
            Assert.Null(_fixture.ViewLoader.LastError);
            pane.Dispose();
        }
    }
}
