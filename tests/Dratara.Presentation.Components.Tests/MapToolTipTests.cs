/*
 * Sets up a monitor with one armed alarm zone at 100, 80 and the texts a tool tip is expected to
 * show. It then simulates the mouse moving to that point by calling Control.OnMouseMove through
 * reflection. A BeforeShow handler on the map's ToolTipController captures the flyout control. The
 * test searches that control's whole tree for labels holding the zone's name and the description
 * of its arming state.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraMap;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Xunit;

namespace Dratara.Presentation.Components.Tests
{
    public class MapToolTipTests
    {
        /// <summary>
        /// Walks the control tree depth first, listing each child before its own children; the
        /// starting control itself is not included.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control control) =>
            control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(AllControls(child)));

        [Fact]
        public void Hovering_an_alarm_zone_shows_its_tool_tip_with_its_name_and_arming_state()
        {
            ViewServices.Set();
            using (var form = new Form { Width = 600, Height = 400 })
            {
                var monitor = new MapMonitorControl { Dock = DockStyle.Fill };
                form.Controls.Add(monitor);
                form.Show();
                monitor.InitializeZoomTrackBar(new BarEditItem { Edit = new RepositoryItemZoomTrackBar() });
                monitor.InitializeItemLayers();
                // The texts and state names the monitoring view hands the monitor.
                monitor.AlarmZoneArmingStateText = "Arming";
                // The Value is the arming state's int written as a string, the key under which the
                // description "Armed" is expected to be found.
                monitor.AlarmZoneStateItems = new List<ListItem> { new ListItem { Value = ((int)AlarmZoneArmingState.Armed).ToString(), Description = "Armed" } };

                var creator = new MapElementCreator(new List<int>(), ViewServicesCache.SystemColorService, MapBackgroundType.Image,
                    new ConcurrentDictionary<int, ObjectMapElementCustomType>(), null, monitor.mapControl);
                var zone = creator.CreatePointerMapElement(new ObjectMapElement
                {
                    ObjectType = 1069, ObjectID = 7, ObjectName = "Hall", PositionX = 100, PositionY = 80, UseCartesianSystemCoordinates = true
                }, monitor.mapControl.ZoomLevel);
                monitor.FillElements(new List<MapItem> { zone });
                monitor.UpdateAlarmZoneStates(new[] { new AlarmZoneObjectState { AlarmZoneID = 7, ArmingState = AlarmZoneArmingState.Armed } });

                Control shown = null;
                // Only a flyout that is about to be shown is kept; when e.Show is false, shown
                // stays null.
                monitor.mapControl.ToolTipController.BeforeShow += (sender, e) => { if (e.Show) shown = e.FlyoutControl; };
                // The mouse moves over the zone's marker.
                typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(monitor.mapControl, new object[] { new MouseEventArgs(MouseButtons.None, 0, 100, 80, 0) });

                Assert.NotNull(shown);
                var texts = AllControls(shown).OfType<LabelControl>().Select(label => label.Text).ToList();
                Assert.Contains("Hall", texts);
                Assert.Contains("Armed", texts);
            }
        }
    }
}
