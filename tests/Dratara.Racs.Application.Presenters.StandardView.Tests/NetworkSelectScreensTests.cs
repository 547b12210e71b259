/*
 * Checks the network select dialog. Two active communication servers are saved, with one network
 * on each. A handler registered with OnDialog reads the North row's server cell, opens that cell's
 * editor, focuses the East row and clicks OK. The presenter is created and ShowDialog is called
 * only after the handler is registered, so the handler runs once the dialog appears. The result
 * callback's value and the presenter's NetworkId are asserted afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using DevExpress.XtraGrid;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The network select dialog on 062's view, which tells its presenter of the focused row as an assign dialog does.
    /// </summary>
    public class NetworkSelectScreensTests : RegisteredScreensTests
    {
        /// <summary>
        /// Hands the fixture's migrated database to RegisteredScreensTests, which supplies
        /// Database, Services and ServerProxy.
        /// </summary>
        public NetworkSelectScreensTests(MigratedDatabase database) : base(database)
        {
        }

        [Fact]
        public void OK_on_the_network_select_dialog_hands_back_the_focused_network_shown_with_its_communication_server()
        {
            var other = new CommunicationServer { Name = "East server", ServiceAddress = "127.0.0.2", IsActive = true };
            var server = new CommunicationServer { Name = "North server", ServiceAddress = "127.0.0.1", IsActive = true };
            Database.Save(other, server);
            var networks = ServerProxy.GetService<INetworkProxyService>();
            networks.Insert(new Network { Name = "North", CommunicationServerID = server.ID });
            // Only East's ID is kept, because East is the network expected back.
            var east = networks.Insert(new Network { Name = "East", CommunicationServerID = other.ID });
            // These locals are filled inside the dialog handler and asserted only after ShowDialog
            // returns.
            object result = null;
            string shown = null;
            string[] listed = null;
            string opened = null;
            OnDialog(dialog =>
            {
                // what the grid draws in the network's (grouped) server cell, what the cell's drop-down lists and starts on; then another row clicked
                var table = Find<GridControl>(dialog, "gridControlNetworks").Controls.OfType<DataGridView>().Single();
                // Rows are matched by the formatted name cell rather than by index, so the grid's
                // row order doesn't matter.
                var row = table.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["columnName"].FormattedValue, "North"));
                shown = Convert.ToString(row.Cells["columnCommunicationServerID"].FormattedValue);
                // Making the server cell current puts it in edit mode; the next line's cast needs
                // its editing control to be a ComboBox.
                table.CurrentCell = row.Cells["columnCommunicationServerID"];
                var list = (ComboBox)table.EditingControl;
                // GetItemText gives each item as the combo displays it, so server names are
                // compared, not item objects.
                listed = list.Items.Cast<object>().Select(list.GetItemText).ToArray();
                opened = list.Text;
                // Moving the current cell to East's row changes the focused row, which is the row
                // OK is expected to hand back.
                table.CurrentCell = table.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["columnName"].FormattedValue, "East")).Cells["columnName"];
                Click(dialog, "btnOK");
            });

            var presenter = new NetworkSelectViewPresenter(Services, null);
            presenter.ShowDialog(r => result = r, new AssignViewParameters());

            Assert.Equal(EditViewDialogResult.Success, result);
            // Expects East, the row focused at OK, and not North, whose cell was edited first.
            Assert.Equal(east, presenter.NetworkId);
            // The cell shows the server's name rather than its ID.
            Assert.Equal("North server", shown);
            Assert.Equal(new[] { "East server", "North server" }, listed);
            Assert.Equal("North server", opened);
        }
    }
}
