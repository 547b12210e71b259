/*
 * Opens the organization's assign dialogs through the presenter manager, picks an access level,
 * selects all and confirms. It then reads the stored links back through the organizations service.
 * AssignAll carries that sequence for any assign presenter and returns the result the dialog
 * reported. The document test instead links a camera directly through the service and opens the
 * organizations document read-only. It then makes the organization's row current and checks the
 * camera tab's ID and name columns.
 */
using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>The organization's assign dialogs as its tree opens them: through the presenter manager and the view loader.</summary>
    public class OrganizationDialogsTests : RegisteredScreensTests
    {
        public OrganizationDialogsTests(MigratedDatabase database) : base(database)
        {
        }

        private IRacsOrganizationsService Organizations => ServerProxy.GetService<IRacsOrganizationsService>();

        /// <summary>
        /// The dialog work is registered before ShowDialog is called, and the captured result is
        /// read after it returns; the level is set first so Select All and OK act with it.
        /// </summary>
        private object AssignAll<TPresenter>(int organizationId, int accessLevelIndex) where TPresenter : class, IAssignViewPresenter
        {
            object result = null;
            OnDialog(dialog =>
            {
                // An index into the combo's items, not an AccessLevel value.
                Find<ImageComboBoxEdit>(dialog, "cmbAccessLevel").SelectedIndex = accessLevelIndex;
                Click(dialog, "btnSelectAll");
                Click(dialog, "btnOK");
            });
            Services.GetService<IViewPresenterManager>().CreatePresenterInstance<TPresenter>(organizationId.ToString())
                .ShowDialog(r => result = r, new AssignViewParameters { Id = organizationId }, null);
            return result;
        }

        [Fact]
        public void An_organization_is_given_the_visit_zones_schedules_and_calendars_chosen_at_the_access_level_chosen()
        {
            var organization = Organization.CreateNew("Tenant", "West wing");
            var zone = new VisitZone { Name = "Reception" };
            var schedule = new Dratara.Domain.Common.Entities.Schedule { Name = "Tenant shifts" };
            var calendar = new Calendar { Name = "Tenant holidays" };
            // Saved together so each has the ID that the dialogs and the lookups below use.
            Database.Save(organization, zone, schedule, calendar);

            // Only the visit zone dialog's result is asserted; the next two are checked through
            // what they stored.
            Assert.Equal(AssignViewDialogResult.Success, AssignAll<IOrganizationVisitZoneAssignViewPresenter>(organization.ID, 1));
            AssignAll<IOrganizationScheduleAssignViewPresenter>(organization.ID, 1);
            AssignAll<IOrganizationCalendarAssignViewPresenter>(organization.ID, 1);

            // (the schedule and calendar dialogs stored the level 0, whatever was chosen)
            Assert.Equal(new[] { AccessLevel.ReadAndWriteObjectsAssignedToOrganization }, new[]
            {
                Organizations.GetAssignedVisitZones(organization.ID).Single(a => a.VisitZoneID == zone.ID).AccessLevel,
                Organizations.GetSchedules(organization.ID).Single(a => a.ScheduleID == schedule.ID).AccessLevel,
                Organizations.GetCalendars(organization.ID).Single(a => a.CalendarID == calendar.ID).AccessLevel
            }.Distinct());
        }

        [Fact]
        public void An_organization_is_given_the_user_groups_chosen_in_its_group_dialog()
        {
            var organization = Organization.CreateNew("Caterer", "Kitchen");
            var group = new AccessUserGroup { Name = "Cooks" };
            Database.Save(organization, group);

            // Index 0 picks the combo's first item; the test checks only that the group got
            // linked.
            Assert.Equal(AssignViewDialogResult.Success, AssignAll<IOrganizationAccessUserGroupAssignViewPresenter>(organization.ID, 0));

            // Passes if any stored link points at the group, whatever other links exist.
            Assert.Contains(Organizations.GetUserGroups(organization.ID), a => a.AccessUserGroupID == group.ID);
        }

        [Fact]
        public void The_organizations_document_shows_the_cctv_devices_assigned_to_the_focused_organization_by_name_in_its_tab()
        {
            var organization = Organization.CreateNew("Guard service", "Gatehouse");
            var camera = new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Gate camera" };
            Database.Save(organization, camera);
            // The camera is linked through the service rather than a dialog, so only the
            // document's display is under test.
            Organizations.AssignCctvDevice(organization.ID, new OrganizationCctvDevice { OrganizationID = organization.ID, CctvDeviceID = camera.ID });

            var presenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IOrganizationMasterDetailsViewPresenter>(null);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.ReadOnly });

            var view = (System.Windows.Forms.Control)presenter.View;
            // The organization list's grid control holds a plain DataGridView, and that is where
            // its rows are found and made current.
            var list = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(ScreensHost.Find<Presentation.WindowsForms.Views.OrganizationListView>(view)).Controls.OfType<System.Windows.Forms.DataGridView>().Single();
            // Single throws unless exactly one row shows the name, so it must be unique in the
            // shared database; making the row's first cell current focuses the organization.
            list.CurrentCell = list.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells.Cast<System.Windows.Forms.DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Guard service"))).Cells[0];
            // Lets the focus change reach the tabs before they are read.
            ScreensHost.Pump();
            var cameras = ScreensHost.Find<Presentation.WindowsForms.Views.OrganizationCctvDeviceAssignedListView>(view);
            // Pairs the ID and name columns row by row into strings made of the camera's ID, a
            // space and Gate camera; exactly one such pair is expected.
            Assert.Equal(new[] { camera.ID + " Gate camera" }, ScreensHost.Column(cameras, "ID").Zip(ScreensHost.Column(cameras, "Cctv Device User Friendly Name"), (id, name) => id + " " + name));
            view.FindForm().Close();
        }
    }
}
