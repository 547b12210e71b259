/*
 * Checks hardware screens against a migrated database: captions of a fire zone node and its input
 * node, the access point shown for a function key in the list and in the details, the
 * authorization mode name looked up through the list cache, which device outputs the output add
 * dialog offers, and the keypad shortcut lookups in two edit dialogs. Each test saves its entities
 * with _database.Save and uses the IDs they then carry to link later rows. It drives presenters
 * built on the class's service container and reads the resulting controls by name through
 * ScreensHost.
 */
using Dratara.Application.Presenters.Core;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Tests;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The hardware's values the tree and the lists show, which nothing set before: each shows what the program holds.
    /// </summary>
    public class ValuesHardwareTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared by every test in the class through IClassFixture, so rows saved by one test
        /// remain for the others.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly ServiceContainer _services;

        public ValuesHardwareTests(MigratedDatabase database)
        {
            _database = database;
            // Built again for each test, because xUnit constructs the class once per test; the
            // tree and dialog views also need the system image service, so it is added here.
            _services = ScreensHost.CreateServices(database);
            _services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
        }

        [Fact]
        public void AFireZonesNodeAndItsInputsNodesAreCaptionedByTheirNames()
        {
            var controller = new VirtualController { Name = "Esser controller", VirtualControllerServer = new VirtualControllerServer { Name = "Esser server" } };
            var terminal = new FpsEsserVirtualTerminal { Name = "Esser", VirtualController = controller };
            _database.Save(terminal);
            var zone = new FireProtectionSystemZone { Name = "Stairs", VirtualTerminalID = terminal.ID };
            _database.Save(zone);
            _database.Save(new FireProtectionSystemInput { Name = "Stairs detector", VirtualTerminalID = terminal.ID, FireProtectionSystemZoneID = zone.ID });
            // The tree reports the zone's ID as current, and the node presenter loads both its own
            // data and its children for that ID.
            var tree = new RecordingTreeView { CurrentNodeId = zone.ID };
            var node = new FireProtectionSystemZoneTreeNodeViewPresenter(_services, null) { View = new FireProtectionSystemZoneTreeNodeView(tree) };

            // Both loads must report Successfull before captions are compared; the first child's
            // caption must be the input's name.
            Assert.Equal(GetDataFromDatasourceResult.Successfull, node.GetNodeDataFromDatasource());
            Assert.Equal(GetDataFromDatasourceResult.Successfull, node.GetChildNodesDataFromDatasource());
            Assert.Equal(new[] { "Stairs", "Stairs detector" }, new[] { node.NodeData.Caption, node.ChildNodesData[0].Caption });
        }

        [Fact]
        public void TheFunctionKeysListAndDetailsShowTheAccessPointEachKeyBelongsTo()
        {
            var controller = new AccessController { Name = "Gate controller", Network = new Network { Name = "Gate LAN" } };
            _database.Save(controller);
            var point = new AccessPoint { Name = "Gate", AccessControllerID = controller.ID };
            _database.Save(point);
            // BelongsToID links the key to the access point, and both the list and the details
            // must show that point's name.
            _database.Save(new FunctionKey { Name = "Gate key", AccessControllerID = controller.ID, BelongsToID = point.ID });

            // AllListColumn reads the "Belongs to" column from a presenter with null run
            // parameters; the column must hold exactly one value, the point's name.
            Assert.Equal(new[] { "Gate" }, ScreensHost.AllListColumn(new FunctionKeyMasterDetailsViewPresenter(_services, null), "Belongs to"));
            // A second presenter opens the details for the controller; its run parameter is the
            // controller ID joined to a suffix.
            var document = new FunctionKeyMasterDetailsViewPresenter(_services, controller.ID + "_FunctionKeys");
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.ID });
            ScreensHost.Pump();
            var form = ((Control)document.View).FindForm();
            // The details editor txtBelongsTo must show the point's name, not its ID.
            Assert.Equal("Gate", ScreensHost.Find<TextEdit>(form, "txtBelongsTo").Text);
            form.Close();
        }

        [Fact]
        public void AnAccessPointsDetailsNameItsAuthorizationModeFromTheModesList()
        {
            var controller = new AccessController { Name = "Hall controller", Network = new Network { Name = "Hall LAN" } };
            _database.Save(controller);
            // The point stores mode 2, and the list item saved with it maps value "2" in the
            // authorization mode list to "Mode two", the text the details must show.
            _database.Save(new AccessPoint { Name = "Hall", AccessControllerID = controller.ID, AuthorizationMode = 2 },
                new ListItem { ListID = (int)ListType.AuthorizationMode, Name = "Mode two", Value = "2" });
            // The list cache is filled from the server's lists service before the view opens; the
            // finally block resets it with null so cached lists do not carry into other tests,
            // even when an assertion fails.
            ListCache.Init(_services.GetService<IServerProxy>().GetService<IListsService>());
            try
            {
                var document = new AccessPointMasterDetailsViewPresenter(_services, null);
                document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.ID });
                ScreensHost.Pump();
                var form = ((Control)document.View).FindForm();
                Assert.Equal("Mode two", ScreensHost.Find<TextEdit>(form, "txtAuthorizationMode").Text);
                form.Close();
            }
            finally
            {
                ListCache.Init(null);
            }
        }

        [Fact]
        public void TheOutputAddDialogOffersOnlyTheLinesNoObjectIsAssignedTo()
        {
            var controller = new AccessController { Name = "Relay controller", Network = new Network { Name = "Relay LAN" } };
            _database.Save(controller);
            var device = new Device { Name = "Relay module", AccessControllerID = controller.ID };
            _database.Save(device);
            // Two outputs on one device; the Siren output below takes Relay 1, so the dialog may
            // offer only Relay 2.
            var used = new DeviceObject { DeviceID = device.ID, ObjectKind = (byte)DeviceObjectKind.Out, DisplayName = "Relay 1" };
            _database.Save(used, new DeviceObject { DeviceID = device.ID, ObjectKind = (byte)DeviceObjectKind.Out, DisplayName = "Relay 2" });
            _database.Save(new Output { Name = "Siren", AccessControllerID = controller.ID, DeviceObjectID = used.ID });
            // Set inside the dialog callback and checked after RunDialog returns.
            string[] offered = null;

            Assert.True(ScreensHost.RunDialog(() => new OutputAddViewPresenter(_services, null).ShowDialog(r => { }, new AddViewParameters { Id = controller.ID }), dialog =>
            {
                // The lookup's data source is read as DeviceObject items and reduced to their
                // display names.
                offered = ((IEnumerable<DeviceObject>)ScreensHost.Find<LookUpEditBase>(dialog, "lueDeviceObject").Properties.DataSource).Select(o => o.DisplayName).ToArray();
                dialog.Close();
            }));
            Assert.Equal(new[] { "Relay 2" }, offered);
        }

        [Fact]
        public void AnAutomationPointsAndADoorsEditDialogsOfferTheNumbersAKeypadEntersAndKeepTheStoredShortcut()
        {
            var controller = new AccessController { Name = "Shortcut controller", Network = new Network { Name = "Shortcut LAN" } };
            _database.Save(controller);
            // Shortcuts 37 and 412 are stored so that the dialogs must show them as current
            // values.
            var point = new AutomationPoint { Name = "Fan", AccessControllerID = controller.ID, KeypadShortcut = 37 };
            var door = new AccessDoor { Name = "Store door", AccessControllerID = controller.ID, KeypadShortcut = 412 };
            _database.Save(point, door);
            string pointShown = null, doorShown = null;

            Assert.True(ScreensHost.RunDialog(() => new AutomationPointEditViewPresenter(_services, null).ShowDialog(r => { }, new EditViewParameters { Id = point.ID }), dialog =>
            {
                var shortcut = ScreensHost.Find<LookUpEdit>(dialog, "cmbKeypadShortcut");
                // Records the shown shortcut together with the lookup's item count; the assertion
                // expects "37 of 999", so the list must hold 999 values.
                pointShown = shortcut.Text + " of " + ((List<ParameterValue>)shortcut.Properties.DataSource)?.Count;
                // The name is changed and OK is clicked so the save runs; the stored shortcut must
                // still be 37 afterwards.
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Ceiling fan";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.True(ScreensHost.RunDialog(() => new AccessDoorEditViewPresenter(_services, null).ShowDialog(r => { }, new EditViewParameters { Id = door.ID }), dialog =>
            {
                doorShown = ScreensHost.Find<LookUpEdit>(dialog, "cmbKeypadShortcut").Text;
                dialog.Close();
            }));

            // Read back through the automation point proxy service to see what OK stored.
            var stored = _services.GetService<IServerProxy>().GetService<IAutomationPointProxyService>().GetById(point.ID);
            Assert.Equal(("37 of 999", "412", "Ceiling fan", (int?)37), (pointShown, doorShown, stored.Name, stored.KeypadShortcut));
        }
}
}
