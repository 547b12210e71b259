/*
 * Drives a real MapDesignControl, hosted in a shown form, through the steps of editing a plan. It
 * sets a generated PNG as a raster background, places a pointer element built by
 * MapElementCreator, selects that element and deletes it. The checks cover the layers and
 * coordinate system the background produces, the selection, and what the MapElementDeleted event
 * carries. ViewServices.Set fills ViewServicesCache before any control or creator is built, and
 * the creator is handed its colour service from that cache.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraMap;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.Components.Map;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Xunit;

namespace Dratara.Presentation.Components.Tests
{
    public class MapDesignTests
    {
        /// <summary>
        /// Produces the plan's bytes: a blank 200 by 100 bitmap encoded as PNG, the form that
        /// SetImageMap's Source takes for a raster background.
        /// </summary>
        private static byte[] Plan()
        {
            using (var bitmap = new Bitmap(200, 100))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                // ToArray returns only the bytes written, not the stream's whole internal buffer.
                return stream.ToArray();
            }
        }

        [Fact]
        public void The_designer_shows_a_plan_places_a_dropped_object_on_it_and_reports_the_object_it_deletes()
        {
            ViewServices.Set();
            using (var form = new Form { Width = 600, Height = 400 })
            {
                var designer = new MapDesignControl { Dock = DockStyle.Fill };
                form.Controls.Add(designer);
                form.Show();
                designer.InitializeZoomTrackBar(new BarEditItem { Edit = new RepositoryItemZoomTrackBar() });
                designer.SetImageMap(new MapBackingLayerData { SourceType = MapBackgroundType.Raster, RenderMode = MapBackgroundRenderMode.SingleImage, Source = Plan() });
                // Pumps the message queue once, so anything SetImageMap leaves to the message loop
                // has run before the layers are checked.
                System.Windows.Forms.Application.DoEvents();

                // The plan is the map's background, framed once its data has loaded.
                Assert.Contains(designer.Map.Layers.OfType<VectorItemsLayer>(), layer => layer.Data?.Items.OfType<MapPolygon>().Any(polygon => polygon.Image.Source != null) == true);
                Assert.IsType<CartesianMapCoordinateSystem>(designer.Map.CoordinateSystem);
                // Exactly one MapRectangle is expected in the border storage once the plan is set.
                Assert.Single(designer.BorderItemsStorage.Items.OfType<MapRectangle>());

                // As the elements edit view places a dropped door.
                var creator = new MapElementCreator(new List<int>(), ViewServicesCache.SystemColorService, MapBackgroundType.Image,
                    new ConcurrentDictionary<int, ObjectMapElementCustomType>(), null, designer.Map);
                // The door sits at 40, 30 in Cartesian coordinates. Its Tag is the value the
                // deletion event is expected to hand back.
                var door = creator.CreatePointerMapElement(new ObjectMapElement
                {
                    ObjectType = 1042, ObjectID = 3, ObjectName = "Gate", PositionX = 40, PositionY = 30, UseCartesianSystemCoordinates = true, Tag = "north"
                }, designer.Map.ZoomLevel, true);
                door.ParentMapControl = designer.Map;
                designer.PointerItemsStorage.Items.Add(door);
                designer.SetSelectedItem(door);
                Assert.Same(door, designer.SelectedMapElement);

                // deleted stays null unless the event fires, so a missing event fails at the first
                // Assert.Equal with a NullReferenceException.
                MapElementEventArgs deleted = null;
                designer.MapElementDeleted += (sender, e) => deleted = e;
                designer.DeleteSelectedMapItem();

                // ObjectType is set from an int literal but comes back as a short in the event
                // args, hence the cast in the expected value.
                Assert.Equal((short)1042, deleted.ObjectType);
                Assert.Equal(3, deleted.ObjectId);
                Assert.Equal("north", deleted.Tag);
                Assert.DoesNotContain(door, designer.GetElements());
                Assert.Null(designer.SelectedMapElement);
            }
        }
    }
}
