/*
 * Drives the WinForms rights screens against one migrated database that the xUnit class fixture
 * shares across every test in the class. Each test seeds entities, either straight through the
 * fixture's Save or through data proxy services taken from the server proxy. It then opens a
 * presenter's document or dialog through ScreensHost and works its controls by name. Finally it
 * reads the stored assignments back through the same proxy services, which checks what the screens
 * actually wrote rather than only what they displayed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The rights of a credential as the program opens them: the credentials document's access rights and rights groups
    /// tabs with their assign dialogs, the rights group's and the asset's credential assign dialogs (062's views); what the
    /// holders' rights tabs show inherited.
    /// </summary>
    public class CredentialRightsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Later lines read an entity's ID right after Save, so Save is relied on to fill in the
        /// keys of the entities it writes.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public CredentialRightsScreensTests(MigratedDatabase database)
        {
            _database = database;
            // The services are built over the same fixture, so the proxies and screens see rows
            // written by Save in the same test.
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Every access resolves the proxy afresh through the server proxy; nothing is cached in
        /// the test class.
        /// </summary>
        private T Service<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        private IAccessCredentialProxyService Credentials => Service<IAccessCredentialProxyService>();

        private AccessCredential AddCredential(string name)
        {
            // The credential is written straight to the database, bypassing the credential proxy,
            // and comes back with its ID filled for the screens to open.
            var credential = new AccessCredential { Name = name };
            _database.Save(credential);
            return credential;
        }

        /// <summary>Opens the credentials document for the credential and works its tab of the type T.</summary>
        private void OnTab<T>(int credentialId, Action<T> work) where T : Control
        {
            var presenter = new AccessCredentialMasterDetailsViewPresenter(_services, null);
            // The Data parameters type with the credential's Id opens the document on that one
            // credential.
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = credentialId });
            var view = (Control)presenter.View;
            try
            {
                // The view is pumped before the search, so the tab is looked for after the
                // document has handled what ShowView queued.
                ScreensHost.Pump();
                work(ScreensHost.Find<T>(view));
            }
            finally
            {
                // Closing in finally shuts the hosting form even when an assert inside work
                // throws, so no form stays open for the next test; FindForm can return null, hence
                // the null-conditional.
                view.FindForm()?.Close();
            }
        }

        private static void AssignAllInDialog(Action open)
        {
            // RunDialog's result must be true. Inside the dialog, btnSelectAll marks every offered
            // row and btnOK confirms, so whatever the dialog offers gets assigned in one step.
            Assert.True(ScreensHost.RunDialog(open, dialog =>
            {
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
        }

        [Fact]
        public void A_credentials_rights_tab_lists_its_access_rights_and_stores_those_assigned_in_its_dialog()
        {
            var credential = AddCredential("Card 31");
            var rights = Service<IAccessRightsProxyService>();
            // Insert returns the new row's ID. Both rights are enabled, but only one is assigned
            // up front, leaving the other for the dialog to offer.
            int lobby = rights.Insert(new AccessRights { Name = "Lobby 31", Enable = true }), garage = rights.Insert(new AccessRights { Name = "Garage 31", Enable = true });
            // The credential is reloaded by ID before assigning. The false flag and Guid.Empty are
            // passed exactly as the screens' own calls would need them.
            Credentials.AssignAccessRights(Credentials.GetById(credential.ID), new[] { lobby }, false, Guid.Empty);

            OnTab<WinFormsViews.AccessCredentialAccessRightsAssignedListView>(credential.ID, tab =>
            {
                // Before the dialog runs, the tab must list exactly the one pre-assigned right.
                Assert.Equal(new[] { "Lobby 31" }, ScreensHost.Column(tab, "Access Rights Name"));
                AssignAllInDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick());
                // The tab must refresh after the dialog closes; Contains is used because the
                // dialog may also offer rights seeded by other tests.
                Assert.Contains("Garage 31", ScreensHost.Column(tab, "Access Rights Name"));
            });

            // Checks the store, not just the grid: the right picked in the dialog is saved against
            // the credential.
            Assert.Contains(Credentials.GetAssignedAccessRights(credential.ID), a => a.AccessRightsID == garage);
        }

        [Fact]
        public void A_credentials_rights_groups_tab_lists_its_groups_and_stores_those_assigned_in_its_dialog()
        {
            var credential = AddCredential("Card 32");
            var groups = Service<IAccessRightsGroupProxyService>();
            // Only the first group has a description, which lets the description column assert
            // below tell the two groups apart.
            int staff = groups.Insert(new AccessRightsGroup { Name = "Staff 32", Description = "Day staff" }), guests = groups.Insert(new AccessRightsGroup { Name = "Guests 32" });
            Credentials.AssignAccessRightsGroups(Credentials.GetById(credential.ID), new[] { staff }, false);

            OnTab<WinFormsViews.AccessCredentialAccessRightsGroupAssignedListView>(credential.ID, tab =>
            {
                Assert.Equal(new[] { "Staff 32" }, ScreensHost.Column(tab, "Access Rights Group Name"));
                // The description column is checked separately from the name column, so a grid
                // that binds only names would fail here.
                Assert.Equal(new[] { "Day staff" }, ScreensHost.Column(tab, "Access Rights Group Description"));
                AssignAllInDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick());
            });

            // The group added through the tab's dialog must be persisted for the credential.
            Assert.Contains(Credentials.GetAssignedAccessRightsGroups(credential.ID), g => g.AccessRightsGroupID == guests);
        }

        /// <summary>Opens the document (its list focuses its first object) and works its tab of the type T.</summary>
        private static void OnDocumentTab<T>(IBaseViewPresenter document, object parameters, Action<T> work) where T : Control
        {
            // Unlike OnTab, this helper takes any document presenter and its parameters, so it can
            // open the group, asset and rights documents too.
            document.ShowView(ShowMode.Document, parameters);
            var view = (Control)document.View;
            try
            {
                ScreensHost.Pump();
                work(ScreensHost.Find<T>(view));
            }
            finally
            {
                view.FindForm()?.Close();
            }
        }

        private static void Focus(Control tab, string name)
        {
            // The grid control is expected to host exactly one DataGridView child; Single throws
            // if there are none or several.
            var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(tab).Controls.OfType<DataGridView>().Single();
            // Focuses the single row where any cell's formatted value equals the name, by making
            // its second cell current; Single throws when no row or more than one row shows the
            // name.
            table.CurrentCell = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, name))).Cells[1];
        }

        [Fact]
        public void The_rights_tabs_show_what_a_holder_inherits_from_its_person_and_groups_and_leave_it_as_it_is_stored()
        {
            // Builds a chain of parent group, group, person, and a credential bound to the person.
            // Each level holds its own right, so the tabs can show which rights come from where.
            var parent = new AccessUserGroup { Name = "Site 35" };
            AccessRights site = new AccessRights { Name = "Gate 35", Enable = true }, office = new AccessRights { Name = "Office 35", Enable = true },
                own = new AccessRights { Name = "Desk 35", Enable = true }, card = new AccessRights { Name = "Card 35 rights", Enable = true };
            _database.Save(parent, site, office, own, card);
            var group = new AccessUserGroup { Name = "Staff 35", ParentID = parent.ID };
            _database.Save(group);
            var person = new AccessUserPerson { Name = "Ida 35", GroupID = group.ID };
            // The asset is placed in the same group and is later used to check inherited names
            // from the group's side.
            _database.Save(person, new AccessUserAsset { Name = "Van 35", GroupID = group.ID });
            var groups = Service<IAccessUserGroupProxyService>();
            groups.AssignAccessRights(parent.ID, new[] { site.ID });
            groups.AssignAccessRights(group.ID, new[] { office.ID });
            Service<IAccessUserPersonProxyService>().AssignAccessRights(person.ID, new[] { new Racs.Domain.MainModule.Dto.AssignedRightesData { RightsID = own.ID } });
            // The credential is tied to its holder by the person's GlobalID, read back through the
            // proxy, not by the person's ID.
            var credential = new AccessCredential { Name = "Card 35", AccessUserGlobalID = Service<IAccessUserPersonProxyService>().GetById(person.ID).GlobalID };
            _database.Save(credential);
            Credentials.AssignAccessRights(credential, new[] { card.ID }, false, Guid.Empty);

            // the credential's tab lists its person's and groups' rights; disabling or removing one there changes nothing
            OnTab<WinFormsViews.AccessCredentialAccessRightsAssignedListView>(credential.ID, tab =>
            {
                // The expected order runs from nearest to farthest: the credential's own right,
                // then the person's, then the group's, then the parent group's.
                Assert.Equal(new[] { "Card 35 rights", "Desk 35", "Office 35", "Gate 35" }, ScreensHost.Column(tab, "Access Rights Name"));
                Focus(tab, "Desk 35");
                // The disable command lives on the toolbar's bar manager rather than as a button
                // field, so it is looked up by item name; Single requires exactly one such item.
                ScreensHost.Find<AssignedListControlToolbar>(tab).BarManager.Items.Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Name == "toolbarMenuItemDisableAccessRights").PerformClick();
                ScreensHost.Find<AssignedListControlToolbar>(tab).btnRemoveAssign.PerformClick();
                // Enable is read as formatted text, so every row must still show "True" after both
                // the disable and the remove clicks.
                Assert.Equal(new[] { "True", "True", "True", "True" }, ScreensHost.Column(tab, "Enable"));
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
                {
                    // The assign dialog's grid must carry exactly one column headed "Name".
                    Assert.Single(ScreensHost.Find<DevExpress.XtraGrid.GridControl>(dialog).Controls.OfType<DataGridView>().Single().Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "Name");
                    dialog.Close();
                }));
            });
            var stored = Credentials.GetAssignedAccessRights(credential.ID);
            // The stored list still holds the person's right, marked InheritedFromUser, and every
            // stored right is still enabled.
            Assert.True(stored.Single(r => r.AccessRightsID == own.ID).InheritedFromUser && stored.All(r => r.Enable));

            // the group's and the asset's tabs name the group each inherited right comes from, and its kind (its coloured markup drawn as text)
            var groupKind = Racs.Domain.MainModule.Localization.SystemObjectNames.GetSystemObjectName((int)Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserGroup);
            OnDocumentTab<WinFormsViews.AccessUserGroupAccessRightsAssignedListView>(new AccessUserGroupMasterDetailsViewPresenter(_services, null),
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = parent.ID }, tab =>
                {
                    // The first two rows carry no source name; the third names the parent group.
                    Assert.Equal(new[] { "", "", "Site 35" }, ScreensHost.Column(tab, "Inherited From Object Name"));
                    // The kind cell is trimmed before comparing, because the markup text leaves
                    // padding around the name.
                    Assert.Equal(groupKind, ScreensHost.Column(tab, "Inherited From Object Type")[2].Trim());
                });
            OnDocumentTab<WinFormsViews.AccessUserAssetAccessRightsAssignedListView>(new AccessUserAssetMasterDetailsViewPresenter(_services, null),
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = group.ID }, tab =>
                    Assert.Equal(new[] { "", "Staff 35", "Site 35" }, ScreensHost.Column(tab, "Inherited From Object Name")));

            // the rights' groups tab lists the group that holds them, not the groups under it
            var rights = new AccessRightsMasterDetailsViewPresenter(_services, null);
            OnDocumentTab<WinFormsViews.AccessRightsAssignedAccessGroupsListView>(rights, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Data, Id = site.ID }, tab =>
            {
                // The list is focused on the right before pumping, so the tab reloads for that
                // right rather than for whatever the list focused first.
                Focus((Control)rights.ListPresenter.View, "Gate 35");
                ScreensHost.Pump();
                // Blank group names are filtered out, so only the group that actually holds the
                // right counts.
                Assert.Equal(new[] { "Site 35" }, ScreensHost.Column(tab, "Group Name").Where(n => n.Length > 0));
            });
        }

        [Fact]
        public void A_groups_rights_tab_copies_the_focused_rights_and_opens_the_copys_edit_view()
        {
            var group = new AccessUserGroup { Name = "Copy group 61" };
            var rights = new AccessRights { Name = "Yard 61", Enable = true };
            _database.Save(group, rights);
            Service<IAccessUserGroupProxyService>().AssignAccessRights(group.ID, new[] { rights.ID });
            // Captures the name the copy's edit view shows, so the store can be searched for the
            // copy afterwards.
            string edited = null;

            var groups = new AccessUserGroupMasterDetailsViewPresenter(_services, null);
            OnDocumentTab<WinFormsViews.AccessUserGroupAccessRightsAssignedListView>(groups,
                new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All }, tab =>
                {
                    // Each focus is followed by a pump: first the group in the list so the tab
                    // loads its rights, then the right in the tab so the copy command can act on
                    // it.
                    Focus((Control)groups.ListPresenter.View, "Copy group 61");
                    ScreensHost.Pump();
                    Focus(tab, "Yard 61");
                    ScreensHost.Pump();
                    // The copy command is a non-public field read by reflection. If that field is
                    // renamed, GetField returns null and the test fails with a null reference.
                    var copy = (DevExpress.XtraBars.BarItem)tab.GetType().GetField("toolbarMenuItemCopyOnBasedAccessRights",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tab);
                    Assert.True(copy.Enabled);
                    Assert.True(ScreensHost.RunDialog(() => copy.PerformClick(), dialog =>
                    {
                        // Reads the name offered for the copy before closing the dialog, so the
                        // name is taken from the edit view and not typed in.
                        edited = ScreensHost.Find<WinFormsViews.AccessRightsEditView>(dialog).RightsName;
                        dialog.Close();
                    }));
                });

            // Excludes the original by ID, so Single proves exactly one new rights row was stored
            // under the edit view's name.
            var copies = Service<IAccessRightsProxyService>().GetAllListItems(Guid.Empty).Where(r => r.ID != rights.ID && r.Name == edited).ToList();
            Assert.Single(copies);
        }

        [Fact]
        public void A_rights_group_is_given_to_the_credentials_chosen_in_its_credentials_dialog()
        {
            var credential = AddCredential("Card 33");
            var groupId = Service<IAccessRightsGroupProxyService>().Insert(new AccessRightsGroup { Name = "Night 33" });
            string[] offered = null;

            // The presenter comes from the presenter manager, keyed by the group ID as a string,
            // and its result callback is left empty.
            Assert.True(ScreensHost.RunDialog(() => _services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IAccessRightGroupAccessCredentialAssignViewPresenter>(groupId.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = groupId }), dialog =>
            {
                // The offered names are captured before btnSelectAll, so the check below covers
                // what the dialog listed, not only what it saved.
                offered = ScreensHost.Column(dialog, "Name");
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Contains("Card 33", offered);
            Assert.Contains(Credentials.GetAssignedAccessRightsGroups(credential.ID), g => g.AccessRightsGroupID == groupId);
        }

        [Fact]
        public void An_asset_is_given_the_credentials_chosen_in_its_credentials_dialog()
        {
            var asset = new AccessUserAsset { Name = "Truck 34" };
            _database.Save(asset);
            var credential = AddCredential("Card 34");

            // The asset's assign dialog takes an extra third argument, passed here as null.
            AssignAllInDialog(() => _services.GetService<IViewPresenterManager>()
                .CreatePresenterInstance<IAccessUserAssetAccessCredentialAssignViewPresenter>(asset.ID.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = asset.ID }, null));

            // The asset's credential list from the proxy must now include the seeded credential.
            Assert.Contains(Service<IAccessUserAssetProxyService>().GetCredentials(asset.ID), c => c.ID == credential.ID);
        }

        [Fact]
        public void Basic_rights_keep_the_schedule_picked_in_a_points_row_and_a_row_without_one_shows_none()
        {
            var schedule = new Dratara.Domain.Common.Entities.Schedule { Name = "Picked hours" };
            // Insert returns the key, which is set back on the schedule so its ID can be compared
            // with the stored rule later.
            schedule.ID = Service<IScheduleProxyService>().Insert(schedule);
            // The controller and its network are built inline and saved along with the point. The
            // second point reuses the same controller, so both rows appear in one dialog.
            var picked = new AccessPoint { Name = "Picked door", AccessController = new AccessController { Name = "Picked controller", Network = new Dratara.Domain.Common.Entities.Network { Name = "Picked LAN" } } };
            _database.Save(picked, new AccessPoint { Name = "Unpicked door", AccessController = picked.AccessController });
            var presenter = new BasicAccessRightsAddViewPresenter(_services, null);
            string[] unpicked = null;
            Assert.True(ScreensHost.RunDialog(() => presenter.ShowDialog(r => { }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Picked rights";
                var table = ScreensHost.Find<DataGridView>(dialog);
                var rows = table.Rows.Cast<DataGridViewRow>().ToList();
                var row = rows.Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Picked door")));
                // Column index 2 holds the schedule text. Rows other than the picked one are read
                // before any pick, to show what a row without a schedule displays.
                unpicked = rows.Where(r => r != row).Select(r => Convert.ToString(r.Cells[2].FormattedValue)).ToArray();
                table.CurrentCell = row.Cells[0];
                // Setting the first cell's value checks the row, which selects that point for the
                // new rights.
                row.Cells[0].Value = true;
                // the schedule picked in the cell's drop-down, then another row clicked
                table.CurrentCell = row.Cells[2];
                var list = (ComboBox)table.EditingControl;
                // FindStringExact returns -1 when no entry matches, which would leave no schedule
                // picked.
                list.SelectedIndex = list.FindStringExact("Picked hours");
                // Moving to another row ends the edit and commits the drop-down's value to the
                // cell before OK is pressed.
                table.CurrentCell = rows.First(r => r != row).Cells[1];
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.NotEmpty(unpicked);
            // Every row without a pick must show an empty schedule cell, not a default schedule's
            // name.
            Assert.All(unpicked, text => Assert.Equal(string.Empty, text));
            // AddedRowId names the rights the dialog saved. Single expects exactly one positive
            // rule, made from the one checked row.
            var rule = Service<IAccessRightsProxyService>().GetPositiveAccessRules(presenter.AddedRowId).Single();
            // The rule's ParameterValue holds the point's ID and its ScheduleID holds the picked
            // schedule, e.g. [door ID, schedule ID].
            Assert.Equal(new int?[] { picked.ID, schedule.ID }, new[] { rule.ParameterValue, rule.ScheduleID });
        }
    }
}
