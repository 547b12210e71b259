/*
 * Checks MapMonitorControl as the monitoring screen sets it up: InitializeZoomTrackBar and
 * InitializeItemLayers run before anything is filled or loaded. The first test passes a pointer
 * and an area of the same alarm zone to FillElements, and each is expected to land in its own
 * storage. It then sends one arming state through UpdateAlarmZoneStates, which reaches both
 * elements by zone ID. The second test serializes a line and a polygon with the reduced vector
 * serializer and passes the bytes to InitializeBackingLayer. Once MapDataLoaded has fired, it
 * expects the same drawing and coordinates in the background layer.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Map;
using DevExpress.XtraMap;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Xunit;

namespace Dratara.Presentation.Components.Tests
{
    public class MapMonitorTests
    {
        /// <summary>
        /// The object type given to every alarm-zone element here; the elements made from it are
        /// expected to come back as alarm-zone types.
        /// </summary>
        private const short AlarmZoneCode = 1069;

        /// <summary>
        /// Builds an alarm-zone element at 10, 20 in Cartesian coordinates. The tests pass
        /// elementType 0 for the pointer and 1 for the area, and give a geometry only for the area.
        /// </summary>
        private static ObjectMapElement AlarmZone(int id, short elementType, string geometry = null) => new ObjectMapElement
        {
            ObjectType = AlarmZoneCode, ObjectID = id, ObjectName = "Zone " + id, ElementType = elementType,
            PositionX = 10, PositionY = 20, UseCartesianSystemCoordinates = true, ElementGeometry = geometry
        };

        [Fact]
        public void The_monitor_places_an_object_maps_elements_in_their_layers_and_shows_their_states()
        {
            ViewServices.Set();
            using (var form = new Form())
            {
                var monitor = new MapMonitorControl { Dock = DockStyle.Fill };
                form.Controls.Add(monitor);
                form.Show();
                // As the monitoring view sets it up: the zoom slider of its toolbar, the item layers.
                monitor.InitializeZoomTrackBar(new BarEditItem { Edit = new RepositoryItemZoomTrackBar() });
                monitor.InitializeItemLayers();

                // As the monitoring view fills it: pointers and areas made by the element creator.
                var creator = new MapElementCreator(new List<int>(), ViewServicesCache.SystemColorService, MapBackgroundType.Image,
                    new ConcurrentDictionary<int, ObjectMapElementCustomType>(), null, monitor.mapControl);
                var pointer = creator.CreatePointerMapElement(AlarmZone(7, 0), monitor.mapControl.ZoomLevel);
                // The geometry string lists three points, each closed by a semicolon, so the area
                // is expected to hold exactly 3 points.
                var area = creator.CreateAreaMapElementFromGeometry(AlarmZone(7, 1, "[0 0;10 0;10 10;]"), true);
                // Both items go in one list, and the monitor is expected to sort them into the
                // pointer storage and the areas storage.
                monitor.FillElements(new List<MapItem> { pointer, area });

                Assert.Contains(pointer, monitor.AlarmSystemObjectItemStorage.Items);
                Assert.Contains(area, monitor.AlarmSystemObjectAreasStorage.Items);
                Assert.Equal(3, area.Points.Count);

                // One state for zone 7 is expected to reach both elements, since both were built
                // from zone 7.
                monitor.UpdateAlarmZoneStates(new[] { new AlarmZoneObjectState { AlarmZoneID = 7, ArmingState = AlarmZoneArmingState.Armed } });

                var zone = Assert.IsType<AlarmZoneMapPointerElement>(pointer);
                Assert.Equal(AlarmZoneArmingState.Armed, zone.GetArmStateValue());
                // CurrentStateValue holds the same arming state as its int value.
                Assert.Equal((int)AlarmZoneArmingState.Armed, zone.CurrentStateValue);
                Assert.Equal(AlarmZoneArmingState.Armed, ((AlarmZoneAreaMapElement)area).GetArmStateValue());
            }
        }

        [Fact]
        public void The_monitor_shows_a_stored_reduced_vector_plan_as_its_background()
        {
            ViewServices.Set();
            // A line from 0,0 to 50,25 and a three-point polygon. The assertions at the end
            // compare these coordinates with what the background layer shows.
            var line = new MapLine { Point1 = new CartesianPoint(0, 0), Point2 = new CartesianPoint(50, 25) };
            var room = new MapPolygon();
            room.Points.AddRange(new CoordPoint[] { new CartesianPoint(0, 0), new CartesianPoint(0, 40), new CartesianPoint(30, 40) });
            // The plan as the map editor stores it: the reduced drawing, serialized.
            var stored = DrataraReducedSvgSerializer.Serialize(DrataraReducedSvg.FromMapItems(new MapItem[] { line, room }));

            using (var form = new Form())
            {
                var monitor = new MapMonitorControl { Dock = DockStyle.Fill };
                form.Controls.Add(monitor);
                form.Show();
                monitor.InitializeZoomTrackBar(new BarEditItem { Edit = new RepositoryItemZoomTrackBar() });
                monitor.InitializeItemLayers();
                var loaded = false;
                // The handler is attached before the load starts, so an event raised during
                // InitializeBackingLayer or the pump is not missed.
                monitor.MapDataLoaded += (sender, e) => loaded = true;

                monitor.InitializeBackingLayer(new MapBackingLayerData { SourceType = MapBackgroundType.ReducedVector, Source = stored });
                // One DoEvents pass is expected to be enough for the load to finish and for
                // MapDataLoaded to be raised.
                System.Windows.Forms.Application.DoEvents();

                Assert.True(loaded);
                // Single requires exactly one DisabledDrawEventVectorItemsLayer; the plan's items
                // are read from that layer.
                var plan = monitor.mapControl.Layers.OfType<DisabledDrawEventVectorItemsLayer>().Single().Data.Items;
                var shownLine = Assert.Single(plan.OfType<MapLine>());
                Assert.Equal(50, shownLine.Point2.GetX());
                // The polygon's Y values 0, 40, 40 are expected back in the order they were
                // stored.
                Assert.Equal(new[] { 0d, 40, 40 }, Assert.Single(plan.OfType<MapPolygon>()).Points.Select(point => point.GetY()));
            }
        }
    }
}
