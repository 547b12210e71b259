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
    /// The user groups document's port profiles and KONE access rights tabs (062's views), which an operator who may read
    /// those kinds sees: what is assigned there is stored for the group; and its visitors and child groups tabs.
    /// </summary>
    public class GroupTabsScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public GroupTabsScreensTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        private T Service<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        private IAccessUserGroupProxyService Groups => Service<IAccessUserGroupProxyService>();

        /// <summary>
        /// As the administrator, opens the user groups document for the parent group (which lists its subgroups, the first
        /// focused) and works its tab of the type T (shown on
        /// the page pageIndex); then logs in an operator of no role.
        /// </summary>
        private void OnTab<T>(int parentId, int pageIndex, Action<T> work) where T : Control
        {
            var operators = Service<IOperatorProxyService>();
            var roles = Service<IRoleProxyService>();
            CommandPermissionCache.Init(Service<IAuthorizationService>().GetOperator("Admin", "Admin"), operators, roles);
            var presenter = new AccessUserGroupMasterDetailsViewPresenter(_services, null);
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = parentId });
            var view = (WinFormsViews.AccessUserGroupMasterDetailsView)presenter.View;
            try
            {
                ScreensHost.Pump();
                Assert.True(view.GetTabbedControlGroup().TabPages[pageIndex].Visible);
                view.GetTabbedControlGroup().SelectedTabPageIndex = pageIndex;
                ScreensHost.Pump();
                work(ScreensHost.Find<T>(view));
            }
            finally
            {
                view.FindForm()?.Close();
                CommandPermissionCache.Init(new Operator(), operators, roles);
            }
        }

        [Fact]
        public void A_groups_port_profiles_tab_lists_its_profiles_and_stores_those_assigned_in_its_dialog()
        {
            var parent = new AccessUserGroup { Name = "Groups 51" };
            _database.Save(parent);
            var group = new AccessUserGroup { Name = "Group 51", ParentID = parent.ID };
            PortProfile day = new PortProfile { Name = "Day 51" }, night = new PortProfile { Name = "Night 51" };
            _database.Save(group, day, night);
            Groups.AssignPortProfiles(group.ID, new[] { day.ID });

            OnTab<WinFormsViews.AccessUserGroupPortProfileAssignedListView>(parent.ID, 3, tab =>
            {
                Assert.Equal(new[] { "Day 51" }, ScreensHost.Column(tab, "Name"));
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
                {
                    ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                Assert.Contains("Night 51", ScreensHost.Column(tab, "Name"));
            });

            Assert.Contains(Groups.GetAssignedPortProfiles(group.ID), p => p.ID == night.ID);
        }

        [Fact]
        public void A_groups_kone_rights_tab_lists_and_stores_the_rights_assigned_in_its_dialog()
        {
            var parent = new AccessUserGroup { Name = "Groups 52" };
            _database.Save(parent);
            var group = new AccessUserGroup { Name = "Group 52", ParentID = parent.ID };
            var right = new KoneAccessRights { Name = "Floors 52", KoneType = 1 };
            _database.Save(group, right);

            OnTab<WinFormsViews.AccessUserGroupKoneRightsAssignedListView>(parent.ID, 2, tab =>
            {
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
                {
                    ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                Assert.Contains("Floors 52", ScreensHost.Column(tab, "Name"));
            });

            Assert.Equal(right.ID, Assert.Single(Groups.GetKoneAccessRights(group.ID)).ID);
        }

        [Fact]
        public void A_groups_visitors_tab_lists_its_visitors()
        {
            var parent = new AccessUserGroup { Name = "Groups 53" };
            _database.Save(parent);
            var group = new AccessUserGroup { Name = "Group 53", ParentID = parent.ID };
            _database.Save(group);
            _database.Save(new AccessUserVisitor { Name = "Guest 53", GroupID = group.ID });

            OnTab<WinFormsViews.AccessUserGroupAccessUserVisitorAssignedListView>(parent.ID, 5, tab =>
                Assert.Contains("Guest 53", ScreensHost.Column(tab, "Name")));
        }

        /// <summary>Focuses and selects the list's row of that name.</summary>
        private static void SelectRow(Control list, string name)
        {
            var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(list).Controls.OfType<DataGridView>().Single();
            var row = table.Rows[Array.IndexOf(ScreensHost.Column(list, "Name"), name)];
            table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
            row.Selected = true;
        }

        [Fact]
        public void A_groups_child_groups_tab_lists_its_subgroups_puts_under_it_those_assigned_and_takes_out_the_one_removed()
        {
            var parent = new AccessUserGroup { Name = "Groups 54" };
            _database.Save(parent);
            var group = new AccessUserGroup { Name = "Group 54", ParentID = parent.ID };
            _database.Save(group);
            var child = new AccessUserGroup { Name = "Subgroup 54", ParentID = group.ID };
            var other = new AccessUserGroup { Name = "Other 54", ParentID = parent.ID };
            _database.Save(child, other);

            OnTab<WinFormsViews.AccessUserGroupChildGroupsAssignedListView>(parent.ID, 7, tab =>
            {
                Assert.Contains("Subgroup 54", ScreensHost.Column(tab, "Name"));
                string[] offered = null;
                Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
                {
                    offered = ScreensHost.Column(dialog, "Name");
                    SelectRow(dialog, "Other 54");
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                Assert.Empty(offered.Intersect(new[] { "Groups 54", "Group 54", "Subgroup 54" }));
                Assert.Contains("Other 54", ScreensHost.Column(tab, "Name"));
                SelectRow(tab, "Subgroup 54");
                ScreensHost.Find<AssignedListControlToolbar>(tab).btnRemoveAssign.PerformClick();
            });

            Assert.Equal(other.ID, Assert.Single(Groups.GetAllListItemsByGroup(group.ID)).ID);
        }
    }
}
