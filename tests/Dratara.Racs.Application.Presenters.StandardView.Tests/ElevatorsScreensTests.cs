/*
 * Checks KONE, Otis and elevator screens against a migrated database. Edit dialogs must keep
 * stored fields they do not show, details views must name related records, and master-details
 * lists must show the virtual controller or factor type by name. Each test saves its rows with
 * MigratedDatabase.Save and builds presenters over ScreensHost.CreateServices. It reads results
 * back through the IServerProxy services or through ScreensHost.AllListColumn, which receives a
 * fresh presenter and a column caption.
 */
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The KONE, Otis and elevator screens on the WinForms views, the application's data services and a migrated database.
    /// </summary>
    public class ElevatorsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared by every test in this class through IClassFixture, so rows saved by one test stay
        /// in place for the others.
        /// </summary>
        private readonly MigratedDatabase _database;

        public ElevatorsScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// Saves a controller whose server is named after it with " server" appended, and returns
        /// it with its ID set by the save.
        /// </summary>
        private VirtualController SaveController(string name)
        {
            var controller = new VirtualController { Name = name, VirtualControllerServer = new VirtualControllerServer { Name = name + " server" } };
            _database.Save(controller);
            return controller;
        }

        [Fact]
        public void AKoneTimeZoneKeepsWhatTheLiftSystemGaveWhenItsNameIsEdited()
        {
            var services = ScreensHost.CreateServices(_database);
            // KoneID and KoneName stand for values from the lift system. The dialog edits only
            // Name, and the last assertion checks that neither of them changes.
            var timeZone = new KoneTimeZone { Name = "Office hours", KoneID = "7", KoneName = "OFFICE", VirtualControllerID = SaveController("KONE").ID };
            _database.Save(timeZone);

            var edit = new KoneTimeZoneEditViewPresenter(services, timeZone.ID.ToString());
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => result = r, new EditViewParameters { Id = timeZone.ID }), dialog =>
            {
                var name = ScreensHost.Find<TextEdit>(dialog, "txtName");
                // Confirms the dialog loaded the stored name before it is overwritten.
                Assert.Equal("Office hours", name.Text);
                name.Text = "Late office hours";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<IKoneTimeZoneProxyService>().GetById(timeZone.ID);
            Assert.Equal(new[] { "Late office hours", "7", "OFFICE" }, new[] { stored.Name, stored.KoneID, stored.KoneName });
        }

        [Fact]
        public void AKoneDoorEditedInTheKoneDialogKeepsTheSettingsThatDialogLacks()
        {
            var services = ScreensHost.CreateServices(_database);
            // DoorPulseTime has no control on the KONE dialog. The value 7 must still be there
            // after saving.
            var door = new AccessDoor { Name = "Floor 3", DoorPulseTime = 7 };
            _database.Save(door);

            var edit = new KoneAccessDoorEditViewPresenter(services, door.ID.ToString());
            object result = null;
            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => result = r, new EditViewParameters { Id = door.ID }), dialog =>
            {
                // The first hosted control's type name confirms that the KONE-specific door view
                // was opened, not the general one.
                Assert.Equal("KoneAccessDoorEditView", dialog.Controls[0].GetType().Name);
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Floor 3 east";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>().GetById(door.ID);
            Assert.Equal("Floor 3 east", stored.Name);
            Assert.Equal(7, stored.DoorPulseTime);
        }

        [Fact]
        public void AnOtisTerminalsDetailsNameItsAccessPoint()
        {
            var services = ScreensHost.CreateServices(_database);
            var point = new AccessPoint { Name = "Lobby gate" };
            _database.Save(point);
            // The controller is saved together with the terminal, so the terminal is the only row
            // the test itself adds.
            _database.Save(new OtisVirtualTerminal { Name = "Otis desk", AccessPointID = point.ID, VirtualController = new VirtualController { Name = "Otis server",
                VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } });

            var document = new OtisVirtualTerminalMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            // The LookUpEdit must display the access point's name, not its ID.
            Assert.Equal("Lobby gate", ScreensHost.Find<LookUpEdit>((Control)document.DetailsPresenter.View, "lueAccessPoint").Text);
            ((Control)document.View).FindForm().Close();
        }
        [Fact]
        public void TheKoneFactorTypeMappingsListNamesTheFactorTypeAndVirtualController()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "Kone server", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER,
                VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);
            _database.Save(new ElevatorSystemFactorTypeMapping { VirtualControllerID = controller.ID, CredentialAuthenticationFactorType = new CredentialAuthenticationFactorType { Name = "Lift PIN" } });

            // A new presenter is built for each column read. Exact equality means the All list
            // must hold just this one mapping.
            Assert.Equal(new[] { "Lift PIN" }, ScreensHost.AllListColumn(new KoneSystemFactorTypeMappingMasterDetailsViewPresenter(services, null), "Credential Authentication Factor Type Name"));
            Assert.Equal(new[] { "Kone server" }, ScreensHost.AllListColumn(new KoneSystemFactorTypeMappingMasterDetailsViewPresenter(services, null), "Virtual Controller Name"));
        }
    
        [Fact]
        public void BothKoneCallTypeListsNameTheVirtualControllerAndAGroupControllersUnnamedCallTypeShowsItsKoneId()
        {
            var services = ScreensHost.CreateServices(_database);
            var kone = new VirtualController { Name = "Kone lifts", Type = VirtualControllerTypes.KONE_VIRTUAL_CONTROLLER, VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            var group = new VirtualController { Name = "Kone group", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            // One controller of each KONE type, so each call type list below can be checked to
            // show only its own controller.
            _database.Save(kone, group);
            var express = new KoneCallType { Name = "Express", KoneID = 11, VirtualControllerID = group.ID };
            _database.Save(new KoneCallType { Name = "Freight", KoneID = 7, VirtualControllerID = kone.ID }, express);

            // Freight belongs to the plain KONE controller and Express to the group controller;
            // each list must name only its own controller.
            Assert.Equal(new[] { "Kone lifts" }, ScreensHost.AllListColumn(new KoneCallTypeMasterDetailsViewPresenter(services, null), "Virtual Controller Name"));
            Assert.Equal(new[] { "Kone group" }, ScreensHost.AllListColumn(new KoneGroupControllerCallTypeMasterDetailsViewPresenter(services, null), "Virtual Controller Name"));
            var details = new KoneGroupControllerCallTypeDetailsViewPresenter(services, null);
            // The view is shown and pumped before ShowDetails, so the details are loaded into a
            // view that already exists.
            details.ShowView(ShowMode.Document);
            ScreensHost.Pump();
            details.ShowDetails(express.ID);
            // Reads the ComboBox inside the LookUpEdit. Its single item must be "11", the KoneID
            // of the Express call type, and that item must be selected.
            var combo = ScreensHost.Find<LookUpEdit>((Control)details.View, "lueKoneID").Controls.OfType<ComboBox>().Single();
            Assert.Equal(new[] { "11" }, combo.Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal("11", combo.Text);
            ((Control)details.View).FindForm().Close();
        }

        [Fact]
        public void TheGroupControllersGroupsAndDopsListsNameTheVirtualController()
        {
            var services = ScreensHost.CreateServices(_database);
            var tower = new VirtualController { Name = "Kone tower", Type = VirtualControllerTypes.KONE_GROUP_CONTROLLER_VIRTUAL_CONTROLLER, VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(tower);
            // Controllers is given an empty list so the group is saved with no member controllers.
            _database.Save(new KoneGroupControllerGroup { Name = "Low rise", VirtualControllerID = tower.ID, Controllers = new System.Collections.Generic.List<KoneGroupControllerController>() },
                new KoneGroupControllerDop { Name = "Lobby DOP", VirtualControllerID = tower.ID });

            // Contains, because rows from other tests may also appear in these All lists.
            Assert.Contains("Kone tower", ScreensHost.AllListColumn(new KoneGroupControllerGroupMasterDetailsViewPresenter(services, null), "Virtual Controller Name"));
            Assert.Contains("Kone tower", ScreensHost.AllListColumn(new KoneGroupControllerDopMasterDetailsViewPresenter(services, null), "Virtual Controller Name"));
        }
}
}
