using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The reports, the zones' occupancy, the entry wizard and the map editor and monitor: their presenters on the
    /// views of 059+062, reading and storing through the data services.
    /// </summary>
    public class ReportsScreensTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public ReportsScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        private IObjectMapProxyService Maps => _fixture.ServerProxy.GetService<IObjectMapProxyService>();

        private static byte[] Picture()
        {
            using (var bitmap = new Bitmap(64, 64))
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void The_map_editor_shows_the_placed_objects_as_dropped_and_ok_stores_the_map_s_elements()
        {
            var zone = _fixture.Store(new AttendanceZone { Name = "Hall" });
            var map = _fixture.Store(new ObjectMap { Name = "Plan", MapSource = Picture(), MapBackgroundType = MapBackgroundType.Raster,
                BackgroundRenderMode = (byte)MapBackgroundRenderMode.SingleImage });
            Maps.UpdateElements(map.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew(0, (short)RacsSystemObjectCodes.AttendanceZone, zone.ID, 10, 20, 0, null, "Hall", false, 16, null, null, null, 0)
            }, false);
            var presenter = new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString());
            IList<MapEditorTreeElement> tree = null;

            var result = RunDialog(presenter, new EditViewParameters { Id = map.ID }, view =>
            {
                tree = ((IObjectMapElementsEditView)view).TreeElements;
                presenter.OnOkCommand();
            });

            Assert.Equal(EditViewDialogResult.Success, result);
            var zoneNodes = tree.Where(n => n.ObjectCode == (short)RacsSystemObjectCodes.AttendanceZone && n.ObjectID == zone.ID).ToList();
            Assert.True(zoneNodes.Single(n => !n.IsArea).AlreadyDropped);
            Assert.False(zoneNodes.Single(n => n.IsArea).AlreadyDropped);
            var stored = Maps.GetElements(map.ID).Single();
            Assert.Equal(zone.ID, stored.ObjectID);
            Assert.Equal(10, stored.PositionX);
        }
    }
}
