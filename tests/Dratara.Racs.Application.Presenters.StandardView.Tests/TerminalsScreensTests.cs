using System.Linq;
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
    /// The terminal screens on the WinForms views, the application's data services and a migrated database.
    /// </summary>
    public class TerminalsScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public TerminalsScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void AHireTerminalEditedInItsDialogIsStoredWithItsOtherSettingsKept()
        {
            var services = ScreensHost.CreateServices(_database);
            var terminal = new HireVirtualTerminal { Name = "Hire desk", AssetReadTimeout = 20, UserAuthorizationTimeout = 30, AutoHireOnUserIdentified = true,
                VirtualController = new VirtualController { Name = "Hire server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } };
            _database.Save(terminal);

            var edit = new HireVirtualTerminalEditViewPresenter(services, terminal.ID.ToString());
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => result = r, new EditViewParameters { Id = terminal.ID }), dialog =>
            {
                var name = ScreensHost.Find<TextEdit>(dialog, "txtName");
                Assert.Equal("Hire desk", name.Text);
                name.Text = "Hire desk east";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<IHireVirtualTerminalProxyService>().GetById(terminal.ID);
            Assert.Equal("Hire desk east", stored.Name);
            Assert.Equal(new[] { 20, 30 }, new[] { stored.AssetReadTimeout, stored.UserAuthorizationTimeout });
            Assert.True(stored.AutoHireOnUserIdentified);
        }

        [Fact]
        public void APortTerminalAddedInItsDialogIsStoredUnderItsControllerWithItsTerminalNumber()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "Port server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);

            var add = new RacsViewPresenterManager(services, null).CreatePresenterInstance<IPortVirtualTerminalAddViewPresenter>();
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => result = r, new AddViewParameters { Id = controller.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Quay gate";
                ScreensHost.Find<SpinEdit>(dialog, "spinPortTerminal").EditValue = 7;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(AddViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<IPortVirtualTerminalProxyService>().GetByControllerId(controller.ID).Single();
            Assert.Equal(new object[] { "Quay gate", 7, add.AddedRowId }, new object[] { stored.Name, stored.PortTerminalID, stored.ID });
        }

        [Fact]
        public void TheDirectoryServiceDialogSwitchesToTheLdapPortOfItsSslSetting()
        {
            var services = ScreensHost.CreateServices(_database);
            var add = new DirectoryServiceVirtualTerminalAddViewPresenter(services, null);
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => { }, new AddViewParameters()), dialog =>
            {
                var port = ScreensHost.Find<SpinEdit>(dialog, "spinPort");
                Assert.Equal("389", port.Text);
                ScreensHost.Find<CheckEdit>(dialog, "checkSsl").Checked = true;
                add.OnChangedSsl();
                Assert.Equal("636", port.Text);
                ScreensHost.Find<SimpleButton>(dialog, "btnCancel").PerformClick();
            }));
        }

        [Fact]
        public void TheListOfAllTerminalsNamesEachTerminalsVirtualController()
        {
            var services = ScreensHost.CreateServices(_database);
            _database.Save(new PosTerminal { Name = "Till", VirtualController = new VirtualController { Name = "Till server",
                VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } });

            Assert.Contains("Till server", ScreensHost.AllListColumn(new PosTerminalMasterDetailsViewPresenter(services, null), "Virtual Controller Name"));
        }
    }
}
