/*
 * Opens the object map add dialog through the shared automation fixture, fills in a name and a
 * picture and presses OK. It then checks that the dialog still ends Canceled, that the fixture's
 * view loader holds the standard adding error, and that the object map service lists no map.
 */
using System.Drawing;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>062's object map add dialog as the program opens it.</summary>
    public class MapsScreensTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// One instance is shared by every test in the class; it supplies the services, the view
        /// loader and the server proxy the checks read.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public MapsScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void The_map_add_dialog_takes_a_name_and_picture_and_without_a_licence_stores_no_map()
        {
            // A blank 64×32 bitmap, turned into bytes, serves as both the map source and the
            // thumbnail.
            var picture = new Bitmap(64, 32).ToByteArray();
            var result = RunDialog(new ObjectMapAddViewPresenter(_fixture.Services(), null), new AddViewParameters(), view =>
            {
                Assert.Equal(5, Find<ImageComboBoxEdit>(view, "cmbBackgroundType").Properties.Items.Count);
                Find<TextEdit>(view, "txtName").Text = "Ground floor";
                var pictureSelect = Find<MapPictureSelectControl>(view);
                pictureSelect.MapSource = picture;
                pictureSelect.Thumbnail = picture;
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            // OK was pressed, yet the result is Canceled and the loader's last error is the adding
            // text.
            Assert.Equal(AddViewDialogResult.Canceled, result);
            Assert.Equal(StandardErrorMessages.AddingErrorText, _fixture.ViewLoader.LastError);
            Assert.Empty(_fixture.ServerProxy.GetService<IObjectMapProxyService>().GetAllListItems());
        }
    }
}
