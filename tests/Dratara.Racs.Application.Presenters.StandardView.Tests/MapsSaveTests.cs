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
        public void The_map_editor_opens_on_the_screen_and_draws_a_map_s_image_background()
        {
            byte[] plan;
            using (var bitmap = new System.Drawing.Bitmap(40, 20))
            using (var stream = new System.IO.MemoryStream())
            {
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    graphics.Clear(System.Drawing.Color.Red);
                }
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                plan = stream.ToArray();
            }
            var map = _fixture.Store(new ObjectMap { Name = "Image plan", MapBackgroundType = MapBackgroundType.Image, MapSource = plan });
            System.Drawing.Rectangle bounds = default;
            System.Drawing.Color middle = default;

            RunDialog(new ObjectMapElementsEditViewPresenter(_fixture.Services(), map.ID.ToString()), new EditViewParameters { Id = map.ID }, view =>
            {
                ScreensHost.Pump();
                bounds = view.FindForm().Bounds;
                var control = Find<Dratara.Presentation.Components.Map.DrataraMapControl>(view);
                using (var drawn = new System.Drawing.Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(drawn, new System.Drawing.Rectangle(0, 0, drawn.Width, drawn.Height));
                    middle = drawn.GetPixel(drawn.Width / 2, drawn.Height / 2);
                }
            });

            Assert.True(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Contains(bounds), bounds.ToString());
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), middle.ToArgb());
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
