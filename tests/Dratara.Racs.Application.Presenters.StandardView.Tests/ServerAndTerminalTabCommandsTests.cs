/*
 * Opens the communication server and fire protection terminal documents and runs their tab
 * commands through the presenters that drive the tab views. Presenters are found by walking the
 * control tree for a BaseView whose EventsHandler is of the wanted type. Add and edit dialogs are
 * run through ScreensHost.RunDialog. The stored rows are then read per server or terminal through
 * the proxy services.
 */
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The commands of the communication servers' and fire protection terminals' documents' tabs, run as the program
    /// runs them with an object focused above the tab.
    /// </summary>
    public class ServerAndTerminalTabCommandsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public ServerAndTerminalTabCommandsTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Resolves a data proxy service from the shared provider.
        /// </summary>
        private T Data<T>() => _services.GetService<IServerProxy>().GetService<T>();

        /// <summary>The presenter of the type driving a view within the root.</summary>
        private static T Presenter<T>(Control root) where T : class
        {
            // Depth-first over the controls, each child is checked before its own children are
            // searched, and the first match wins; null is returned when none matches.
            return root.Controls.Cast<Control>().Select(c => (c as BaseView)?.EventsHandler as T ?? Presenter<T>(c)).FirstOrDefault(p => p != null);
        }

        [Fact]
        public void TheCommunicationServersDocumentsFingerprintDeviceAndZoneTabsAddToTheFocusedServerAndEdit()
        {
            var server = new CommunicationServer { Name = "Plant server", ServiceAddress = "127.0.0.1", IsActive = true };
            // A second server makes sure the tabs add to the focused server and not just to any
            // server.
            _database.Save(server, new CommunicationServer { Name = "Other server", ServiceAddress = "127.0.0.1", IsActive = true });
            var document = new CommunicationServerMasterDetailsViewPresenter(_services, null);
            // The document is opened focused on the first server's id.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = server.ID });
            var view = (Control)document.View;
            ScreensHost.Pump();

            // Each of the four tab presenters must be found, since a null here fails when its
            // command is called.
            var opened = new IListViewEvents[]
            {
                Presenter<VisoFingerprintDeviceListViewPresenter>(view), Presenter<AssetReturnControlZoneListViewPresenter>(view),
                Presenter<GlobalAccessZoneListViewPresenter>(view), Presenter<VisitZoneListViewPresenter>(view)
            }.Select(list =>
            {
                var added = ScreensHost.RunDialog(list.OnAddCommand, dialog =>
                {
                    // the plain views' name box, the visit zone view's editor
                    ((Control)ScreensHost.Find<TextBox>(dialog, "Name") ?? ScreensHost.Find<DevExpress.XtraEditors.TextEdit>(dialog, "txtName")).Text = "Added to " + list.GetType().Name;
                    ((IDialogEvents)ScreensHost.Find<BaseView>(dialog).EventsHandler).OnOkCommand();
                });
                // && skips the edit dialog when the add dialog didn't run, so each entry is true
                // only if both ran.
                return added && ScreensHost.RunDialog(list.OnEditCommand, dialog => dialog.Close());
            }).ToArray();
            view.FindForm().Close();

            Assert.Equal(new[] { true, true, true, true }, opened);
            // Each row added through the tabs is stored under the focused server.
            Assert.Contains(Data<Dratara.Application.Services.Data.IFingerprintDeviceProxyService>().GetByCommunicationServerId(server.ID), d => d.Name.StartsWith("Added"));
            Assert.Contains(Data<IAssetReturnControlZoneProxyService>().GetByCommunicationServerId(server.ID), z => z.Name.StartsWith("Added"));
            Assert.Contains(Data<IGlobalAccessZoneProxyService>().GetByCommunicationServerId(server.ID), z => z.Name.StartsWith("Added"));
            Assert.Contains(Data<IVisitZoneProxyService>().GetByCommunicationServerId(server.ID), z => z.Name.StartsWith("Added"));
            Assert.Empty(ScreensHost.Errors(_services));
        }

        [Fact]
        public void AFireProtectionZoneDeletedOnItsTerminalsZonesTabLeavesItsInputsListed()
        {
            // The terminal is saved with a new controller and controller server built inline; the
            // controller's id is what the document opens on below.
            var controller = new VirtualController { Name = "Esser controller", VirtualControllerServer = new VirtualControllerServer { Name = "Esser server" } };
            var terminal = new FpsEsserVirtualTerminal { Name = "Esser", VirtualController = controller };
            _database.Save(terminal);
            var zone = new FireProtectionSystemZone { Name = "Stairs", VirtualTerminalID = terminal.ID };
            _database.Save(zone);
            // The input refers to the zone that is deleted below.
            _database.Save(new FireProtectionSystemInput { Name = "Stairs detector", VirtualTerminalID = terminal.ID, FireProtectionSystemZoneID = zone.ID });
            var document = new FpsEsserVirtualTerminalMasterDetailsViewPresenter(_services, controller.ID + "_FpsEsserVirtualTerminals");
            // The document shows the controller's terminals with their details in one window.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterDetailsInOneWindow, Id = controller.ID });
            var view = (Control)document.View;
            ScreensHost.Pump();

            // The confirmation question is answered Yes, so the delete goes ahead.
            ScreensHost.RunDialog(Presenter<FireProtectionSystemZoneListViewPresenter>(view).OnDeleteCommand, question => question.DialogResult = DialogResult.Yes);
            var inputs = Presenter<FireProtectionSystemInputListViewPresenter>(view);
            // The inputs list is refreshed so it reflects the database after the zone's delete.
            inputs.RefreshView();
            // Empty names are dropped so only real rows are counted.
            var listed = ScreensHost.Column((Control)inputs.View, "Name").Where(n => n.Length > 0).ToArray();
            view.FindForm().Close();

            Assert.Empty(Data<IFireProtectionSystemVirtualTerminalProxyService>().GetZonesByTerminalId(terminal.ID));
            // The zone is gone, yet its input is still listed.
            Assert.Equal(new[] { "Stairs detector" }, listed);
        }
    }
}
