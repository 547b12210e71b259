/*
 * Builds the context menu for an alarm zone with one command definition and checks the result. The
 * confirm-alarm entry must be hidden, the command must sit in the only submenu, and clicking it
 * must raise CommandExecute with the definition's code.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Dratara.Presentation.Components.Map;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Presentation.Components.Tests
{
    public class ContextMenuTests
    {
        [Fact]
        public void An_alarm_zones_menu_offers_its_commands_and_tells_the_one_clicked()
        {
            // View services are set up before any control is created, as both test files here do.
            ViewServices.Set();
            using (var form = new Form())
            {
                var creator = new ContextMenuCreator(form);
                var executed = new List<MapElementCommandExecuteEventArgs>();
                creator.CommandExecute += (sender, e) => executed.Add(e);

                var menu = creator.CreateMenuForAlarmZone(
                    new List<MapElementCommandDefinition> { new MapElementCommandDefinition(12, "Arm", "Arm the zone", "alarm_zone_arm", true) },
                    new VisibleAndEnableState { Visible = true, Enabled = true }, true,
                    new VisibleAndEnableState { Visible = false, Enabled = false }, new List<ObjectCommandVisibleAndEnableState>());

                // Entries are told apart by their Tag strings.
                var items = menu.ItemLinks.Select(link => link.Item).ToList();
                // Alarms are not to be confirmed here: that entry is hidden.
                Assert.Equal(BarItemVisibility.Never, items.Single(item => (item.Tag as string) == "ConfirmAlarm").Visibility);

                // Single requires exactly one submenu among the menu's entries.
                var commands = items.OfType<BarSubItem>().Single();
                var arm = commands.ItemLinks.Single().Item;
                Assert.Equal("Arm", arm.Caption);
                // PerformClick stands in for a user's click and raises the item's click handler.
                arm.PerformClick();

                var command = Assert.Single(executed);
                // SubCommandCode is the first constructor argument of the command definition, 12.
                Assert.Equal(12, command.SubCommandCode);
            }
        }
    }
}
