/*
 * Opens the alarm system terminal's dialogs and the Integra terminals document through the
 * registered presenter manager over a migrated database, fills them in as a user would and checks
 * what reaches the store. Each test first saves its entities through separate contexts from the
 * database's context factory, so later rows can use IDs that earlier saves assigned. OnDialog
 * registers the user's actions before the dialog is shown, so they run once it appears; the dialog
 * result reaches the ShowDialog callback, and the change is read back through the server proxy's
 * services. The last test shows a master-details document hidden and checks its list and detail
 * panel.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.LookAndFeel;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Services.Images;
using DevExpress.XtraEditors;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The alarm system terminal's dialogs, opened through the presenter manager and the program's view loader.
    /// </summary>
    public class AlarmSystemDialogsTests : RegisteredScreensTests
    {
        public AlarmSystemDialogsTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void A_terminal_zone_linked_to_an_alarm_zone_in_the_zones_dialog_is_stored()
        {
            // The terminal is saved together with a new controller and server in one graph, so one
            // SaveChanges inserts all three and fills in their IDs.
            var terminal = new IntegraVirtualTerminal
            {
                Name = "Integra",
                VirtualController = new VirtualController { Name = "Integra controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Integra server" } }
            };
            var alarmZone = new AlarmZone { Name = "Store room", KeypadShortcut = 1 };
            using (var context = Database.ContextFactory.Create())
            {
                context.AddRange(terminal, alarmZone);
                context.SaveChanges();
            }
            // The zone is saved in a second context because it refers to the terminal through the
            // ID the first save assigned.
            var zone = new AlarmSystemZone { Name = "Zone 1", AlarmSystemID = 1, VirtualTerminalID = terminal.ID };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(zone);
                context.SaveChanges();
            }
            object result = null;
            OnDialog(dialog =>
            {
                var zones = (GridView)Find<GridControl>(dialog, "gridControlZones").MainView;
                // Row 0 is the terminal's only zone, and setting its AlarmZoneID cell links it to
                // the stored alarm zone before OK is clicked.
                zones.SetRowCellValue(0, "AlarmZoneID", alarmZone.ID);
                Click(dialog, "btnOK");
            });

            // The terminal ID is passed both as run parameters and as the dialog's ID, and the
            // callback keeps the result for the assertion.
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAlarmSystemTerminalZonesEditViewPresenter>(terminal.ID.ToString())
                .ShowDialog(r => result = r, new EditViewParameters { Id = terminal.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            // Read back from the server, the zone now points at the alarm zone.
            Assert.Equal(alarmZone.ID, ServerProxy.GetService<IAlarmSystemVirtualTerminalProxyService>().GetZoneById(zone.ID).AlarmZoneID);
        }
        [Fact]
        public void An_input_added_to_an_alarm_system_terminal_in_its_dialog_is_one_of_its_controllers_input_lines()
        {
            var terminal = new IntegraVirtualTerminal
            {
                Name = "Integra panel",
                VirtualController = new VirtualController { Name = "Panel controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Panel server" } }
            };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(terminal);
                context.SaveChanges();
            }
            // The device sits on the terminal's controller, whose ID the first save filled in, and
            // the line under it is a controller input named IN1.
            var device = new Device { Name = "Expander", VirtualControllerID = terminal.VirtualControllerID };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(device);
                context.SaveChanges();
            }
            var line = new DeviceObject { DeviceID = device.ID, ObjectKind = DeviceObject.ObjectKinds.ControllerInputDevice, ObjectName = "IN1" };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(line);
                context.SaveChanges();
            }
            object result = null;
            OnDialog(dialog =>
            {
                var inputs = Find<ComboBox>(dialog, "Input");
                // Picks the one combo item whose text is IN1; Single throws unless the dialog
                // offers it exactly once.
                inputs.SelectedItem = inputs.Items.Cast<object>().Single(i => i.ToString() == "IN1");
                Click(dialog, "btnOK");
            });

            var add = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAlarmSystemVirtualTerminalInputAddViewPresenter>(null);
            add.ShowDialog(r => result = r, new AddViewParameters { Id = terminal.ID });

            Assert.Equal(AddViewDialogResult.Success, result);
            // The terminal has exactly one input, and that input refers to the chosen device line.
            Assert.Equal(new[] { line.ID }, ServerProxy.GetService<IVirtualTerminalProxyService>().GetInputs(terminal.ID).Select(i => i.DeviceObjectID));
        }
        [Fact]
        public void An_alarm_system_input_renamed_in_its_edit_dialog_is_stored()
        {
            var terminal = new IntegraVirtualTerminal
            {
                Name = "Integra hall",
                VirtualController = new VirtualController { Name = "Hall controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Hall server" } }
            };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(terminal);
                context.SaveChanges();
            }
            var input = new AlarmSystemInput { Name = "Input 1", AlarmSystemID = 1, VirtualTerminalID = terminal.ID };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(input);
                context.SaveChanges();
            }
            object result = null;
            OnDialog(dialog =>
            {
                // Replaces the text in the name box, then OK saves it.
                Type(dialog, "txtName", "Hall detector");
                Click(dialog, "btnOK");
            });

            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAlarmSystemInputEditViewPresenter>(input.ID.ToString())
                .ShowDialog(r => result = r, new EditViewParameters { Id = input.ID });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The new name is read back from the server, not from the dialog.
            Assert.Equal("Hall detector", ServerProxy.GetService<IAlarmSystemVirtualTerminalProxyService>().GetInputById(input.ID).Name);
        }
        [Fact]
        public void The_Integra_terminals_document_of_a_controller_lists_its_Integra_terminals_and_shows_the_focused_ones_details()
        {
            // One controller gets one Integra and one Galaxy terminal, so the document has a
            // terminal of another kind to leave out.
            var controller = new VirtualController { Name = "Alarm controller", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Alarm server" } };
            using (var context = Database.ContextFactory.Create())
            {
                context.AddRange(new IntegraVirtualTerminal { Name = "Integra office", VirtualController = controller },
                    new GalaxyVirtualTerminal { Name = "Galaxy office", VirtualController = controller });
                context.SaveChanges();
            }
            // The look-and-feel and image services live in a static cache shared across tests, so
            // each is created only when still unset; the image service needs the look-and-feel one
            // first.
            ViewServicesCache.LookAndFeelService = ViewServicesCache.LookAndFeelService ?? new LookAndFeelService();
            ViewServicesCache.SystemImageService = ViewServicesCache.SystemImageService ?? new VisoImageService(ViewServicesCache.LookAndFeelService);

            // The run parameters combine the controller ID with the document kind.
            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IIntegraVirtualTerminalMasterDetailsViewPresenter>($"{controller.ID}_IntegraVirtualTerminals");
            // Shown hidden, with list and details in one window, for that controller.
            presenter.ShowView(ShowMode.ShowHidden, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterDetailsInOneWindow, Id = controller.ID });
            var view = (Control)presenter.View;
            // DoEvents processes pending messages so the grid and details are filled before they
            // are read.
            System.Windows.Forms.Application.DoEvents();

            var list = (GridView)Find<GridControl>((Control)((IMasterDetailsView)presenter.View).ListView, "gridControl").MainView;
            // Only the Integra terminal is listed; the Galaxy one is left out.
            Assert.Equal(new object[] { "Integra office" }, Enumerable.Range(0, list.RowCount).Select(r => list.GetRowCellValue(r, "Name")));
            // The details panel shows the focused first row's name.
            Assert.Equal("Integra office", Find<TextEdit>(view, "txtName").Text);
            // Closes the form that hosts the view, so no window outlives the test.
            view.FindForm().Close();
        }
    }
}
