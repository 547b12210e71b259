/*
 * Opens the persons', credentials', rights' and assets' screens through their presenters on a
 * migrated database, and checks what chosen grid columns show for rows each test stores first.
 * Each test saves entities through _database and sometimes assigns rights through the server
 * proxy's data services. It then hands a presenter to OnDocument, which shows it as a document,
 * pumps messages, runs the checks on the view and closes the hosting form. Field reads a column's
 * shown text from the DataGridView inside a GridControl, matching the column by the FieldName of
 * the GridColumn kept in its Tag. The class fixture gives every test in the class one database, so
 * names carry a per-test number and checks look rows up by name or with Contains.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.AuthorizationService;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The persons', credentials' and rights' lists as the program opens them: each column reads a value its rows hold
    /// (the rights' function, what rights are assigned on, a right's type, an organization person's group, a card box
    /// factor's value, a person's external identifier).
    /// </summary>
    public class ColumnsUsersTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// One MigratedDatabase serves every test of the class, so a list can also hold rows other
        /// tests saved; the checks look their own rows up by name for that reason.
        /// </summary>
        private readonly MigratedDatabase _database;
        private readonly IServiceProvider _services;

        public ColumnsUsersTests(MigratedDatabase database)
        {
            _database = database;
            // xUnit builds the class anew for each test, so each test gets its own service
            // provider, wired by ScreensHost to the shared database.
            _services = ScreensHost.CreateServices(database);
        }

        /// <summary>
        /// Resolves the data service of type T from the IServerProxy registered in _services.
        /// </summary>
        private T Service<T>() where T : class => _services.GetService<IServerProxy>().GetService<T>();

        /// <summary>Opens the document on the object (its list focuses it) and works the document's view.</summary>
        private static void OnDocument(IBaseViewPresenter document, MasterDetailsViewParametersType type, int id, Action<Control> work)
        {
            document.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = type, Id = id });
            var view = (Control)document.View;
            try
            {
                // Pumps pending messages so the view's lists have loaded before work reads them.
                ScreensHost.Pump();
                work(view);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving the document's form
                // open; the null check covers a view that never got a parent form.
                view.FindForm()?.Close();
            }
        }

        /// <summary>The shown values of the list's column that reads the field, top to bottom.</summary>
        private static string[] Field(Control view, string field)
        {
            // Single demands exactly one DataGridView under the GridControl, so a list without one
            // fails here instead of yielding no values.
            var table = ScreensHost.Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            // Each DataGridView column carries its GridColumn in Tag, and the match is made on
            // that GridColumn's FieldName; First throws when no column reads the field.
            var column = table.Columns.Cast<DataGridViewColumn>().First(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == field).Index;
            // FormattedValue is the text after formatting and lookups, and Convert.ToString turns
            // a null cell into an empty string.
            return table.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].FormattedValue)).ToArray();
        }

        [Fact]
        public void The_rights_lists_name_their_function_and_the_rights_tabs_what_the_rights_are_assigned_on()
        {
            // Code 121 is what the plain rights below refer to through FunctionCode.
            _database.Save(new Function { Code = 121, DisplayName = "Emergency unlock 90" });
            var doors = new FunctionGroup { Name = "Doors 90" };
            _database.Save(doors);
            var rights = new AccessRights { Name = "Unlock 90", FunctionCode = 121, Enable = true };
            // These basic rights point at a function group instead of a function, so their list's
            // function column must show the group's name.
            var basic = new AccessRights { Name = "Basic 90", FunctionGroupID = doors.ID, IsBasic = true, Enable = true };
            var group = new AccessUserGroup { Name = "Staff 90" };
            var person = new AccessUserPerson { Name = "Ada 90" };
            var asset = new AccessUserAsset { Name = "Van 90" };
            var credential = new AccessCredential { Name = "Card 90" };
            _database.Save(rights, basic, group, person, asset, credential);
            // The same rights go to a person, an asset, a group and a credential, so each of the
            // four assigned-on tabs of the rights document gets one row.
            Service<IAccessUserPersonProxyService>().AssignAccessRights(person.ID, new[] { new Racs.Domain.MainModule.Dto.AssignedRightesData { RightsID = rights.ID } });
            Service<IAccessUserAssetProxyService>().AssignAccessRights(asset.ID, new[] { rights.ID });
            Service<IAccessUserGroupProxyService>().AssignAccessRights(group.ID, new[] { rights.ID });
            var credentials = Service<IAccessCredentialProxyService>();
            credentials.AssignAccessRights(credentials.GetById(credential.ID), new[] { rights.ID }, false, Guid.Empty);

            OnDocument(new BasicAccessRightsMasterDetailsViewPresenter(_services, null), MasterDetailsViewParametersType.All, 0, view =>
                Assert.Contains("Doors 90", Field(ScreensHost.Find<WinFormsViews.BasicAccessRightsListView>(view), "FunctionOrFunctionGroupDisplayName")));
            // Data with the rights' ID opens the rights document on that object, which is what
            // fills its assigned-on tabs.
            OnDocument(new AccessRightsMasterDetailsViewPresenter(_services, null), MasterDetailsViewParametersType.Data, rights.ID, view =>
            {
                Assert.Contains("Emergency unlock 90", Field(ScreensHost.Find<WinFormsViews.AccessRightsListView>(view), "FunctionOrFunctionGroupDisplayName"));
                foreach (var tab in new (Control Tab, string Name, RacsSystemObjectCodes Kind)[]
                {
                    (ScreensHost.Find<WinFormsViews.AccessRightsAssignedAccessPersonsListView>(view), "Ada 90", RacsSystemObjectCodes.AccessUserPerson),
                    (ScreensHost.Find<WinFormsViews.AccessRightsAssignedAccessAssetsListView>(view), "Van 90", RacsSystemObjectCodes.AccessUserAsset),
                    (ScreensHost.Find<WinFormsViews.AccessRightsAssignedAccessGroupsListView>(view), "Staff 90", RacsSystemObjectCodes.AccessUserGroup),
                    (ScreensHost.Find<WinFormsViews.AccessRightsAssignedAccessCredentialsListView>(view), "Card 90", RacsSystemObjectCodes.AccessCredential)
                })
                {
                    // Comparing with a one-element array proves the tab holds exactly the one
                    // holder assigned above.
                    Assert.Equal(new[] { tab.Name }, Field(tab.Tab, "AssignedOnObjectName"));
                    // Assert.Single demands one row again, and Contains lets the shown type carry
                    // text around the system object name of the holder's kind.
                    Assert.Contains(SystemObjectNames.GetSystemObjectName((int)tab.Kind), Assert.Single(Field(tab.Tab, "AssignedOnObjectType")));
                }
            });
        }

        [Fact]
        public void A_credentials_rights_tab_shows_the_rights_type_and_an_organizations_persons_tab_the_persons_group()
        {
            // Type 2 is a plain number, and the credential's rights tab shows it unformatted as
            // "2".
            var rights = new AccessRights { Name = "Gate 91", Type = 2, Enable = true };
            var credential = new AccessCredential { Name = "Card 91" };
            var group = new AccessUserGroup { Name = "Night 91" };
            var organization = new Dratara.Domain.Security.Entities.Organization { Name = "Tenant 91" };
            _database.Save(rights, credential, group, organization);
            // Saved after the group so GroupID can take the ID the group got when it was saved.
            var person = new AccessUserPerson { Name = "Ida 91", GroupID = group.ID };
            _database.Save(person);
            // This link is what places the person on the organization's persons tab.
            _database.Save(new OrganizationAccessUserPerson { OrganizationID = organization.ID, AccessUserPersonID = person.ID, AccessLevel = 1 });
            var credentials = Service<IAccessCredentialProxyService>();
            credentials.AssignAccessRights(credentials.GetById(credential.ID), new[] { rights.ID }, false, Guid.Empty);

            OnDocument(new AccessCredentialMasterDetailsViewPresenter(_services, null), MasterDetailsViewParametersType.Data, credential.ID, view =>
                Assert.Equal(new[] { "2" }, Field(ScreensHost.Find<WinFormsViews.AccessCredentialAccessRightsAssignedListView>(view), "AccessRightsType")));
            var operators = Service<IOperatorProxyService>();
            var roles = Service<IRoleProxyService>();
            // The organization document is opened with the command permissions of the operator
            // found for Admin; the Init in finally puts an empty Operator back so later tests do
            // not keep those permissions.
            CommandPermissionCache.Init(Service<IAuthorizationService>().GetOperator("Admin", "Admin"), operators, roles);
            try
            {
                OnDocument(new OrganizationMasterDetailsViewPresenter(_services, null), MasterDetailsViewParametersType.Data, organization.ID, view =>
                    Assert.Equal(new[] { "Night 91" }, Field(ScreensHost.Find<WinFormsViews.OrganizationAccessUserPersonAssignedListView>(view), "GroupID")));
            }
            finally
            {
                CommandPermissionCache.Init(new Dratara.Domain.Security.Entities.Operator(), operators, roles);
            }
        }

        [Fact]
        public void The_persons_and_visitors_lists_show_when_each_last_passed_an_access_point()
        {
            var person = new AccessUserPerson { Name = "Eve 93" };
            var visitor = new AccessUserVisitor { Name = "Guest 93" };
            _database.Save(person, visitor);
            // The person's latest entry has no AccessPointID, so the expected time is that of the
            // second entry, the latest one naming an access point, not the latest overall.
            _database.Save(new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new DateTime(2026, 3, 4, 8, 0, 0), PersonID = person.ID, AccessPointID = 3 },
                new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new DateTime(2026, 3, 5, 9, 0, 0), PersonID = person.ID, AccessPointID = 3 },
                new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new DateTime(2026, 3, 6, 9, 0, 0), PersonID = person.ID },
                new Dratara.Domain.EventLog.Entities.EventLogEntry { LoggedOn = new DateTime(2026, 2, 1, 7, 30, 0), PersonID = visitor.ID, AccessPointID = 4 });

            // Each tuple gives a presenter, how to find its list inside the opened view, the row's
            // name and the last passage time that row must show.
            foreach (var list in new (IBaseViewPresenter Document, Func<Control, Control> List, string Name, DateTime Last)[]
            {
                (new AccessUserPersonMasterDetailsViewPresenter(_services, null), v => ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserPersonListView>(v),
                    "Eve 93", new DateTime(2026, 3, 5, 9, 0, 0)),
                (new AccessUserVisitorMasterDetailsViewPresenter(_services, null), v => ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserVisitorListView>(v),
                    "Guest 93", new DateTime(2026, 2, 1, 7, 30, 0))
            })
            {
                OnDocument(list.Document, MasterDetailsViewParametersType.All, 0, view =>
                {
                    var rows = list.List(view);
                    // IndexOf gives -1 for a missing name, and indexing with it on the next line
                    // throws, which fails the test.
                    var row = Array.IndexOf(Field(rows, "Name"), list.Name);
                    // The expected text uses the application's date-time pattern, so it has to
                    // match the grid's formatting character for character.
                    Assert.Equal(list.Last.ToString(Dratara.Presentation.Utils.Helpers.DateTimePattern.Get()), Field(rows, "LastActivityLoggedOn")[row]);
                });
            }
        }

        [Fact]
        public void The_assets_lists_hired_by_and_terminal_columns_name_the_persons_and_the_virtual_terminals()
        {
            var person = new AccessUserPerson { Name = "Hal 94" };
            var terminal = new HireVirtualTerminal { Name = "Desk 94", VirtualController = new VirtualController { Name = "Hire 94",
                VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server 94" } } };
            var asset = new AccessUserAsset { Name = "Drill 94" };
            _database.Save(person, terminal, asset);

            OnDocument(new AccessUserAssetMasterDetailsViewPresenter(_services, null), MasterDetailsViewParametersType.Data, asset.ID, view =>
            {
                // The asset has no hirer or terminal stored, so instead of its row the column
                // editors are asked how they would show the person's and the terminal's IDs.
                var columns = ((DevExpress.XtraGrid.Views.Grid.GridView)ScreensHost.Find<GridControl>(ScreensHost.Find<WinFormsViews.AccessUserAssetListView>(view)).MainView).Columns;
                Assert.Equal("Hal 94", columns["HiredByID"].ColumnEdit.GetDisplayText(person.ID));
                // HiredByID and ReturnedByID share the person lookup, so both turn the same ID
                // into the same name.
                Assert.Equal("Hal 94", columns["ReturnedByID"].ColumnEdit.GetDisplayText(person.ID));
                Assert.Equal("Desk 94", columns["LastHireVirtualTerminalID"].ColumnEdit.GetDisplayText(terminal.ID));
            });
        }

        [Fact]
        public void Edit_hire_details_stores_the_chosen_status_persons_and_terminal_and_the_assets_list_shows_them()
        {
            var person = new AccessUserPerson { Name = "Ivy 95" };
            var terminal = new HireVirtualTerminal { Name = "Desk 95", VirtualController = new VirtualController { Name = "Hire 95",
                VirtualControllerServer = new Dratara.Domain.Common.Entities.VirtualControllerServer { Name = "Server 95" } } };
            var asset = new AccessUserAsset { Name = "Saw 95" };
            // a status is offered as the assets hold it
            _database.Save(person, terminal, asset, new AccessUserAsset { Name = "Hired 95", HireStatus = 2 });
            // Selects the combo box item whose text equals the given text; when nothing matches,
            // FindIndex gives -1, which leaves no item selected instead of failing here.
            Action<Form, string, string> pick = (dialog, field, text) =>
            {
                var box = ScreensHost.Find<ComboBox>(dialog, field);
                box.SelectedIndex = box.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == text);
            };

            // StartAtGivenRow opens the list on the asset's row, the row the toolbar's edit
            // command then works on.
            OnDocument(new AccessUserAssetMasterDetailsViewPresenter(_services, null), MasterDetailsViewParametersType.StartAtGivenRow, asset.ID, view =>
            {
                var list = ScreensHost.Find<WinFormsViews.AccessUserAssetListView>(view);
                // The command is found among the bar manager's items by its name and clicked the
                // way a toolbar click would run it.
                var edit = ScreensHost.Find<DevExpress.XtraBars.BarDockControl>(list).Manager.Items.Cast<DevExpress.XtraBars.BarItem>()
                    .Single(i => i.Name == "_toolbarItemEditHireDetails");
                Assert.True(ScreensHost.RunDialog(edit.PerformClick, dialog =>
                {
                    pick(dialog, "HireStatusText", "2");
                    pick(dialog, "HiredByText", "Ivy 95");
                    pick(dialog, "LastHireVirtualTerminal", "Desk 95");
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
                // The row is found again by name after the dialog closed, since the list can hold
                // assets of other tests.
                var row = Array.IndexOf(Field(list, "Name"), "Saw 95");
                // ReturnedByID stays empty because the dialog only picked a hirer, and the status
                // shows as its stored number.
                Assert.Equal(new[] { "2", "Ivy 95", "", "Desk 95" },
                    new[] { "HireStatus", "HiredByID", "ReturnedByID", "LastHireVirtualTerminalID" }.Select(f => Field(list, f)[row]));
            });
            // Read from the stored asset after the document closed: saving the hire details must
            // also set when the hire status changed.
            Assert.NotNull(Service<IAccessUserAssetProxyService>().GetById(asset.ID).LastHireStatusChangeDateTime);
        }

        [Fact]
        public void The_card_box_dialog_shows_the_factors_values_and_the_wizards_person_choice_their_external_identifiers()
        {
            var credential = new AccessCredential { Name = "Card 92" };
            var type = new CredentialAuthenticationFactorType { Name = "Card 92 type" };
            _database.Save(credential, type, new AccessUserPerson { Name = "Zed 92", UserExternalIdentifier = "EXT-92" });
            // Saved with no credential set and with its own type, to be offered by the card box
            // dialog.
            _database.Save(new CredentialAuthenticationFactor { Name = "Loose 92", Value = "9201", FactorTypeID = type.ID });
            // Filled inside the dialog callbacks and checked only after both dialogs have closed.
            string[] values = null, identifiers = null;

            // as the credential's factors list opens it
            Assert.True(ScreensHost.RunDialog(() => new AccessCredentialFactorAssignViewPresenter(_services, null).ShowDialog(r => { }, new AssignViewParameters { Id = credential.ID }), dialog =>
            {
                values = Field(dialog, "DisplayValue");
                dialog.Close();
            }));
            // The main view's command opens the person-update wizard, whose person choice list has
            // the external identifier column.
            Assert.True(ScreensHost.RunDialog(new MainViewPresenter(_services, null).OnShowUpdatePersonWizardViewCommand, dialog =>
            {
                identifiers = Field(ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView>(dialog), "UserExternalIdentifier");
                dialog.Close();
            }));

            Assert.Contains("9201", values);
            Assert.Contains("EXT-92", identifiers);
        }
    }
}
