/*
 * Checks that a port template added through one virtual controller's templates list is stored for
 * that controller alone and shown only in that list. The test builds its own services on the
 * migrated database shared through the class fixture. It drives the add dialog by control names,
 * then reads the result back through the server proxy and through the list's grid.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The port system's screens (profiles, templates, master groups) on the WinForms views, the application's data
    /// services and a migrated database.
    /// </summary>
    public class PortsScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public PortsScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void APortTemplateAddedFromAControllersListIsStoredAndListedThereOnly()
        {
            var services = ScreensHost.CreateServices(_database);
            // Both controllers share one server. The second one gets a template of its own so the
            // list can be checked for leaving it out.
            var server = new VirtualControllerServer { Name = "Server" };
            var controller = new VirtualController { Name = "Port server", VirtualControllerServer = server };
            var other = new VirtualController { Name = "Other port server", VirtualControllerServer = server };
            _database.Save(controller, other);
            _database.Save(new PortTemplate { Name = "Elsewhere", PortName = "T9", VirtualControllerID = other.ID });

            // The presenter key is the controller's ID plus a suffix, and the master parameters
            // carry the same ID; the list's rows are expected to be limited to that controller.
            var list = new PortTemplateListViewPresenter(services, controller.ID + "_PortTemplates");
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Master, Id = controller.ID });
            var view = (Control)list.View;
            // The dialog run must report true. Its callback types the port name and the name into
            // the dialog's editors and confirms with OK.
            Assert.True(ScreensHost.RunDialog(() => list.OnAddCommand(), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtPortName").Text = "T1";
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Day shift";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // Pumped before the stored rows and the grid are read, as after the other UI actions.
            ScreensHost.Pump();

            var stored = services.GetService<IServerProxy>().GetService<IPortTemplateProxyService>().GetByControllerId(controller.ID);
            Assert.Equal(new[] { "T1", "Day shift" }, new[] { stored[0].PortName, stored[0].Name });
            // Only the new template's name may appear here, because the "Elsewhere" template
            // belongs to the other controller.
            Assert.Equal(new[] { "Day shift" }, ScreensHost.Column(view, "Name"));
            // The list's form is closed so it does not stay open for later tests of the class.
            view.FindForm().Close();
        }
    }
}
