/*
 * Drives further tabs of the credentials document against a migrated database shared through the
 * xUnit class fixture. Each test seeds data through the fixture or the credential proxy, then
 * opens the document under the administrator's permissions. It selects a tab by page index and
 * works it through ScreensHost. Afterwards it reads the stored assignments back through
 * IAccessCredentialProxyService. CommandPermissionCache is set through static Init calls, so its
 * state outlives each test; OnTab therefore resets it in finally, whatever the outcome.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Security.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The credentials document's port profiles and KONE access rights tabs (059's views), which an operator who may
    /// read those kinds sees: what is assigned or added there is stored for the credential; its factors tab and the
    /// removing of its rights and rights groups.
    /// </summary>
    public class CredentialTabsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Later lines read keys right after Save, so Save is relied on to fill in the IDs of what
        /// it writes.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public CredentialTabsScreensTests(MigratedDatabase database)
        {
            _database = database;
            // The services share the fixture's database, so screens and proxies see rows written
            // by Save.
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Resolves the data proxy afresh on every access through the server proxy.
        /// </summary>
        private T Service<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        private IAccessCredentialProxyService Credentials => Service<IAccessCredentialProxyService>();

        private AccessCredential AddCredential(string name)
        {
            var credential = new AccessCredential { Name = name };
            _database.Save(credential);
            return credential;
        }

        /// <summary>
        /// As the administrator (who may read every kind), opens the credentials document for the credential and works
        /// its tab of the type T (shown on the page pageIndex); then logs in an operator of no role (who may read none,
        /// as before a login).
        /// </summary>
        private void OnTab<T>(int credentialId, int pageIndex, Action<T> work) where T : Control
        {
            var operators = Service<IOperatorProxyService>();
            var roles = Service<IRoleProxyService>();
            // Loads the permission cache with the administrator's operator from the authorization
            // service, along with the operator and role proxies. The cache must be loaded before
            // the document opens, so the tabs that depend on read permission are shown.
            CommandPermissionCache.Init(Service<IAuthorizationService>().GetOperator("Admin", "Admin"), operators, roles);
            var presenter = new AccessCredentialMasterDetailsViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = credentialId });
            var view = (WinFormsViews.AccessCredentialMasterDetailsView)presenter.View;
            try
            {
                ScreensHost.Pump();
                // The page must be visible before it is selected; if the permissions hide it, the
                // test fails here rather than later in work.
                Assert.True(view.TabGroup.TabPages[pageIndex].Visible);
                view.TabGroup.SelectedTabPageIndex = pageIndex;
                // Pumps after the page change, so the tab's controls are created and loaded before
                // the search.
                ScreensHost.Pump();
                work(ScreensHost.Find<T>(view));
            }
            finally
            {
                view.FindForm()?.Close();
                // Resets the cache to a fresh Operator with no role, so later tests do not inherit
                // the administrator's permissions.
                CommandPermissionCache.Init(new Operator(), operators, roles);
            }
        }

        /// <summary>Focuses the tab's row that shows the name.</summary>
        private static void Focus(Control tab, string name)
        {
            var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(tab).Controls.OfType<DataGridView>().Single();
            var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, name)));
            // DataGridView will not make a cell in a hidden column current, so the first visible
            // column's cell is used.
            table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            // The row is also marked selected, besides holding the current cell, for screens that
            // act on the selected rows.
            row.Selected = true;
        }

        [Fact]
        public void A_credentials_factors_tab_lists_the_credentials_factors_with_their_types_not_the_card_box()
        {
            var credential = AddCredential("Card 43");
            var type = new CredentialAuthenticationFactorType { Name = "Card 43 type" };
            _database.Save(type);
            // The second factor has no AccessCredentialID, so it belongs to no credential and must
            // not appear on the tab.
            _database.Save(new CredentialAuthenticationFactor { Name = "Number 43", Value = "4343", FactorTypeID = type.ID, AccessCredentialID = credential.ID },
                new CredentialAuthenticationFactor { Name = "Loose 43", Value = "4344", FactorTypeID = type.ID });

            // the factor as the program stores it, by its type's ID, is listed with its type's name
            OnTab<Dratara.Racs.Presentation.WindowsForms.Common.Views.CredentialAuthenticationFactorListView>(credential.ID, 1, tab =>
                Assert.Equal(new[] { "Number 43|Card 43 type" }, ScreensHost.Column(tab, "Name").Zip(ScreensHost.Column(tab, "Type"), (n, t) => n + "|" + t).Where(n => n.Length > 1)));
        }

        [Fact]
        public void A_credentials_rights_and_rights_groups_tabs_remove_the_focused_assignment()
        {
            var credential = AddCredential("Card 44");
            AccessRights day = new AccessRights { Name = "Day 44" }, night = new AccessRights { Name = "Night 44" };
            AccessRightsGroup doors = new AccessRightsGroup { Name = "Doors 44" }, gates = new AccessRightsGroup { Name = "Gates 44" };
            _database.Save(day, night, doors, gates);
            // Two rights and two groups are assigned, so a remove that worked on the wrong row, or
            // on every row, would show in the store.
            Credentials.AssignAccessRights(credential, new[] { day.ID, night.ID }, false, Guid.Empty);
            Credentials.AssignAccessRightsGroups(credential, new[] { doors.ID, gates.ID }, false);

            // Each OnTab call opens a fresh document, so the second tab's list is loaded from what
            // the first removal stored.
            OnTab<WinFormsViews.AccessCredentialAccessRightsAssignedListView>(credential.ID, 2, tab =>
            {
                Focus(tab, "Night 44");
                ScreensHost.Find<AssignedListControlToolbar>(tab).btnRemoveAssign.PerformClick();
            });
            OnTab<WinFormsViews.AccessCredentialAccessRightsGroupAssignedListView>(credential.ID, 3, tab =>
            {
                Focus(tab, "Gates 44");
                ScreensHost.Find<AssignedListControlToolbar>(tab).btnRemoveAssign.PerformClick();
            });

            // Only the unfocused right and group remain, which shows that each remove deleted just
            // the focused row.
            Assert.Equal(day.ID, Assert.Single(Credentials.GetAssignedAccessRights(credential.ID)).AccessRightsID);
            Assert.Equal(doors.ID, Assert.Single(Credentials.GetAssignedAccessRightsGroups(credential.ID)).AccessRightsGroupID);
        }

        [Fact]
        public void A_credentials_port_profiles_tab_lists_its_profiles_and_stores_those_assigned_in_its_dialog()
        {
            var credential = AddCredential("Card 41");
            PortProfile day = new PortProfile { Name = "Day 41" }, night = new PortProfile { Name = "Night 41" };
            _database.Save(day, night);
            // Only the first profile starts assigned, so the dialog has the second one to offer.
            Credentials.AssignPortProfiles(credential, new[] { day.ID });

            OnTab<WinFormsViews.AccessCredentialPortProfileAssignedListView>(credential.ID, 4, tab =>
            {
                Assert.Equal(new[] { "Day 41" }, ScreensHost.Column(tab, "Name"));
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
                {
                    ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                // The tab must list the added profile after the dialog closes, without being
                // reopened.
                Assert.Contains("Night 41", ScreensHost.Column(tab, "Name"));
            });

            Assert.Contains(Credentials.GetAssignedPortProfiles(credential.ID), p => p.ID == night.ID);
        }

        [Fact]
        public void A_credentials_kone_rights_tab_stores_the_right_given_in_its_add_dialog_and_the_time_zone_set_in_its_edit_dialog()
        {
            var credential = AddCredential("Card 42");
            // KoneType 1 is later expected back as the stored KoneRightType.
            var right = new KoneAccessRights { Name = "Floors 42", KoneType = 1 };
            var zone = new KoneTimeZone { Name = "Office hours 42" };
            _database.Save(right, zone);

            OnTab<WinFormsViews.AccessCredentialKoneRightsListView>(credential.ID, 5, tab =>
            {
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<ListControlToolbar>(tab).btnAdd.PerformClick(), dialog =>
                {
                    // Picks the combo's second entry; the following check that the selected row is
                    // the seeded right shows that this entry is that right.
                    ScreensHost.Find<ComboBox>(dialog, "KoneAccessRight").SelectedIndex = 1;
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                // After the add dialog closes, the new row is the tab's selected row, which is why
                // the edit below acts on it.
                Assert.Equal(right.ID, tab.GetSelectedRowId());
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<ListControlToolbar>(tab).btnEdit.PerformClick(), dialog =>
                {
                    // The lookup takes the zone's ID as its EditValue, and OK stores it on the
                    // selected row.
                    ScreensHost.Find<LookUpEdit>(dialog, "lueKoneTimeZone").EditValue = zone.ID;
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
            });

            // Exactly one KONE right must be stored, carrying the added right, its type 1 and the
            // time zone set in the edit dialog.
            var stored = Assert.Single(Credentials.GetKoneAccessRights(credential.ID));
            Assert.Equal(right.ID, stored.KoneAccessRightsID);
            Assert.Equal(1, stored.KoneRightType);
            Assert.Equal(zone.ID, stored.KoneTimeZoneID);
        }

        [Fact]
        public void A_credentials_kone_destination_calls_tab_stores_the_call_added_in_its_dialog_and_the_home_floor_set_in_its_edit_dialog()
        {
            var credential = AddCredential("Card 44");
            // The virtual controller and its server are saved together; the group and both floors
            // reference it by VirtualControllerID.
            var controller = new VirtualController { Name = "KONE 44", VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server 44" } };
            _database.Save(controller);
            // The group is given an empty Controllers list instead of null.
            var group = new KoneGroupControllerGroup { Name = "Group 44", VirtualControllerID = controller.ID, Controllers = new System.Collections.Generic.List<KoneGroupControllerController>() };
            var lobby = new Floor { Name = "Lobby 44", FloorNumber = 1, VirtualControllerID = controller.ID };
            var roof = new Floor { Name = "Roof 44", FloorNumber = 9, VirtualControllerID = controller.ID };
            _database.Save(group, lobby, roof);

            OnTab<WinFormsViews.AccessCredentialKoneDestinationCallListView>(credential.ID, 6, tab =>
            {
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<ListControlToolbar>(tab).btnAdd.PerformClick(), dialog =>
                {
                    ScreensHost.Find<LookUpEdit>(dialog, "lueGroup").EditValue = group.ID;
                    // The home floor first set here is replaced in the edit dialog, so a stored
                    // lobby would mean the edit was lost.
                    ScreensHost.Find<LookUpEdit>(dialog, "lueHomeFloor").EditValue = lobby.ID;
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<ListControlToolbar>(tab).btnEdit.PerformClick(), dialog =>
                {
                    ScreensHost.Find<LookUpEdit>(dialog, "lueHomeFloor").EditValue = roof.ID;
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
            });

            var stored = Assert.Single(Credentials.GetKoneDestinationCalls(credential.ID));
            // One stored call must carry the group's ID and the roof's ID, along with their names
            // resolved as "Group 44" and "Roof 44".
            Assert.Equal(new object[] { group.ID, roof.ID, "Group 44", "Roof 44" }, new object[] { stored.KoneGroupID, stored.HomeFloorID, stored.KoneGroupName, stored.HomeFloorName });
        }
    }
}
