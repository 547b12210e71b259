/*
 * Drives the zone dialogs end to end against a migrated database. Each test saves the rows a
 * dialog needs and hands OnDialog or ScreensHost.RunDialog the actions to perform on the open
 * form, such as setting editors and clicking OK or Cancel. It then opens the dialog through its
 * presenter and reads the outcome back through the server proxy services. The ShowDialog callback
 * captures the dialog result, so the test can check it after the dialog is gone. NewZone supplies
 * a zone whose six reset schedule references all point at one saved schedule.
 */
using System.Linq;
using System.Windows.Forms;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The plain dialogs of the zones, through their presenters.</summary>
    public class ZonesDialogsTests : RegisteredScreensTests
    {
        public ZonesDialogsTests(MigratedDatabase database) : base(database)
        {
        }

        /// <summary>
        /// Saves the schedule first, because the zone's six reset schedule IDs are read from its ID
        /// right after the save. The controller and network are built inline and saved together
        /// with the zone. For "Lobby" the names become "Lobby reset", "Lobby controller" and "Lobby
        /// LAN".
        /// </summary>
        private AccessZone NewZone(string name)
        {
            var reset = new Schedule { Name = name + " reset" };
            Database.Save(reset);
            var zone = new AccessZone
            {
                Name = name, IsGroupLimitedZone = true, AccessController = new AccessController { Name = name + " controller", Network = new Network { Name = name + " LAN" } },
                OccupancyResetScheduleID = reset.ID, PassbackResetScheduleID = reset.ID, PassbackActivityScheduleID = reset.ID,
                CredentialUseRemainingResetScheduleID = reset.ID, CredentialDaysRemainingResetScheduleID = reset.ID, CredentialAbsenteeTimeResetScheduleID = reset.ID
            };
            Database.Save(zone);
            return zone;
        }

        [Fact]
        public void A_group_limit_chosen_in_its_add_dialog_is_stored_for_the_zone()
        {
            var zone = NewZone("Lobby");
            var guests = new AccessUserGroup { Name = "Guests" };
            Database.Save(guests);
            // Stays null unless the presenter calls back, so the Success assertion also proves the
            // callback ran.
            object result = null;
            OnDialog(dialog =>
            {
                // The group lookup gets the saved group's ID, and the upper limit gets the text
                // "7"; the stored limit is later compared with the integer 7.
                Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "lueGroup").EditValue = guests.ID;
                Find<DevExpress.XtraEditors.LookUpEdit>(dialog, "lueUpperLimit").EditValue = "7";
                Click(dialog, "btnOK");
            });

            // The zone ID goes in AddViewParameters.Id so the new limit belongs to that zone. The
            // Single call below then also checks that exactly one limit was stored.
            new AccessZoneGroupLimitAddViewPresenter(Services, null).ShowDialog(r => result = r, new AddViewParameters { Id = zone.ID });

            Assert.Equal(AddViewDialogResult.Success, result);
            var limit = ServerProxy.GetService<IAccessZoneProxyService>().GetAccessZoneGroupLimits(zone.ID).Single();
            Assert.Equal(guests.ID, limit.AccessUserGroupID);
            Assert.Equal(7, limit.UpperLimit);
        }

        [Fact]
        public void An_access_zone_with_no_reset_schedules_is_stored_by_its_edit_dialog_with_none()
        {
            // Builds its own services and runs the dialog through ScreensHost.RunDialog, so errors
            // raised while the dialog runs can be read back with ScreensHost.Errors(services).
            var services = ScreensHost.CreateServices(Database);
            // Unlike NewZone, this zone sets none of the reset schedule IDs, so the dialog opens
            // with all six empty.
            var zone = new AccessZone { Name = "Annex", KeypadShortcut = 1, AccessController = new AccessController { Name = "Annex controller", Network = new Network { Name = "Annex LAN" } } };
            Database.Save(zone);
            object result = null;

            ScreensHost.RunDialog(() => new AccessZoneEditViewPresenter(services, zone.ID.ToString()).ShowDialog(r => result = r, new EditViewParameters { Id = zone.ID }), dialog =>
            {
                Click(dialog, "btnOK");
                dialog.Close();
            });

            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Empty(ScreensHost.Errors(services));
            var stored = ServerProxy.GetService<IAccessZoneProxyService>().GetById(zone.ID);
            // An array of six null int? values: each reset schedule ID must still be null after
            // the save, compared in the order listed.
            Assert.Equal(new int?[6], new[] { stored.OccupancyResetScheduleID, stored.PassbackResetScheduleID, stored.PassbackActivityScheduleID,
                stored.CredentialUseRemainingResetScheduleID, stored.CredentialDaysRemainingResetScheduleID, stored.CredentialAbsenteeTimeResetScheduleID });
        }

        [Fact]
        public void The_occupancy_dialog_of_a_controller_lists_its_zones_and_closes()
        {
            var zone = NewZone("Hall");
            // The values -1 and false act as sentinels: if the dialog handler never runs, both
            // assertions fail.
            var rows = -1;
            var closed = false;
            OnDialog(dialog =>
            {
                rows = RowCount(dialog);
                Click(dialog, "btnCancel");
                // Read right after the Cancel click, so it checks that Cancel itself hid the
                // dialog.
                closed = !dialog.Visible;
            });

            // The presenter is keyed by the controller ID, not the zone ID; the one expected row
            // is the single zone NewZone put on that controller.
            new AccessZoneOccupancyListViewPresenter(Services, zone.AccessControllerID.ToString()).ShowDialog(r => { });

            Assert.Equal(1, rows);
            Assert.True(closed);
        }

        [Fact]
        public void A_global_access_zone_added_in_its_dialog_is_stored_under_its_server_with_its_passback_settings()
        {
            var reset = new Schedule { Name = "Midnight" };
            Database.Save(reset);
            OnDialog(dialog =>
            {
                Find<TextBox>(dialog, "Name").Text = "Campus";
                Find<TextBox>(dialog, "PassbackTimeout").Text = "30";
                var schedules = Find<ComboBox>(dialog, "PassbackResetSchedule");
                // Selects the entry whose text is "Midnight". If it is missing, FindIndex gives
                // -1, which leaves nothing selected, and the stored schedule ID will not equal
                // reset.ID.
                schedules.SelectedIndex = schedules.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Midnight");
                Click(dialog, "btnOK");
            });
            // Resolved through the presenter manager with a null key, not constructed directly as
            // the other presenters in this class are.
            var add = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IGlobalAccessZoneAddViewPresenter>(null);

            // Id 3 is the communication server the new zone is stored under; the assertion expects
            // CommunicationServerID 3 back.
            add.ShowDialog(r => { }, new AddViewParameters { Id = 3 });

            var zone = ServerProxy.GetService<IGlobalAccessZoneProxyService>().GetById(add.AddedRowId);
            // Name, server, timeout and reset schedule are compared as one array; the timeout
            // typed as the text "30" must come back as the number 30.
            Assert.Equal(new object[] { "Campus", 3, 30, reset.ID }, new object[] { zone.Name, zone.CommunicationServerID, zone.PassbackTimeout, zone.PassbackResetScheduleID });
        }

        [Fact]
        public void A_global_access_zones_edit_keeps_the_passback_mode_its_dialog_has_no_list_to_show()
        {
            // PassbackMode is stored as 0 up front. The dialog is then confirmed untouched, and
            // the mode must still read 0 afterwards.
            var zone = new GlobalAccessZone { Name = "Quad", PassbackMode = 0, CommunicationServerID = 3 };
            Database.Save(zone);
            OnDialog(dialog => Click(dialog, "btnOK"));

            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IGlobalAccessZoneEditViewPresenter>(zone.ID.ToString())
                .ShowDialog(r => { }, new EditViewParameters { Id = zone.ID });

            Assert.Equal((byte?)0, ServerProxy.GetService<IGlobalAccessZoneProxyService>().GetById(zone.ID).PassbackMode);
        }

        [Fact]
        public void The_attendance_zone_dialogs_offer_the_stored_report_schedules_smtp_settings_and_servers()
        {
            // The two schedules have different types: only the Event schedule "Night report"
            // should be offered for reports, and "Office hours" must be absent.
            Database.Save(new Schedule { Name = "Night report", Type = (byte)ScheduleType.Event }, new Schedule { Name = "Office hours", Type = (byte)ScheduleType.AuthenticationPolicyBased },
                new SmtpSetting { Name = "Relay", ServerAddress = "127.0.0.1", Port = 25 },
                new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Main server", ServiceAddress = "127.0.0.1", IsActive = true });
            // Holds the items of three combo boxes, one string array each, in the order schedule,
            // SMTP setting, communication service.
            string[][] offered = null;
            void Read(Form dialog) => offered = new[] { "AutAttRptSchedule", "AutAttRptSmtpSetting", "AutAttRptCommunicationService" }
                .Select(n => Find<ComboBox>(dialog, n).Items.Cast<object>().Select(i => i.ToString()).ToArray()).ToArray();
            void AssertOffered()
            {
                // Four facts in one array: the event schedule is offered, the other schedule type
                // is not, the SMTP setting is offered, and the server is offered.
                Assert.Equal(new[] { true, false, true, true }, new[] { offered[0].Contains("Night report"), offered[0].Contains("Office hours"),
                    offered[1].Contains("Relay"), offered[2].Contains("Main server") });
            }
            OnDialog(dialog =>
            {
                Read(dialog);
                Find<TextBox>(dialog, "Name").Text = "Shop floor";
                Click(dialog, "btnOK");
            });
            var add = new AttendanceZoneAddViewPresenter(Services, null);
            add.ShowDialog(r => { }, new AddViewParameters());

            AssertOffered();
            Assert.Equal("Shop floor", ServerProxy.GetService<IAttendanceZoneProxyService>().GetById(add.AddedRowId).Name);

            // Cleared so the edit dialog's check cannot pass on readings left over from the add
            // dialog.
            offered = null;
            OnDialog(dialog =>
            {
                Read(dialog);
                Click(dialog, "btnOK");
            });
            // Opens the zone just created, found through the add presenter's AddedRowId.
            new AttendanceZoneEditViewPresenter(Services, null).ShowDialog(r => { }, new EditViewParameters { Id = add.AddedRowId });

            AssertOffered();
        }
    }
}
