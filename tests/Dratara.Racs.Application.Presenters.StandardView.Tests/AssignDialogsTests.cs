/*
 * Tests the assign dialogs on the program's views. Each test stores its objects, then opens an
 * assign dialog through its presenter with RunDialog. AssignAll ticks every offered row and
 * presses OK. The stored result is then read back through proxy services from the same container.
 * Some tests give the container an IApp stub, or log an operator in through the authorization
 * service, and check the operator activity log entries written for the organization. xUnit builds
 * a new class instance for each test, so each test gets its own container.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The plain assign dialogs (the access rights of a person, the credentials of access rights, the objects of an
    /// organization) as the program opens them: their presenters on the views the view loader creates.
    /// </summary>
    public class AssignDialogsTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public AssignDialogsTests(MigratedDatabase database)
        {
            _database = database;
            // Each container has its own loader and manager, so errors and added services stay
            // within one test.
            _services = ScreensHost.CreateServices(database);
        }

        private T Service<T>() where T : class
        {
            return _services.GetService<IServerProxy>().GetService<T>();
        }

        /// <summary>
        /// The before step runs first, to read the grid or set fields. Then every row is selected
        /// and OK is pressed, and RunDialog must report that the dialog appeared.
        /// </summary>
        private void AssignAll(Action open, Action<System.Windows.Forms.Form> before = null)
        {
            Assert.True(ScreensHost.RunDialog(open, dialog =>
            {
                before?.Invoke(dialog);
                ScreensHost.Find<SimpleButton>(dialog, "btnSelectAll").PerformClick();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
        }

        [Fact]
        public void APersonIsOfferedTheAccessRightsItHasNotAndIsGivenTheOnesChosen()
        {
            var person = new AccessUserPerson { Name = "Dora Kent", FirstName = "Dora", LastName = "Kent" };
            _database.Save(person);
            var rights = Service<IAccessRightsProxyService>();
            // Two enabled rights are created. Garage is assigned up front, so the dialog should
            // offer only Lobby.
            int garage = rights.Insert(new AccessRights { Name = "Garage", Enable = true }), lobby = rights.Insert(new AccessRights { Name = "Lobby", Enable = true });
            Service<IAccessUserPersonProxyService>().AssignAccessRights(person.ID, new[] { new AssignedRightesData { RightsID = garage, ActivationTime = DateTime.MinValue, ExpiryTime = DateTime.MaxValue } });
            string[] offered = null;
            object result = null;

            AssignAll(() => new AccessUserPersonAccessRightsAssignViewPresenter(_services, null).ShowDialog(r => result = r, new AssignViewParameters { Id = person.ID }),
                dialog =>
                {
                    offered = ScreensHost.Column(dialog, "Name");
                    // The activation date is set before OK so the assignment is saved with it.
                    ScreensHost.Find<DateEdit>(dialog, "dateActivation").EditValue = new DateTime(2027, 1, 1);
                });

            Assert.Contains("Lobby", offered);
            Assert.DoesNotContain("Garage", offered);
            Assert.Equal(AssignViewDialogResult.Success, result);
            Assert.Contains(Service<IAccessUserPersonProxyService>().GetAssignedAccessRights(person.ID, true), a => a.AccessRightsID == lobby);
        }

        [Fact]
        public void TheAccessRightsNamedInTheirCredentialAssignDialogAreGivenToTheCredentialsChosen()
        {
            var rightsId = Service<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Server room", Enable = true });
            var credential = new AccessCredential { Name = "Card 7" };
            _database.Save(credential);
            string named = null;

            AssignAll(() => new AccessRightsAccessCredentialAssignViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters { Id = rightsId }),
                dialog => named = ScreensHost.Find<LabelControl>(dialog, "lblAccessRights").Text);

            Assert.Equal("Server room", named);
            Assert.Contains(credential.ID, Service<IAccessCredentialProxyService>().GetIdsByAccessRights(rightsId));
        }

        [Fact]
        public void AnOrganizationIsGivenTheAccessRightsChosenAtTheAccessLevelChosen()
        {
            var organization = Organization.CreateNew("Tenant", "Third floor");
            _database.Save(organization);
            var rightsId = Service<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Canteen", Enable = true });

            AssignAll(() => new OrganizationAccessRightsAssignViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters { Id = organization.ID }),
                dialog => ScreensHost.Find<ImageComboBoxEdit>(dialog, "cmbAccessLevel").SelectedIndex = 1);

            var assigned = Service<IRacsOrganizationsService>().GetRights(organization.ID).Single(a => a.AccessRightsID == rightsId);
            Assert.Equal(AccessLevel.ReadAndWriteObjectsAssignedToOrganization, assigned.AccessLevel);
        }
        [Fact]
        public void ACommunicationServerGivenToAnOrganizationIsLoggedUnderTheOperatorWhoGaveIt()
        {
            var organization = Organization.CreateNew("Agency", "Annex");
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Annex server" };
            var olga = new Operator { Name = "Olga", Login = "olga-agency" };
            // Olga is saved first so the stubbed IApp reports a stored operator ID.
            _database.Save(organization, server, olga);
            ((Dratara.Application.Services.Core.ServiceContainer)_services).AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator()
                .CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlarmStackTests.LoggedIn { Operator = olga }));

            AssignAll(() => new OrganizationCommunicationServerAssignViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters { Id = organization.ID }));

            Assert.Contains(Service<IRacsOrganizationsService>().GetCommunicationServers(organization.ID), a => a.CommunicationServerID == server.ID);
            // The organization's newest log entry, by ID, must carry Olga's ID.
            Assert.Equal(olga.ID, Service<IOperatorActivityLogProxyService>().GetAll().Where(l => l.ObjectID == organization.ID && l.ObjectCode == (int)Dratara.Domain.Security.Enumerations.CommonSystemObjectCodes.Organization).OrderBy(l => l.ID).Last().OperatorID);
        }

        [Fact]
        public void ANetworkAnAssetAndAGroupGivenToAnOrganizationAreLoggedUnderTheOperatorWhoGaveThem()
        {
            var organization = Organization.CreateNew("Bureau", "Wing");
            var olga = new Operator { Name = "Olga", Login = "olga-bureau" };
            _database.Save(organization, new Dratara.Domain.Common.Entities.Network { Name = "Wing LAN" }, new AccessUserAsset { Name = "Wing van" }, new AccessUserGroup { Name = "Wing staff" }, olga);
            ((Dratara.Application.Services.Core.ServiceContainer)_services).AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator()
                .CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlarmStackTests.LoggedIn { Operator = olga }));
            var parameters = new AssignViewParameters { Id = organization.ID };

            AssignAll(() => new OrganizationNetworkAssignViewPresenter(_services, null).ShowDialog(r => { }, parameters));
            AssignAll(() => new OrganizationAccessUserAssetAssignViewPresenter(_services, null).ShowDialog(r => { }, parameters));
            AssignAll(() => new OrganizationAccessUserGroupAssignViewPresenter(_services, null).ShowDialog(r => { }, parameters));

            // Each entry becomes its first word plus the operator ID, for example
            // "+OrganizationNetwork 12". Distinct folds repeated lines, and the expected order
            // follows the order in which the dialogs ran.
            var logged = Service<IOperatorActivityLogProxyService>().GetAll().Where(l => l.ObjectID == organization.ID && l.ObjectCode == (int)Dratara.Domain.Security.Enumerations.CommonSystemObjectCodes.Organization)
                .OrderBy(l => l.ID).Select(l => l.Details.Split(' ')[0] + " " + l.OperatorID).Distinct();
            Assert.Equal(new[] { "+OrganizationNetwork ", "+OrganizationAccessUserAsset ", "+OrganizationAccessUserGroup " }.Select(d => d + olga.ID), logged);
        }

        /// <summary>The organization last changed by Bert; Olga, logged in, removes its network, schedule and communication server on their tabs.</summary>
        [Fact]
        public void ObjectsRemovedFromAnOrganizationAreLoggedUnderTheOperatorLoggedIn()
        {
            Operator bert = new Operator { Name = "Bert", Login = "bert-lodge" }, olga = new Operator { Name = "Olga", Login = "olga-lodge" };
            _database.Save(bert, olga);
            var organization = Organization.CreateNew("Lodge", "Gate");
            organization.ModificationInfo.UpdatedBy = bert.ID;
            var network = new Dratara.Domain.Common.Entities.Network { Name = "Gate LAN" };
            var schedule = new Dratara.Domain.Common.Entities.Schedule { Name = "Gate hours" };
            var server = new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Gate server" };
            _database.Save(organization, network, schedule, server);
            _database.Save(new OrganizationNetwork { OrganizationID = organization.ID, NetworkID = network.ID, AccessLevel = 1 },
                new OrganizationSchedule { OrganizationID = organization.ID, ScheduleID = schedule.ID, AccessLevel = 1 },
                new OrganizationCommunicationServer { OrganizationID = organization.ID, CommunicationServerID = server.ID, AccessLevel = 1 });
            var authorization = Service<Dratara.Application.Services.AuthorizationService.IAuthorizationService>();
            // The operator is logged in through the authorization service, not an IApp stub; the
            // finally block logs out even when a step fails.
            authorization.Login(olga);

            try
            {
                foreach (var tab in new IBaseViewPresenter[] { new OrganizationNetworkAssignedListViewPresenter(_services, null),
                    new OrganizationScheduleAssignedListViewPresenter(_services, null), new OrganizationCommunicationServerAssignedListViewPresenter(_services, null) })
                {
                    tab.ShowView(ShowMode.Document, new AssignViewParameters { Id = organization.ID });
                    var view = (System.Windows.Forms.Control)tab.View;
                    var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(view).Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                    // Focusing the first visible cell of row 0 selects the single assigned row for
                    // removal.
                    table.CurrentCell = table.Rows[0].Cells[table.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().First(c => c.Visible).Index];
                    ScreensHost.Find<Dratara.Presentation.WindowsForms.StandardView.Core.AssignedListControlToolbar>(view).btnRemoveAssign.PerformClick();
                    view.FindForm().Close();
                }
            }
            finally
            {
                authorization.Logout();
            }

            var logged = Service<IOperatorActivityLogProxyService>().GetAll().Where(l => l.ObjectID == organization.ID && l.ObjectCode == (int)Dratara.Domain.Security.Enumerations.CommonSystemObjectCodes.Organization)
                .OrderBy(l => l.ID).Select(l => l.Details.Split(' ')[0] + " " + l.OperatorID);
            // No Distinct is applied here, so exactly one removal entry per tab is expected, each
            // under Olga.
            Assert.Equal(new[] { "-OrganizationNetwork ", "-OrganizationSchedule ", "-OrganizationCommunicationServer " }.Select(d => d + olga.ID), logged);
        }

        [Fact]
        public void AClickOnTheFirstRowOfAnAssignDialogChoosesItForOk()
        {
            var organization = Organization.CreateNew("Lodger", "Fourth floor");
            _database.Save(organization);
            Service<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Attic", Enable = true });
            string first = null;
            var okEnabled = false;

            Assert.True(ScreensHost.RunDialog(() => new OrganizationAccessRightsAssignViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters { Id = organization.ID }), dialog =>
            {
                first = ScreensHost.Column(dialog, "Name")[0];
                var table = ScreensHost.Find<DevExpress.XtraGrid.GridControl>(dialog).Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                // The click point is 5 px inside the first row's last cell, at half its height.
                var cell = table.GetCellDisplayRectangle(table.ColumnCount - 1, 0, false);
                var click = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, cell.X + 5, cell.Y + cell.Height / 2, 0);
                foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                {
                    // The protected mouse handlers are called by reflection, in press, release and
                    // click order, to act like a real click on the row.
                    typeof(System.Windows.Forms.DataGridView).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(table, new object[] { click });
                }
                var ok = ScreensHost.Find<SimpleButton>(dialog, "btnOK");
                okEnabled = ok.Enabled;
                ok.PerformClick();
            }));

            // OK being enabled shows that the clicked row counts as chosen.
            Assert.True(okEnabled);
            Assert.Contains(Service<IRacsOrganizationsService>().GetRights(organization.ID), a => Service<IAccessRightsProxyService>().GetById(a.AccessRightsID).Name == first);
        }

        [Fact]
        public void AnAssetIsGivenToThePersonsChosenInItsPersonsDialog()
        {
            var asset = new AccessUserAsset { Name = "Van" };
            var person = new AccessUserPerson { Name = "Gil Reed" };
            _database.Save(asset, person);
            string[] offered = null;

            AssignAll(() => new AccessUserAssetAccessUserPersonAssignViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters { Id = asset.ID }),
                dialog => offered = ScreensHost.Column(dialog, "Name"));

            Assert.Contains("Gil Reed", offered);
            Assert.Contains(Service<IAccessUserAssetProxyService>().GetPersons(asset.ID), p => p.ID == person.ID);
        }

        [Fact]
        public void AccessRightsAreGivenToTheAssetsTickedInTheirAssetsDialog()
        {
            var asset = new AccessUserAsset { Name = "Forklift" };
            _database.Save(asset);
            var rightsId = Service<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Yard", Enable = true });

            AssignAll(() => new AccessRightsAccessUserAssetAssignViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters { Id = rightsId }));

            Assert.Contains(Service<IAccessUserAssetProxyService>().GetAssignedAccessRights(asset.ID, true), r => r.AccessRightsID == rightsId);
        }

        [Fact]
        public void AccessRightsAreGivenToTheGroupsTickedInTheirGroupsDialog()
        {
            var group = new AccessUserGroup { Name = "Cleaners" };
            _database.Save(group);
            var rightsId = Service<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Basement", Enable = true });

            // The presenter is built from its interface through TestPresenterManager, which
            // matches the class by name.
            AssignAll(() => _services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessRightsAccessUserGroupAssignViewPresenter>(rightsId.ToString())
                .ShowDialog(r => { }, new AssignViewParameters { Id = rightsId }));

            Assert.Contains(Service<IAccessUserGroupProxyService>().GetAssignedAccessRights(group.ID), r => r.AccessRightsID == rightsId);
        }

        [Fact]
        public void ADoorsAllowedUsersAreThePersonsWhoseEnabledRightsOpenIt()
        {
            var allowed = new AccessUserPerson { Name = "Eve Stone" };
            var other = new AccessUserPerson { Name = "Finn Moss" };
            _database.Save(allowed, other);
            // These rights cover every access point, so Eve's enabled rights reach door 5 while
            // Finn, who has no rights, does not.
            var rightsId = Service<IAccessRightsProxyService>().Insert(new AccessRights { Name = "Everywhere", Enable = true, IncludeAuthorizationForAllAccessPoints = true });
            Service<IAccessUserPersonProxyService>().AssignAccessRights(allowed.ID, new[] { new AssignedRightesData { RightsID = rightsId, ActivationTime = DateTime.MinValue, ExpiryTime = DateTime.MaxValue } });
            string[] listed = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessDoorAllowedUsersViewPresenter(_services, null).ShowDialog(r => { },
                new AccessDoorAllowedUsersViewParameters((short)RacsSystemObjectCodes.AccessDoor, 5)), dialog =>
            {
                listed = ScreensHost.Column(dialog, "User Name");
                dialog.Close();
            }));

            Assert.Contains("Eve Stone", listed);
            Assert.DoesNotContain("Finn Moss", listed);
        }

        [Fact]
        public void An_assets_allowed_users_are_the_persons_it_is_assigned_to()
        {
            var asset = new AccessUserAsset { Name = "Van 3" };
            var driver = new AccessUserPerson { Name = "Gil Ray" };
            var clerk = new AccessUserPerson { Name = "Hal Burr" };
            _database.Save(asset, driver, clerk);
            Service<IAccessUserAssetProxyService>().AssignToPersons(asset.ID, new[] { driver.ID });
            string[] listed = null;

            // The manager is called with no run parameters, and the dialog gets the asset's object
            // code and ID.
            Assert.True(ScreensHost.RunDialog(() => _services.GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessUserAssetAllowedUsersViewPresenter>()
                .ShowDialog(r => { }, new AccessUserAssetAllowedUsersViewParameters((short)RacsSystemObjectCodes.AccessUserAsset, asset.ID), null), dialog =>
            {
                listed = ScreensHost.Column(dialog, "User Name");
                dialog.Close();
            }));

            // Only the person the asset is assigned to may be listed, so the clerk must be absent.
            Assert.Equal(new[] { "Gil Ray" }, listed);
        }
    }
}
