/*
 * Checks the terminal screens end to end. Each test builds services on the shared migrated
 * database with ScreensHost.CreateServices and stores its starting rows with _database.Save. It
 * then drives a presenter's dialog or document through ScreensHost and reads the outcome back
 * through the server proxy's services or a data context. The cases cover editing and adding
 * terminals, the default port of the directory service dialog, a list column, and a manual import
 * from a local LDAP server built from inline LDIF.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.DirectoryServices;
using Dratara.Infrastructure.DirectoryServices.Tests;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst.Migrations;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The terminal screens on the WinForms views, the application's data services and a migrated database.
    /// </summary>
    public class TerminalsScreensTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// The fixture is shared by the class's tests, so rows pile up. The tests therefore look
        /// rows up by their own IDs or their own controller, never by total counts.
        /// </summary>
        private readonly MigratedDatabase _database;

        public TerminalsScreensTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void AHireTerminalEditedInItsDialogIsStoredWithItsOtherSettingsKept()
        {
            var services = ScreensHost.CreateServices(_database);
            // Nonzero timeouts and the flag are set so the test can show that editing only the
            // name leaves them as stored. The controller and its server are saved together with
            // the terminal.
            var terminal = new HireVirtualTerminal { Name = "Hire desk", AssetReadTimeout = 20, UserAuthorizationTimeout = 30, AutoHireOnUserIdentified = true,
                VirtualController = new VirtualController { Name = "Hire server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } };
            _database.Save(terminal);

            var edit = new HireVirtualTerminalEditViewPresenter(services, terminal.ID.ToString());
            object result = null;
            // The result reaches the test only through the callback, so it is kept in a local that
            // is asserted after the dialog closes.
            Assert.True(ScreensHost.RunDialog(() => edit.ShowDialog(r => result = r, new EditViewParameters { Id = terminal.ID }), dialog =>
            {
                var name = ScreensHost.Find<TextEdit>(dialog, "txtName");
                Assert.Equal("Hire desk", name.Text);
                name.Text = "Hire desk east";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(EditViewDialogResult.Success, result);
            var stored = services.GetService<IServerProxy>().GetService<IHireVirtualTerminalProxyService>().GetById(terminal.ID);
            Assert.Equal("Hire desk east", stored.Name);
            // Expected to be the 20 and 30 set when the terminal was created, not defaults.
            Assert.Equal(new[] { 20, 30 }, new[] { stored.AssetReadTimeout, stored.UserAuthorizationTimeout });
            Assert.True(stored.AutoHireOnUserIdentified);
        }

        [Fact]
        public void APortTerminalAddedInItsDialogIsStoredUnderItsControllerWithItsTerminalNumber()
        {
            var services = ScreensHost.CreateServices(_database);
            var controller = new VirtualController { Name = "Port server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } };
            _database.Save(controller);

            // The presenter is obtained by interface through the presenter manager rather than
            // built directly, so the manager's mapping is exercised as well.
            var add = new RacsViewPresenterManager(services, null).CreatePresenterInstance<IPortVirtualTerminalAddViewPresenter>();
            object result = null;
            // Id is the controller's ID, which tells the dialog where the new terminal belongs.
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => result = r, new AddViewParameters { Id = controller.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtName").Text = "Quay gate";
                ScreensHost.Find<SpinEdit>(dialog, "spinPortTerminal").EditValue = 7;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(AddViewDialogResult.Success, result);
            // The controller was created in this test, so Single holds even though the database is
            // shared.
            var stored = services.GetService<IServerProxy>().GetService<IPortVirtualTerminalProxyService>().GetByControllerId(controller.ID).Single();
            // The stored ID must equal the presenter's AddedRowId, which ties the dialog's report
            // to the actual row.
            Assert.Equal(new object[] { "Quay gate", 7, add.AddedRowId }, new object[] { stored.Name, stored.PortTerminalID, stored.ID });
        }

        [Fact]
        public void TheDirectoryServiceDialogSwitchesToTheLdapPortOfItsSslSetting()
        {
            var services = ScreensHost.CreateServices(_database);
            var add = new DirectoryServiceVirtualTerminalAddViewPresenter(services, null);
            Assert.True(ScreensHost.RunDialog(() => add.ShowDialog(r => { }, new AddViewParameters()), dialog =>
            {
                var port = ScreensHost.Find<SpinEdit>(dialog, "spinPort");
                // Before SSL is checked the port shows the standard LDAP port 389. Afterward it
                // must show 636, the standard LDAPS port.
                Assert.Equal("389", port.Text);
                ScreensHost.Find<CheckEdit>(dialog, "checkSsl").Checked = true;
                // The presenter's handler is called directly after Checked is set, so the test
                // does not depend on how the checkbox event is wired.
                add.OnChangedSsl();
                Assert.Equal("636", port.Text);
                // Cancel ends the dialog without storing a terminal.
                ScreensHost.Find<SimpleButton>(dialog, "btnCancel").PerformClick();
            }));
        }

        [Fact]
        public void TheListOfAllTerminalsNamesEachTerminalsVirtualController()
        {
            var services = ScreensHost.CreateServices(_database);
            _database.Save(new PosTerminal { Name = "Till", VirtualController = new VirtualController { Name = "Till server",
                VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } });

            // The column is picked by its header text, and the controller name must appear among
            // its values.
            Assert.Contains("Till server", ScreensHost.AllListColumn(new PosTerminalMasterDetailsViewPresenter(services, null), "Virtual Controller Name"));
        }
    
        [Fact]
        public void AManualImportTakesTheUsersOfTheTerminalsEnabledContainersFromItsDirectory()
        {
            // The LDIF describes a root, a Staff unit holding one person entry, and an empty
            // Guests unit. The server's port is passed to the terminal below.
            using (var server = new LdapServer(@"dn: dc=example,dc=org
objectClass: dcObject
objectClass: organization
o: Example
dc: example

dn: ou=Staff,dc=example,dc=org
objectClass: organizationalUnit
ou: Staff

dn: cn=Ann Smith,ou=Staff,dc=example,dc=org
objectClass: inetOrgPerson
cn: Ann Smith
sn: Smith
givenName: Ann

dn: ou=Guests,dc=example,dc=org
objectClass: organizationalUnit
ou: Guests
"))
            {
                var services = ScreensHost.CreateServices(_database);
                var authorization = services.GetService<IServerProxy>().GetService<IAuthorizationService>();
                // The import runs as the seeded administrator, signed in with the initial data's
                // login and password.
                authorization.Login(authorization.GetOperator(RacsDatabaseInitialData.AdminLogin, RacsDatabaseInitialData.AdminInitialPassword));
                var terminal = new DirectoryServiceVirtualTerminal { Name = "Directory", Hostname = "127.0.0.1", Port = server.Port, Login = "cn=admin,dc=example,dc=org", Password = "secret",
                    VirtualController = new VirtualController { Name = "Directory server", VirtualControllerServer = new VirtualControllerServer { Name = "Server" } } };
                // no licence: the person stands already, and the import gives it the directory's names
                _database.Save(terminal, new AccessUserPerson { Name = "Ann Smith" });
                var terminals = services.GetService<IServerProxy>().GetService<IDirectoryServiceVirtualTerminalProxyService>();
                // Staff is enabled and Guests has Disable set, so the import should create a group
                // only for Staff, as checked at the end.
                terminals.InsertContainer(terminal.ID, new DirectoryServiceVirtualTerminalContainer { Name = "Staff", DistinguishedName = "ou=Staff,dc=example,dc=org", ObjectType = (byte)DirectoryServiceObjectType.Ou });
                terminals.InsertContainer(terminal.ID, new DirectoryServiceVirtualTerminalContainer { Name = "Guests", DistinguishedName = "ou=Guests,dc=example,dc=org", ObjectType = (byte)DirectoryServiceObjectType.Ou, Disable = true });

                var document = new DirectoryServiceVirtualTerminalMasterDetailsViewPresenter(services, terminal.ID.ToString());
                document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
                // Pump lets queued window messages run so the document's lists are filled before
                // the grid is searched.
                ScreensHost.Pump();
                var containers = ScreensHost.Find<Presentation.WindowsForms.Views.DirectoryServiceVirtualTerminalContainerListView>((Control)document.View);
                // The container list shows the disabled container too.
                Assert.Equal(new[] { "Guests", "Staff" }, ScreensHost.Column(containers, "Name").OrderBy(n => n));
                ((DirectoryServiceVirtualTerminalListViewPresenter)document.ListPresenter).OnManualImportCommand();
                ((Control)document.View).FindForm().Close();
                // The form is closed before the errors are read. The only error allowed is the
                // inactivation for reaching the limit, which matches the unlicensed setup.
                Assert.Equal(new[] { "AccessCredentialInactivatedDueToLimit" }, ScreensHost.Errors(services));

                // A fresh context reads the database directly, apart from the services that ran
                // the import.
                using (var context = _database.ContextFactory.Create())
                {
                    var person = context.Set<AccessUserPerson>().Single(p => p.Name == "Ann Smith");
                    // The first and last names are expected to come from the directory entry's
                    // givenName and sn attributes.
                    Assert.Equal(new[] { "Ann", "Smith" }, new[] { person.FirstName, person.LastName });
                    Assert.True(context.Set<AccessUserGroup>().Any(g => g.Name == "Staff"));
                    Assert.False(context.Set<AccessUserGroup>().Any(g => g.Name == "Guests"));
                }
            }
        }
    }
}
