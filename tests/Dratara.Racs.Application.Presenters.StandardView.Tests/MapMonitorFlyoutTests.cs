/*
 * Checks the map monitor's hover flyout over a stored image plan that holds one door pointer.
 * Mouse moves are posted as window messages to the monitor's map control, and after each one the
 * test reads whether the flyout's parent is visible. It then posts a left click away from the door
 * and runs a short modal loop so those messages are dispatched. The plan image and the message
 * posting come from MapsSaveTests' helpers, and Find comes from AutomationScreensFixture.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The map monitor's hover flyout, on a database of its own (the maps document of MapsSaveTests shows its map as the first one).</summary>
    public class MapMonitorFlyoutTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public MapMonitorFlyoutTests(AutomationScreensFixture fixture)
        {
            // The color service sits in a static cache shared by all tests, so one already set is
            // kept and a new one is created only when none is set.
            _fixture = fixture;
            Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService =
                Dratara.Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemColorService ?? new Services.Colors.SystemColorService();
        }

        [Fact]
        public void An_element_s_flyout_stays_while_the_mouse_moves_on_it_and_the_monitor_runs_on_past_it_and_clicks()
        {
            var door = _fixture.Store(new AccessDoor { Name = "Hovered door" });
            var map = _fixture.Store(new ObjectMap { Name = "A hovered plan", MapBackgroundType = MapBackgroundType.Image, MapSource = MapsSaveTests.Plan(200, 100) });
            // One pointer element for the door at plan coordinates 50, 25, with an empty name, is
            // written straight through the proxy service.
            _fixture.ServerProxy.GetService<IObjectMapProxyService>().UpdateElements(map.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew((short)Dratara.Domain.Core.Enumerations.MapElementType.Pointer, (short)RacsSystemObjectCodes.AccessDoor, door.ID, 50, 25, 0, string.Empty, null, true, 16, null, null, null, 0)
            }, false);
            var monitorPresenter = new ObjectMapMonitoringViewPresenter(_fixture.Services(), null);
            monitorPresenter.ShowView(ShowMode.Default);
            var monitorView = (Control)monitorPresenter.View;
            try
            {
                ScreensHost.Pump();
                var monitor = Find<MapMonitorControl>(monitorView);
                ((IObjectMapMonitoringView)monitorView).SetSelectedRowId(map.ID);
                ScreensHost.Pump();
                // The door's plan point in the map control's pixels, used as the mouse position of
                // the posted messages.
                var at = monitor.mapControl.CoordPointToScreenPoint(new DevExpress.XtraMap.CartesianPoint(50, 25));
                // the mouse over the door (its flyout shows and stays while the mouse moves on the door) and on past it (it goes),
                // then a click there, as the program's loop reads it
                var flyout = (Control)typeof(MapMonitorControl).GetField("_accessDoorTooTipControl", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(monitor);
                var shown = new List<bool>();
                // The mouse goes onto the door, then one pixel to its right, then far off at (5,
                // 5).
                foreach (var (x, y) in new[] { ((int)at.X, (int)at.Y), ((int)at.X + 1, (int)at.Y), (5, 5) })
                {
                    // 0x200 is a mouse move, and lParam packs the point with y in the high 16 bits
                    // and x in the low ones, so (5, 5) gives 327685.
                    MapsSaveTests.Post(monitor.mapControl, 0x200, 0, (y << 16) | x);
                    ScreensHost.Pump();
                    shown.Add(flyout.Parent?.Visible == true);
                }
                Assert.Equal(new[] { true, true, false }, shown);
                // Left button down, with wParam 1 marking the button as held, then button up at
                // (5, 5); nothing is asserted after the click.
                MapsSaveTests.Post(monitor.mapControl, 0x201, 1, (5 << 16) | 5);
                MapsSaveTests.Post(monitor.mapControl, 0x202, 0, (5 << 16) | 5);
                // A modal form closed by a 300 ms timer gives the posted click a message loop to
                // be dispatched in.
                using (var loop = new Form { ShowInTaskbar = false })
                using (var end = new Timer { Interval = 300 })
                {
                    end.Tick += (s, e) => loop.Close();
                    end.Start();
                    loop.ShowDialog();
                }
            }
            finally
            {
                // FindForm may return null, hence the conditional close.
                monitorView.FindForm()?.Close();
            }
        }
    }
}
