using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>What the map dialogs store on OK, as the program opens them, and what the maps document shows.</summary>
    public class MapsSaveTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public MapsSaveTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void The_map_editor_keeps_a_turned_pointer_s_angle()
        {
            var maps = _fixture.ServerProxy.GetService<IObjectMapProxyService>();
            var zone = _fixture.Store(new AttendanceZone { Name = "Turned hall" });
            var map = _fixture.Store(new ObjectMap { Name = "Turned plan", MapBackgroundType = MapBackgroundType.Raster });
            maps.UpdateElements(map.ID, new List<ObjectMapElement>
            {
                ObjectMapElement.CreateNew(0, (short)RacsSystemObjectCodes.AttendanceZone, zone.ID, 10, 20, 30, null, "Hall", false, 16, null, null, null, 0)
            }, false);
            var presenter = new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString());

            Assert.Equal(EditViewDialogResult.Success, RunDialog(presenter, new EditViewParameters { Id = map.ID }, view => presenter.OnOkCommand()));
            Assert.Equal((short)30, maps.GetElements(map.ID).Single().Angle);
        }
    
        [Fact]
        public void The_maps_document_shows_the_focused_map_s_render_mode_by_name()
        {
            var map = _fixture.Store(new ObjectMap { Name = "Grey plan", BackgroundRenderMode = (byte)MapBackgroundRenderMode.GrayScale });
            var presenter = new ObjectMapMasterDetailsViewPresenter(_fixture.Services(), null);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = map.ID });
            var view = (System.Windows.Forms.Control)presenter.View;
            ScreensHost.Pump();

            Assert.Equal("GrayScale", ScreensHost.Find<DevExpress.XtraEditors.ImageComboBoxEdit>(view, "cmbBackgroundRenderMode").Text);
            view.FindForm().Close();
        }
    }
}
