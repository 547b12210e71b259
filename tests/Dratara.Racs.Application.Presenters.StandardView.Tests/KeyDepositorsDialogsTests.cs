/*
 * Saves a virtual controller with its server and a key depositor terminal, then shows the terminal
 * list as a document for that controller. Running the list's edit command opens the terminal's
 * dialog. There the test checks the ID field, changes the name and MAC address and presses OK,
 * then reads the stored terminal back through the server proxy.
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
    /// <summary>The key depositor terminal dialogs, opened from the terminals' list as the program joins them.</summary>
    public class KeyDepositorsDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public KeyDepositorsDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void ATerminalEditedInItsDialogFromTheListIsStored()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "Keys", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);
            // stored directly: without a licence the add dialog is refused
            var terminal = new KeyDepositorVirtualTerminal { Name = "Lobby", MacAddress = "00:11:22:33:44:55", VirtualControllerID = controller.ID };
            _database.Save(terminal);

            var list = new KeyDepositorVirtualTerminalListViewPresenter(services, controller.ID + "_KeyDepositorVirtualTerminals");
            // Master parameters with the controller ID make the list show that controller's
            // terminals.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Master, Id = controller.ID });
            var view = (Control)list.View;
            ScreensHost.Pump();
            // The only terminal listed is the one the edit command opens.
            Assert.True(ScreensHost.RunDialog(list.OnEditCommand, dialog =>
            {
                // The dialog must show the stored terminal's ID.
                Assert.Equal(terminal.ID.ToString(), ScreensHost.Find<TextEdit>(dialog, "txtID").Text);
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Lobby east";
                ScreensHost.Find<TextEdit>(dialog, "txtMacAddress").Text = "00:11:22:33:44:66";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            var stored = services.GetService<IServerProxy>().GetService<IKeyDepositorVirtualTerminalProxyService>().GetById(terminal.ID);
            // Name and MAC address are compared together, so a failure shows both.
            Assert.Equal(new[] { "Lobby east", "00:11:22:33:44:66" }, new[] { stored.Name, stored.MacAddress });
            view.FindForm().Close();
        }
    }
}
