/*
 * Drives the add, edit and optimistic-concurrency dialogs of output assignments, then checks what
 * the proxy services store and what the lists show. Choose selects combo items by their text, and
 * Type fills in priority, timer and pattern. The first test chains add, edit and list through one
 * assignment, so each step reads what the step before it stored. The second test changes the
 * stored row while the edit dialog is still open, then reads the comparison view that its OK
 * opens.
 */
using System.Linq;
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
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The output assignments' settings as their dialogs store them and their lists and comparison views show them.</summary>
    public class ColumnsOutputsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The class fixture's database, shared by both tests; each test builds its own services
        /// over it.
        /// </summary>
        private readonly MigratedDatabase _database;

        public ColumnsOutputsTests(MigratedDatabase database)
        {
            _database = database;
        }

        private static void Choose(ComboBox box, string text)
        {
            // Matches on ToString, so an item is chosen by its displayed text; Single throws if no
            // item or more than one has that text.
            box.SelectedItem = box.Items.Cast<object>().Single(i => i.ToString() == text);
        }

        private static void Type(Form dialog, decimal priority, decimal timer, string pattern)
        {
            // NumericUpDown.Value throws if the value lies outside the control's Minimum and
            // Maximum, so these numbers must fit the dialog's ranges.
            ScreensHost.Find<NumericUpDown>(dialog, "Priority").Value = priority;
            ScreensHost.Find<NumericUpDown>(dialog, "OutputTimer").Value = timer;
            ScreensHost.Find<TextBox>(dialog, "Pattern").Text = pattern;
        }

        [Fact]
        public void A_door_outputs_dialogs_store_its_priority_timer_and_pattern_and_the_doors_outputs_tab_shows_them_with_the_outputs_description()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new AccessController { Name = "Strike controller", Network = new Network { Name = "Strike LAN" } };
            _database.Save(controller);
            var door = new AccessDoor { Name = "Front door", AccessControllerID = controller.ID };
            var output = new Output { Name = "Front strike", Description = "Relay 2", AccessControllerID = controller.ID };
            // The function is chosen in the dialog by its DisplayName, "Pulse strike", not by its
            // code.
            _database.Save(door, output, new Function { Code = 9401, DisplayName = "Pulse strike" });
            string shown = null;

            // The add dialog is opened for the door's ID; the combo names "OutpuNumber" and
            // "OutpuFunction" are used as the dialog has them.
            Assert.True(ScreensHost.RunDialog(() => new AccessDoorOutputAddViewPresenter(services, null).ShowDialog(r => { },
                new AddViewParameters { Id = door.ID }), dialog =>
            {
                Choose(ScreensHost.Find<ComboBox>(dialog, "OutpuNumber"), "Front strike");
                Choose(ScreensHost.Find<ComboBox>(dialog, "OutpuFunction"), "Pulse strike");
                Type(dialog, 3, 15, "1010");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            var doors = services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>();
            var stored = doors.GetAccessDoorOutputs(door.ID).Single();
            // The stored row holds exactly what was typed: priority 3, timer 15, pattern "1010".
            Assert.Equal("3 15 1010", $"{stored.Priority} {stored.OutputTimer} {stored.Pattern}");

            Assert.True(ScreensHost.RunDialog(() => new AccessDoorOutputEditViewPresenter(services, null).ShowDialog(r => { },
                new EditViewParameters { Id = stored.ID }), dialog =>
            {
                // The edit dialog's values are read before Type changes them, so "shown" holds
                // what the dialog loaded.
                shown = $"{ScreensHost.Find<NumericUpDown>(dialog, "Priority").Value} {ScreensHost.Find<NumericUpDown>(dialog, "OutputTimer").Value} " +
                        ScreensHost.Find<TextBox>(dialog, "Pattern").Text;
                Type(dialog, 4, 15, "1100");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal("3 15 1010", shown);
            stored = doors.GetAccessDoorOutputById(stored.ID);
            // Only the priority and pattern change; the timer stays at 15.
            Assert.Equal("4 15 1100", $"{stored.Priority} {stored.OutputTimer} {stored.Pattern}");

            // This document is given controller.ID + "_Doors" as its second argument and is loaded
            // by the controller as master foreign key.
            var document = new AccessDoorMasterDetailsViewPresenter(services, controller.ID + "_Doors");
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ByMasterForeignKey, Id = controller.ID });
            var view = (Control)document.View;
            ScreensHost.Pump();
            var tab = ScreensHost.Find<WinFormsViews.AccessDoorOutputListView>(view);
            // The columns are found by caption, "Output Descripton" included as the tab spells it;
            // Single requires one row.
            var cells = new[] { "Priority Display", "Output Timer Display", "Pattern Display", "Output Descripton" }.Select(c => ScreensHost.Column(tab, c).Single()).ToArray();
            view.FindForm().Close();
            // The list shows the edited values together with the output's Description, "Relay 2".
            Assert.Equal(new[] { "4", "15", "1100", "Relay 2" }, cells);
        }

        [Fact]
        public void A_network_outputs_comparison_view_shows_the_priority_and_pattern_as_read_as_edited_and_as_stored_meanwhile()
        {
            var services = ScreensHost.CreateServices(_database);
            var network = new Network { Name = "Siren LAN" };
            _database.Save(network);
            var controller = new AccessController { Name = "Siren controller", NetworkID = network.ID };
            _database.Save(controller);
            var output = new Output { Name = "Siren", AccessControllerID = controller.ID };
            _database.Save(output, new Function { Code = 9402, DisplayName = "Sound siren" });
            // The row starts with priority 1 and pattern "10"; the test then changes the pattern
            // behind the dialog's back.
            _database.Save(new NetworkOutput { NetworkID = network.ID, OutputID = output.ID, FunctionCode = 9402, Priority = 1, Pattern = "10" });
            var networks = services.GetService<IServerProxy>().GetService<INetworkProxyService>();
            var assigned = networks.GetNetworkOutputs(network.ID).Single();
            string[][] compared = null;

            Assert.True(ScreensHost.RunDialog(() => new NetworkOutputEditViewPresenter(services, null).ShowDialog(r => { },
                new EditViewParameters { Id = assigned.ID }), dialog =>
            {
                // A clone of the row as read gets pattern "1110" and is written through the proxy
                // while the dialog is still open.
                var meanwhile = assigned.Clone();
                meanwhile.Pattern = "1110";
                networks.UpdateNetworkOutput(assigned, meanwhile, false);
                // The dialog changes only the priority, to 2, and keeps its pattern at "10".
                Type(dialog, 2, 0, "10");
                // Pressing OK with a stale row opens a second dialog, the comparison view, which
                // is read and closed inside the nested callback.
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick(), comparison =>
                {
                    var view = ScreensHost.Find<WinFormsViews.NetworkOutputOptimisticConcurrencyView>(comparison);
                    compared = new[] { ScreensHost.Column(view, "Priority"), ScreensHost.Column(view, "Pattern") };
                    comparison.Close();
                }));
                // Cancel then closes the edit dialog, so the outer RunDialog can finish.
                ScreensHost.Find<SimpleButton>(dialog, "btnCancel").PerformClick();
            }));
            // Each column lists the read, edited and meanwhile-stored values: priority 1, 2, 1 and
            // pattern "10", "10", "1110".
            Assert.Equal(new[] { new[] { "1", "2", "1" }, new[] { "10", "10", "1110" } }, compared);
        }
    }
}
