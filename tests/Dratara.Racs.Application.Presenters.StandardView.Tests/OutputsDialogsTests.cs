using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The dialogs that give a door, an access point, a zone or a board one of its controller's outputs.</summary>
    public class OutputsDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public OutputsDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        private static void Choose(ComboBox box, string text)
        {
            box.SelectedItem = box.Items.Cast<object>().Single(i => i.ToString() == text);
        }

        [Fact]
        public void TheDoorOutputAddDialogStoresTheChosenOutputAndFunctionAndTheEditDialogShowsThem()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Door controller", Network = new Network { Name = "Door LAN" } };
            _database.Save(controller);
            var door = new AccessDoor { Name = "Back door", AccessControllerID = controller.ID };
            var output = new Output { Name = "Back lock", AccessControllerID = controller.ID };
            _database.Save(door, output, new Function { Code = 9301, DisplayName = "Release lock" });
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessDoorOutputAddViewPresenter(services, null).ShowDialog(r => result = r,
                new AddViewParameters { Id = door.ID }), dialog =>
            {
                Choose(ScreensHost.Find<ComboBox>(dialog, "OutpuNumber"), "Back lock");
                Choose(ScreensHost.Find<ComboBox>(dialog, "OutpuFunction"), "Release lock");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            var doors = services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IAccessDoorProxyService>();
            var stored = doors.GetAccessDoorOutputs(door.ID).Single();
            Assert.Equal(new[] { output.ID, 9301 }, new[] { stored.OutputID, stored.FunctionCode });

            int? shown = null;
            Assert.True(ScreensHost.RunDialog(() => new AccessDoorOutputEditViewPresenter(services, null).ShowDialog(r => result = r,
                new EditViewParameters { Id = stored.ID }), dialog =>
            {
                shown = ScreensHost.Find<WinFormsViews.AccessDoorOutputEditView>(dialog).OutputID;
                dialog.Close();
            }));
            Assert.Equal(output.ID, shown);
        }
    }
}
