/*
 * Opens the access controller edit and add dialogs through their presenters on a migrated
 * database, types into their TextBox editors by control name and clicks OK. The edit test checks
 * the dialog first shows the stored name and that the typed name and address are stored. The add
 * test checks that OK reports the standard adding error, leaves the dialog open and stores no
 * controller.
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
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The plain access controller add and edit dialogs as the program opens them.</summary>
    public class ControllerDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public ControllerDialogsTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Resolved from the server proxy anew at each use.
        /// </summary>
        private IAccessControllerProxyService Controllers => _services.GetService<IServerProxy>().GetService<IAccessControllerProxyService>();

        private static void Type(Form dialog, string editor, string text)
        {
            ScreensHost.Find<TextBox>(dialog, editor).Text = text;
        }

        private static bool Run(System.Action open, System.Action<Form> work)
        {
            return ScreensHost.RunDialog(open, work);
        }

        [Fact]
        public void AControllerEditedInItsDialogIsStoredAsTyped()
        {
            // Saved with a nested Network so the controller has a network to belong to.
            var controller = new AccessController { Name = "Hall", Address = "1", Network = new Network { Name = "LAN" } };
            _database.Save(controller);
            object result = null;
            string shown = null;

            Assert.True(Run(() => new AccessControllerEditViewPresenter(_services, null)
                .ShowDialog(r => result = r, new EditViewParameters { Id = controller.ID }), dialog =>
            {
                // Read before typing, which proves the dialog loaded the stored controller.
                shown = ScreensHost.Find<TextBox>(dialog, "Name").Text;
                Type(dialog, "Name", "Main hall");
                Type(dialog, "Address", "7");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Equal("Hall", shown);
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal("Main hall", Controllers.GetById(controller.ID).Name);
            Assert.Equal("7", Controllers.GetById(controller.ID).Address);
        }

        [Fact]
        public void WithoutALicenceTheAddDialogStoresNoController()
        {
            var network = new Network { Name = "WAN" };
            _database.Save(network);

            Assert.True(Run(() => new AccessControllerAddViewPresenter(_services, null)
                .ShowDialog(r => { }, new AddViewParameters { Id = network.ID }), dialog =>
            {
                Type(dialog, "Name", "Gate");
                Type(dialog, "Address", "3");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // Staying visible after OK shows the add did not go through; the dialog is closed
                // by hand so the presenter call returns.
                Assert.True(dialog.Visible);
                dialog.Close();
            }));

            // Exactly one error is expected, the standard adding text, and nothing else.
            Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(_services));
            Assert.DoesNotContain(Controllers.GetAll(), c => c.Name == "Gate");
        }
    }
}
