/*
 * Drives the KONE groups document through its real Windows Forms views against a migrated
 * database. The test stores two KONE controllers, each with one DOP, one turnstile display and one
 * floor. It opens the document from the groups tree node with the first controller current, then
 * assigns every offer on three tabs through each tab's assign dialog. AssignAll does the tab
 * switch, the dialog run and the select-all for one tab, and collects the dialog's offered values,
 * so the test can check that only the first controller's items were offered. After the DOP is
 * removed again, the stored assignments are read back through the server proxy.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Tests;
using Dratara.Domain.Common.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The KONE groups document, opened as the access configuration tree's groups node opens it: the focused group's DOPs,
    /// turnstile displays and floors tabs assign those of the group's controller and remove them; what is assigned is stored
    /// for the group.
    /// </summary>
    public class KoneGroupTabsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The migrated database is the class fixture, one instance for all tests of the class,
        /// while xUnit builds this class anew for each test.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly ServiceContainer _services;

        public KoneGroupTabsTests(MigratedDatabase database)
        {
            _database = database;
            // Services come from ScreensHost over this database, and the system image service from
            // the view services cache is added on top.
            _services = ScreensHost.CreateServices(database);
            _services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
        }

        /// <summary>
        /// Assignments are read back through the server proxy, the same way the screens reach the
        /// data, so the final checks see what the document stored.
        /// </summary>
        private IKoneGroupControllerGroupProxyService Groups => _services.GetService<IServerProxy>().GetService<IKoneGroupControllerGroupProxyService>();

        /// <summary>Shows the tab page, assigns all its dialog offers (the dialog's column read first) and gives the tab.</summary>
        private static Control AssignAll<TTab>(WinFormsViews.KoneGroupControllerGroupMasterDetailsView document, int page, string column,
            List<string> offered) where TTab : Control
        {
            // Setting the page index selects the tab, and the pump runs pending UI work before the
            // tab's list view is searched.
            document.TabGroup.SelectedTabPageIndex = page;
            ScreensHost.Pump();
            var tab = ScreensHost.Find<TTab>(document);
            // Clicking assign opens the dialog modally, so its handling is passed as a callback,
            // and the test expects RunDialog to report true.
            Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
            {
                // Blank cells are dropped, and the column is read before select all, so offered
                // records what the dialog listed rather than what ends up assigned.
                offered.AddRange(ScreensHost.Column(dialog, column).Where(v => v != ""));
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            return tab;
        }

        [Fact]
        public void The_focused_groups_tabs_assign_the_dops_turnstile_displays_and_floors_of_its_controller_and_remove_them()
        {
            // Two KONE controllers on separate servers: the group belongs to the first, and the
            // second owns the items that must not be offered.
            var controller = new VirtualController { Name = "KONE 61", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER, VirtualControllerServer = new VirtualControllerServer { Name = "Server 61" } };
            var other = new VirtualController { Name = "KONE 62", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER, VirtualControllerServer = new VirtualControllerServer { Name = "Server 62" } };
            _database.Save(controller, other);
            var group = new KoneGroupControllerGroup { Name = "Group 61", VirtualControllerID = controller.ID, Controllers = new List<KoneGroupControllerController>() };
            _database.Save(group,
                new KoneGroupControllerDop { Name = "DOP 61", VirtualControllerID = controller.ID }, new KoneGroupControllerDop { Name = "DOP 62", VirtualControllerID = other.ID },
                new KoneTurnstileDisplay { Name = "Display 61", VirtualControllerID = controller.ID }, new KoneTurnstileDisplay { Name = "Display 62", VirtualControllerID = other.ID },
                new Floor { FloorNumber = 61, VirtualControllerID = controller.ID }, new Floor { FloorNumber = 62, VirtualControllerID = other.ID });

            // The tree node presenter opens the document the way the access configuration tree
            // does, and the recording tree view reports the first controller's id as the current
            // node.
            new RootKoneGroupControllerGroupTreeNodeViewPresenter(_services, null)
            {
                View = new RootKoneGroupControllerGroupTreeNodeView(new RecordingTreeView { CurrentNodeId = controller.ID })
            }.ShowDocumentView();
            ScreensHost.Pump();
            // Every open form is searched for a KoneGroupControllerGroupMasterDetailsView, and
            // Last takes the last form in the list that holds one.
            var document = System.Windows.Forms.Application.OpenForms.Cast<Form>()
                .Select(f => ScreensHost.Find<WinFormsViews.KoneGroupControllerGroupMasterDetailsView>(f)).Last(v => v != null);
            var offered = new List<string>();
            try
            {
                // Tabs are taken in page order 2, 3, 1 (turnstile displays, floors, DOPs), which
                // fixes the order of offered checked at the end: the display name, the floor
                // number as text, then the DOP name.
                AssignAll<WinFormsViews.KoneGroupTurnstileDisplayAssignedListView>(document, 2, "Name", offered);
                AssignAll<WinFormsViews.KoneGroupControllerGroupFloorAssignedListView>(document, 3, "Floor Number", offered);
                var dops = AssignAll<WinFormsViews.KoneGroupControllerGroupDopAssignedListView>(document, 1, "Name", offered);
                Assert.Contains("DOP 61", ScreensHost.Column(dops, "Name"));

                // The rows are read from the DataGridView under the GridControl, and the last row
                // is selected with its first visible cell made current before remove is clicked.
                var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(dops).Controls.OfType<DataGridView>().Single();
                var row = table.Rows[table.Rows.Count - 1];
                table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                row.Selected = true;
                ScreensHost.Find<AssignedListControlToolbar>(dops).btnRemoveAssign.PerformClick();
                Assert.DoesNotContain("DOP 61", ScreensHost.Column(dops, "Name"));
            }
            finally
            {
                // The close is in finally, so a failed assertion does not leave the document's
                // form open.
                document.FindForm().Close();
            }

            // Only the first controller's display, floor 61 and DOP were offered, and none of KONE
            // 62's items appear.
            Assert.Equal(new[] { "Display 61", "61", "DOP 61" }, offered);
            // After the removal no DOP is stored for the group, while exactly one display and one
            // floor assignment remain.
            Assert.Empty(Groups.GetAssignedDops(group.ID));
            Assert.Equal("Display 61", Assert.Single(Groups.GetAssignedTurnstileDisplays(group.ID)).Name);
            Assert.Equal(61, Assert.Single(Groups.GetAssignedFloors(group.ID)).FloorNumber);
            Assert.Empty(ScreensHost.Errors(_services));
        }
    }
}
