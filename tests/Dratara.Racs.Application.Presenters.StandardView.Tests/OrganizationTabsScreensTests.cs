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
    /// The organizations document's tabs, with an organization focused: they name what is assigned, and the fingerprint
    /// devices and CCTV devices tabs assign what their dialogs tick.
    /// </summary>
    public class OrganizationTabsScreensTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public OrganizationTabsScreensTests(MigratedDatabase database)
        {
            _database = database;
            _services = ScreensHost.CreateServices(database);
        }

        private T Service<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        private Organization AddOrganization(string name)
        {
            var organization = new Organization { Name = name };
            _database.Save(organization);
            return organization;
        }

        /// <summary>As the administrator, opens the organizations document, focuses the organization and works the document's view.</summary>
        private void OnDocument(Organization organization, Action<Control> work)
        {
            var operators = Service<IOperatorProxyService>();
            var roles = Service<IRoleProxyService>();
            CommandPermissionCache.Init(Service<IAuthorizationService>().GetOperator("Admin", "Admin"), operators, roles);
            var document = new OrganizationMasterDetailsViewPresenter(_services, null);
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var view = (Control)document.View;
            try
            {
                ScreensHost.Pump();
                var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>((Control)document.ListPresenter.View).Controls.OfType<DataGridView>().Single();
                var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, organization.Name)));
                table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
                ScreensHost.Pump();
                work(view);
            }
            finally
            {
                view.FindForm()?.Close();
                CommandPermissionCache.Init(new Operator(), operators, roles);
            }
        }

        /// <summary>The shown values of the tab's cells.</summary>
        private static string[] Cells(Control tab)
        {
            var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(tab).Controls.OfType<DataGridView>().Single();
            return table.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToArray();
        }

        /// <summary>Assigns, on the tab, all that its assign dialog offers.</summary>
        private static void AssignAll(Control tab)
        {
            Assert.True(ScreensHost.RunDialog(() => ScreensHost.Find<AssignedListControlToolbar>(tab).btnAssign.PerformClick(), dialog =>
            {
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
        }

        [Fact]
        public void The_persons_credentials_groups_servers_and_assets_tabs_name_what_is_assigned()
        {
            var organization = AddOrganization("Tenant 61");
            var person = new AccessUserPerson { Name = "Ada 61" };
            var credential = new AccessCredential { Name = "Card 61" };
            var group = new AccessUserGroup { Name = "Staff 61" };
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server 61", ServiceAddress = "127.0.0.1", IsActive = true };
            var asset = new AccessUserAsset { Name = "Laptop 61" };
            _database.Save(person, credential, group, server, asset);
            _database.Save(new OrganizationAccessUserPerson { OrganizationID = organization.ID, AccessUserPersonID = person.ID, AccessLevel = 1 },
                new OrganizationAccessCredential { OrganizationID = organization.ID, AccessCredentialID = credential.ID, AccessLevel = 1 },
                new OrganizationAccessUserGroup { OrganizationID = organization.ID, AccessUserGroupID = group.ID, AccessLevel = 1 },
                new OrganizationCommunicationServer { OrganizationID = organization.ID, CommunicationServerID = server.ID, AccessLevel = 1 },
                new OrganizationAccessUserAsset { OrganizationID = organization.ID, AccessUserAssetID = asset.ID, AccessLevel = 1 });

            OnDocument(organization, view =>
            {
                Assert.Contains("Ada 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessUserPersonAssignedListView>(view)));
                Assert.Contains("Card 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessCredentialAssignedListView>(view)));
                Assert.Contains("Staff 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessUserGroupAssignedListView>(view)));
                Assert.Contains("Server 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationCommunicationServerAssignedListView>(view)));
                Assert.Contains("Laptop 61", Cells(ScreensHost.Find<WinFormsViews.OrganizationAccessUserAssetAssignedListView>(view)));
            });
        }

        [Fact]
        public void The_fingerprint_devices_tab_assigns_the_devices_its_dialog_ticks()
        {
            var organization = AddOrganization("Tenant 62");
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Server 62", ServiceAddress = "127.0.0.1", IsActive = true };
            _database.Save(server);
            var device = new Dratara.Domain.Security.Enumerations.FingerprintDevice { Name = "Reader 62", CommunicationServerID = server.ID };
            _database.Save(device);

            OnDocument(organization, view => AssignAll(ScreensHost.Find<WinFormsViews.OrganizationFingerprintDeviceAssignedListView>(view)));

            Assert.Equal(device.ID, Assert.Single(Service<IRacsOrganizationsService>().GetFingerprintDevices(organization.ID)).FingerprintDeviceID);
        }

        [Fact]
        public void The_cctv_devices_tab_shows_the_devices_its_dialog_assigned()
        {
            var organization = AddOrganization("Tenant 63");
            _database.Save(new Dratara.Infrastructure.Cctv.Persistance.CctvDevice { Name = "Camera 63" });

            OnDocument(organization, view =>
            {
                var tab = ScreensHost.Find<WinFormsViews.OrganizationCctvDeviceAssignedListView>(view);
                AssignAll(tab);
                Assert.Contains("Camera 63", Cells(tab));
            });
        }
    }
}
