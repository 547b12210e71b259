/*
 * Tests the screens of doors, access points and zones: their lists, documents, add and edit
 * dialogs and assign dialogs. Rows are seeded through database contexts or Database.Save, and then
 * a presenter's list, document or dialog is opened. For dialogs, OnDialog registers a callback
 * that works the next dialog shown, and the ShowDialog or command that follows blocks until that
 * callback closes or accepts it. Results are checked through ServerProxy services, through grid
 * row counts, or through values the callback captured from the dialog's controls.
 */
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The screens of doors, access points and zones.
    /// </summary>
    public class DoorsScreensTests : RegisteredScreensTests
    {
        /// <summary>
        /// The fixture database is handed to the base class, which supplies Database, Services,
        /// ServerProxy and the dialog helpers used below.
        /// </summary>
        public DoorsScreensTests(MigratedDatabase database) : base(database)
        {
        }

        /// <summary>
        /// Saves the controller together with a new network named after it in a single context; for
        /// example "Garage" gets "Garage LAN". The controller is returned carrying its generated
        /// ID.
        /// </summary>
        private AccessController AddController(string name)
        {
            var controller = new AccessController { Name = name, Network = new Network { Name = name + " LAN" } };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(controller);
                context.SaveChanges();
            }
            return controller;
        }

        [Fact]
        public void The_door_groups_list_of_a_controller_shows_only_that_controllers_groups()
        {
            var controller = AddController("Main hall");
            var other = AddController("Garage");
            using (var context = Database.ContextFactory.Create())
            {
                // Each controller gets one group, so a list that is not filtered by controller
                // would show at least two rows.
                context.AddRange(new AccessDoorGroup { Name = "Ground floor", AccessControllerID = controller.ID },
                    new AccessDoorGroup { Name = "Ramp", AccessControllerID = other.ID });
                context.SaveChanges();
            }

            var list = new AccessDoorGroupListViewPresenter(Services, null);
            // Opened in Id mode on the first controller; exactly one row is expected.
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = controller.ID });

            var view = (Control)list.View;
            Assert.Equal(1, RowCount(view));
            view.FindForm().Close();
        }

        [Fact]
        public void Keys_pressed_in_the_door_mode_schedule_look_up_of_the_door_add_dialog_are_taken()
        {
            var controller = AddController("Keyed hall");
            // Holds the exception thrown inside the look-up's key handling, unwrapped from the
            // reflection wrapper.
            System.Exception thrown = null;
            OnDialog(dialog =>
            {
                var schedule = Find<LookUpEdit>(dialog, "lueDoorModeSchedule");
                try
                {
                    // Escape, Ctrl+Delete and a letter key are sent in turn.
                    foreach (var key in new[] { Keys.Escape, Keys.Control | Keys.Delete, Keys.A })
                    {
                        // Control.OnKeyDown is protected, so it is invoked by reflection; anything
                        // it throws arrives wrapped in a TargetInvocationException.
                        typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(schedule, new object[] { new KeyEventArgs(key) });
                    }
                }
                catch (System.Reflection.TargetInvocationException e)
                {
                    thrown = e.InnerException;
                }
                // The dialog is closed so that ShowDialog below returns.
                dialog.Close();
            });

            // The presenter takes the controller's ID as a string; ShowDialog blocks while the
            // OnDialog callback runs.
            new StandardAccessDoorAddViewPresenter(Services, controller.ID.ToString()).ShowDialog(r => { }, new AddViewParameters());

            Assert.Null(thrown);
        }

        [Fact]
        public void Delete_pressed_in_the_door_mode_schedule_look_up_of_the_door_edit_dialog_clears_the_schedule_it_shows()
        {
            var schedule = new Schedule { Name = "Cleared door mode", Type = (byte)ScheduleType.AuthenticationPolicyBased };
            var door = new AccessDoor { Name = "Cleared door", KeypadShortcut = 0, DoorModeSchedule = schedule, AccessControllerID = AddController("Cleared hall").ID };
            using (var context = Database.ContextFactory.Create())
            {
                // The schedule and the door are saved in one context, so the door's
                // DoorModeSchedule link gets the schedule's generated ID.
                context.AddRange(schedule, door);
                context.SaveChanges();
            }
            // Holds the look-up's value before and after the key.
            var shown = new object[2];
            OnDialog(dialog =>
            {
                var look = Find<LookUpEdit>(dialog, "lueDoorModeSchedule");
                shown[0] = look.EditValue;
                // the key as the look-up's box gets it from the keyboard
                MapsSaveTests.Post(look.Controls.OfType<ComboBox>().Single(), 0x100, (int)Keys.Delete, 0);
                // The posted message is only handled once messages are pumped, so the value is
                // read after that.
                ScreensHost.Pump();
                shown[1] = look.EditValue;
                dialog.Close();
            });

            new AccessDoorEditViewPresenter(Services, null).ShowDialog(r => { }, new EditViewParameters { Id = door.ID });

            // The dialog must first show the door's schedule and then null once Delete is pressed.
            Assert.Equal(new object[] { schedule.ID, null }, shown);
        }

        [Fact]
        public void The_access_zone_renamed_in_its_edit_dialog_is_stored()
        {
            // One schedule stands in for all six reset and activity schedule IDs of the zone
            // below.
            var reset = new Schedule { Name = "Midnight" };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(reset);
                context.SaveChanges();
            }
            // The controller and its network are inserted with the zone through its navigation
            // property.
            var zone = new AccessZone
            {
                Name = "Lobby", PassbackMode = 0, KeypadShortcut = 0, AccessController = new AccessController { Name = "Lobby controller", Network = new Network { Name = "Lobby LAN" } },
                OccupancyResetScheduleID = reset.ID, PassbackResetScheduleID = reset.ID, PassbackActivityScheduleID = reset.ID,
                CredentialUseRemainingResetScheduleID = reset.ID, CredentialDaysRemainingResetScheduleID = reset.ID, CredentialAbsenteeTimeResetScheduleID = reset.ID
            };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(zone);
                context.SaveChanges();
            }
            // Receives whatever result ShowDialog passes to its callback.
            object result = null;
            OnDialog(dialog =>
            {
                Type(dialog, "txtName", "Reception");
                Click(dialog, "btnOK");
            });

            new AccessZoneEditViewPresenter(Services, null).ShowDialog(r => result = r, new EditViewParameters { Id = zone.ID });

            // A Success result is required as well as the new name being read back from the
            // service.
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal("Reception", ServerProxy.GetService<IAccessZoneProxyService>().GetById(zone.ID).Name);
        }

        [Fact]
        public void A_perimeter_zone_takes_the_access_points_picked_in_its_assign_dialog_as_entries()
        {
            var server = new CommunicationServer { Name = "Server" };
            // The access point is saved without a controller.
            var gate = new AccessPoint { Name = "Gate" };
            using (var context = Database.ContextFactory.Create())
            {
                context.AddRange(server, gate);
                context.SaveChanges();
            }
            var zones = ServerProxy.GetService<IPerimeterZoneProxyService>();
            var zone = new PerimeterZone { Name = "Site", CommunicationServerID = server.ID };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(zone);
                context.SaveChanges();
            }
            var zoneId = zone.ID;
            var offered = 0;
            OnDialog(dialog =>
            {
                offered = RowCount(dialog);
                // Every offered point is selected, so the gate is among those assigned.
                Click(dialog, "btnSelectAll");
                Click(dialog, "btnOK");
            });

            var list = new PerimeterZoneEntryAccessPointAssignedListViewPresenter(Services, null);
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = zoneId });
            var view = (Control)list.View;
            // The zone lists no entry points before the assignment.
            Assert.Equal(0, RowCount(view));
            // Opens the assign dialog, which the OnDialog callback above works.
            list.OnAssignCommand();

            // At least one row is required rather than an exact count, since the shared database
            // can hold access points from other tests.
            Assert.True(offered >= 1);
            Assert.Contains(zones.GetEntryPoints(zoneId), p => p.ID == gate.ID);
            // The picks become entry points only, none of them exits.
            Assert.Empty(zones.GetExitPoints(zoneId));
            Assert.True(RowCount(view) >= 1);
            view.FindForm().Close();
        }

        [Fact]
        public void The_group_limits_of_a_zone_are_listed_and_an_edited_limit_is_stored()
        {
            var reset = new Schedule { Name = "Nightly" };
            var staff = new AccessUserGroup { Name = "Staff" };
            using (var context = Database.ContextFactory.Create())
            {
                context.AddRange(reset, staff);
                context.SaveChanges();
            }
            var zone = new AccessZone
            {
                Name = "Vault", IsGroupLimitedZone = true, AccessController = new AccessController { Name = "Vault controller", Network = new Network { Name = "Vault LAN" } },
                OccupancyResetScheduleID = reset.ID, PassbackResetScheduleID = reset.ID, PassbackActivityScheduleID = reset.ID,
                CredentialUseRemainingResetScheduleID = reset.ID, CredentialDaysRemainingResetScheduleID = reset.ID, CredentialAbsenteeTimeResetScheduleID = reset.ID
            };
            using (var context = Database.ContextFactory.Create())
            {
                context.Add(zone);
                context.SaveChanges();
            }
            var zones = ServerProxy.GetService<IAccessZoneProxyService>();
            // Staff gets a limit from 1 to 2 on the zone.
            zones.AssignAccessZoneGroupLimit(zone, new AccessZoneGroupLimit { AccessUserGroupID = staff.ID, LowerLimit = 1, UpperLimit = 2 });
            // A limit is also assigned under an ID 1000 above the zone's, so a list not filtered
            // by zone would show a second row.
            zones.AssignAccessZoneGroupLimit(new AccessZone { ID = zone.ID + 1000 }, new AccessZoneGroupLimit { AccessUserGroupID = staff.ID });

            var list = new AccessZoneGroupLimitListViewPresenter(Services, null);
            list.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = zone.ID });
            var view = (Control)list.View;
            Assert.Equal(1, RowCount(view));
            Assert.Equal("Staff", ((IAccessZoneGroupLimitListView)view).GetSelectedRow().GroupName);
            OnDialog(dialog =>
            {
                // The upper limit look-up is set to the string "7", and the stored limit must read
                // back as the number 7.
                Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "lueUpperLimit").EditValue = "7";
                Click(dialog, "btnOK");
            });
            // Opens the edit dialog for the selected Staff row.
            list.OnEditCommand();

            Assert.Equal(7, zones.GetAccessZoneGroupLimits(zone.ID).Single().UpperLimit);
            view.FindForm().Close();
        }

        [Fact]
        public void The_doors_points_and_zones_documents_name_each_objects_controller()
        {
            var controller = AddController("East wing");
            using (var context = Database.ContextFactory.Create())
            {
                context.AddRange(new AccessDoor { Name = "East door", AccessControllerID = controller.ID, KeypadShortcut = 0 },
                    new AccessPoint { Name = "East reader", AccessControllerID = controller.ID, KeypadShortcut = 0 },
                    new AccessZone { Name = "East hall", AccessControllerID = controller.ID, KeypadShortcut = 0 });
                context.SaveChanges();
            }

            // Each document is opened on all its objects, and its "Access Controller Name" column
            // must contain the controller's name.
            Assert.Contains("East wing", ScreensHost.AllListColumn(new AccessDoorMasterDetailsViewPresenter(Services, null), "Access Controller Name"));
            Assert.Contains("East wing", ScreensHost.AllListColumn(new AccessPointMasterDetailsViewPresenter(Services, null), "Access Controller Name"));
            Assert.Contains("East wing", ScreensHost.AllListColumn(new AccessZoneMasterDetailsViewPresenter(Services, null), "Access Controller Name"));
        }
    
        [Fact]
        public void A_door_stored_without_group_floor_schedule_or_keypad_shortcut_is_listed_and_detailed()
        {
            // A fresh set of services; the error check below reads this set.
            var services = ScreensHost.CreateServices(Database);
            // The door has no controller, group, floor or door mode schedule, and a null keypad
            // shortcut.
            var door = new AccessDoor { Name = "Side door", KeypadShortcut = null };
            Database.Save(door);

            var document = new AccessDoorMasterDetailsViewPresenter(services, null);
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            ScreensHost.Pump();
            var view = (Control)document.View;
            // The door's row is focused, and the list is then refreshed with that focus still set.
            FocusRow((Control)document.ListPresenter.View, "Side door");
            ((ListViewPresenter<IAccessDoorListView>)document.ListPresenter).OnRefreshCommand();
            ScreensHost.Pump();

            Assert.Contains("Side door", ScreensHost.Column((Control)document.ListPresenter.View, "Name"));
            Assert.Empty(ScreensHost.Errors(services));
            // With no group stored, the detail's group box shows empty text.
            Assert.Equal("", Find<TextEdit>(view, "txtGroup").Text);
            view.FindForm().Close();
        }
}
}
