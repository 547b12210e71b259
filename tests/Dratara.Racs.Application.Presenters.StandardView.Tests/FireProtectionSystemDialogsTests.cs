/*
 * Tests the fire protection terminal screens against the migrated database, using the database,
 * services, server proxy and dialog helpers of the base class. Each test makes its own controller
 * with its own controller server, and it filters stored terminals by that controller's ID. One
 * test reads the details pane of the terminals document. The others add or edit a terminal through
 * a real dialog: they type the name and IP address and press OK. They then read the terminal back
 * through the fire protection terminal proxy service, by controller ID and terminal type.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Images;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Application.Tests;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.Images;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The fire protection terminals' screens, opened through the presenter manager and the program's view loader.
    /// </summary>
    public class FireProtectionSystemDialogsTests : RegisteredScreensTests
    {
        public FireProtectionSystemDialogsTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void The_terminals_document_shows_the_focused_terminal_in_its_details_control()
        {
            var controller = new VirtualController { Name = "Fire controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Fire server" } };
            // The terminal is saved together with the new controller and server it refers to.
            // controller.ID is read only after SaveChanges.
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(new FpsEsserVirtualTerminal { Name = "Esser 1", Description = "Hall panel", Address = "192.0.2.4", VirtualController = controller });
                context.SaveChanges();
            }
            // The static cache keeps any look and feel or image service already set and creates
            // one only where none is set.
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);

            // The presenter is keyed by the controller's ID plus this kind's suffix. The
            // ForControllers parameters carry the same ID.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFpsEsserVirtualTerminalMasterDetailsViewPresenter>(controller.ID + "_FpsEsserVirtualTerminals");
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForControllers, Id = controller.ID });
            var view = (Control)presenter.View;
            // One message pass, after which the details pane should show this controller's only
            // terminal.
            System.Windows.Forms.Application.DoEvents();

            Assert.Equal("Esser 1", Find<TextEdit>(view, "txtName").Text);
            Assert.Equal("Hall panel", Find<MemoEdit>(view, "txtDescription").Text);
            Assert.Equal("192.0.2.4", Find<TextEdit>(view, "txtIpAddress").Text);
            view.FindForm().Close();
        }

        [Fact]
        public void A_terminal_added_in_the_dialog_its_controllers_terminals_node_opens_is_stored_with_its_parameters()
        {
            var controller = new VirtualController { Name = "Esser controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Esser server" } };
            Database.Save(controller);
            // The image service from the static cache is added to the services the node presenter
            // is given.
            Services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            // The recording tree reports the controller as the current node, and the assertion
            // below checks that the added terminal is stored under that controller.
            var node = new FpsEsserVirtualTerminalsTreeNodeViewPresenter(Services, null)
            {
                View = new FpsEsserVirtualTerminalsTreeNodeView(new RecordingTreeView { CurrentNodeId = controller.ID })
            };
            // The answer is registered before the modal add view opens, because
            // ShowModalAddingView returns only after the dialog closes.
            OnDialog(dialog =>
            {
                Type(dialog, "txtName", "Esser 2");
                Type(dialog, "txtIpAddress", "192.0.2.5");
                Click(dialog, "btnOK");
            });

            Assert.Equal(AddViewDialogResult.Success, node.ShowModalAddingView());

            // The lookup is limited to the type argument's terminal kind and to this controller.
            var stored = ServerProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>().GetByControllerId<FpsEsserVirtualTerminal>(controller.ID);
            Assert.Equal(new[] { "Esser 2", "192.0.2.5" }, new[] { stored.Single().Name, stored.Single().Address });
        }

        [Fact]
        public void A_terminal_edited_in_its_kinds_dialog_from_the_list_is_stored_with_its_parameters()
        {
            var controller = new VirtualController { Name = "Esser controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Esser server" } };
            var terminal = new FpsEsserVirtualTerminal { Name = "Esser 3", Address = "192.0.2.6", VirtualController = controller };
            Database.Save(terminal);

            // The list is generic in the terminal kind and is keyed by controller ID plus kind
            // suffix. Here it is shown with Master parameters.
            var list = new FireProtectionSystemVirtualTerminalListViewPresenter<FpsEsserVirtualTerminal>(Services, controller.ID + "_FpsEsserVirtualTerminals");
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Master, Id = controller.ID });
            var view = (Control)list.View;
            ScreensHost.Pump();
            // OnEditCommand opens the edit dialog for this controller's only terminal.
            Assert.True(ScreensHost.RunDialog(list.OnEditCommand, dialog =>
            {
                Type(dialog, "txtName", "Esser 3 east");
                Type(dialog, "txtIpAddress", "192.0.2.7");
                Click(dialog, "btnOK");
            }));

            // GetById returns the terminal by ID, which is cast back to its kind to read Name and
            // Address.
            var stored = (FpsEsserVirtualTerminal)ServerProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>().GetById(terminal.ID);
            Assert.Equal(new[] { "Esser 3 east", "192.0.2.7" }, new[] { stored.Name, stored.Address });
            view.FindForm().Close();
        }

        [Fact]
        public void The_terminals_document_of_a_controller_adds_a_terminal_of_its_kind_to_that_controller()
        {
            var controller = new VirtualController { Name = "Siemens controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Siemens server" } };
            Database.Save(controller);

            // The same list, given another terminal kind as its type argument, adds terminals of
            // that kind.
            var list = new FireProtectionSystemVirtualTerminalListViewPresenter<FpsSiemensVirtualTerminal>(Services, controller.ID + "_FpsSiemensVirtualTerminals");
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ForControllers, Id = controller.ID });
            var view = (Control)list.View;
            ScreensHost.Pump();
            Assert.True(ScreensHost.RunDialog(list.OnAddCommand, dialog =>
            {
                Type(dialog, "txtName", "Siemens 1");
                Type(dialog, "txtIpAddress", "192.0.2.8");
                Click(dialog, "btnOK");
            }));
            // A second pump after the dialog lets the list take in the added terminal before
            // RowCount reads it. The new controller has no other terminals, so exactly one row is
            // expected.
            ScreensHost.Pump();

            var stored = ServerProxy.GetService<IFireProtectionSystemVirtualTerminalProxyService>().GetByControllerId<FpsSiemensVirtualTerminal>(controller.ID);
            Assert.Equal(new[] { "Siemens 1", "192.0.2.8" }, new[] { stored.Single().Name, stored.Single().Address });
            Assert.Equal(1, RowCount(view));
            view.FindForm().Close();
        }
    }
}
