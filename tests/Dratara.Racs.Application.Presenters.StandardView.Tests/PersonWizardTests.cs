/*
 * Runs the persons' online wizard as the main window's create, update and delete commands open it.
 * Each test passes one of MainViewPresenter's command methods to ScreensHost.RunDialog and drives
 * the wizard form that opens. The wizard's pages host other presenters' views, which the tests
 * find inside the dialog and fill. NextToStoring then steps past the pages up to index 14, the
 * storing page. Afterwards each test checks the page indexes visited, the errors ScreensHost
 * collected and the stored rows, read through the proxy services.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.MainView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The persons' online wizard (059's view) as the main window's commands open it, through its presenter, the
    /// add, edit and delete presenters it runs on its pages and the data services on a migrated database.
    /// </summary>
    public class PersonWizardTests : IClassFixture<MigratedDatabase>
    {
        private readonly MigratedDatabase _database;

        public PersonWizardTests(MigratedDatabase database)
        {
            _database = database;
        }

        /// <summary>Next until the storing page (14) or until the wizard stays where it is; the pages gone through.</summary>
        private static int[] NextToStoring(Form dialog)
        {
            // The wizard control drives the pages; SelectedPageIndex and PerformNext are all this
            // helper uses.
            var wizard = ScreensHost.Find<DrataraWizardControl>(dialog);
            // The list starts with the page shown on entry, so the result begins with the first
            // page, not with the first page moved to.
            var pages = new System.Collections.Generic.List<int> { wizard.SelectedPageIndex };
            while (wizard.SelectedPageIndex < 14)
            {
                wizard.PerformNext();
                // When PerformNext leaves the index unchanged, the wizard has not moved on. The
                // loop stops instead of spinning, and the index is not added twice. Traced: from 4
                // it goes to 9, 10, 11, 13 and 14, then exits because 14 is not below 14.
                if (wizard.SelectedPageIndex == pages.Last())
                {
                    break;
                }
                pages.Add(wizard.SelectedPageIndex);
            }
            return pages.ToArray();
        }

        /// <summary>Focuses the row of the name in a select view.</summary>
        private static void Choose(Control select, string name)
        {
            var table = ScreensHost.Find<GridControl>(select).Controls.OfType<DataGridView>().Single();
            // Matches the raw cell Value with name.Equals, not the formatted text, so the name
            // must sit in some cell as a string.
            var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => name.Equals(c.Value)));
            // Focus goes to the first visible column, because DataGridView throws when CurrentCell
            // is set to a cell in a hidden column.
            table.CurrentCell = row.Cells[table.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
        }

        [Fact]
        public void TheMainWindowsCreatePersonCommandOpensTheWizardWhoseStoringWithoutALicenceStoresNoPerson()
        {
            var services = ScreensHost.CreateServices(_database);
            int[] pages = null;

            // The command method is passed as the show delegate, so the wizard opens exactly as it
            // does from the main window's command.
            Assert.True(ScreensHost.RunDialog(new MainViewPresenter(services, null).OnShowCreatePersonWizardViewCommand, dialog =>
            {
                // The person and credential add views are on different pages, but both are child
                // controls of the dialog, so both can be filled before moving on.
                ScreensHost.Find<TextBox>(ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserPersonAddView>(dialog), "Name").Text = "Wizard Person";
                ScreensHost.Find<TextEdit>(ScreensHost.Find<AccessCredentialAddView>(dialog), "txtName").Text = "Wizard card";
                pages = NextToStoring(dialog);
                // The dialog is closed rather than finished, because the storing attempt has
                // already happened on reaching page 14.
                dialog.Close();
            }));

            // the person page, the credential, its rights groups and rights, other credentials, the storing: refused past the persons' limit
            Assert.Equal(new[] { 4, 9, 10, 11, 13, 14 }, pages);
            // Exactly one error is expected: the standard adding error text.
            Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(services));
            Assert.DoesNotContain(services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().GetAllListItems(), p => p.Name == "Wizard Person");
        }

        [Fact]
        public void TheMainWindowsDeleteVisitorCommandDeletesTheVisitorChosenWithItsTickedCredential()
        {
            var services = ScreensHost.CreateServices(_database);
            var visitor = new AccessUserVisitor { Name = "Wizard Visitor" };
            var card = new AccessCredential { Name = "Visitor card" };
            _database.Save(visitor, card);
            var persons = services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>();
            // The visitor's card is linked through the persons service.
            persons.AssignToCredentials(visitor.ID, new[] { card.ID });
            int[] pages = null;
            // The first column of the person credentials grid is captured, to check that it is a
            // tick column.
            DataGridViewColumn tick = null;

            Assert.True(ScreensHost.RunDialog(new MainViewPresenter(services, null).OnShowDeleteVisitorWizardViewCommand, dialog =>
            {
                Choose(ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserVisitorSelectView>(dialog), "Wizard Visitor");
                pages = NextToStoring(dialog);
                tick = ScreensHost.Find<GridControl>(dialog, "gridControlPersonCredentials").Controls.OfType<DataGridView>().Single().Columns[0];
                dialog.Close();
            }));

            Assert.Equal(new[] { 1, 6, 14 }, pages);
            Assert.IsType<DataGridViewCheckBoxColumn>(tick);
            Assert.Empty(ScreensHost.Errors(services));
            // Both the visitor and its ticked card are gone after the wizard reaches the storing
            // page.
            Assert.Null(persons.GetById(visitor.ID));
            Assert.Null(services.GetService<IServerProxy>().GetService<IAccessCredentialProxyService>().GetById(card.ID));
        }

        /// <summary>The person last changed by Admin, deleted by guard1: the delete and the unlinking of its asset are guard1's.</summary>
        [Fact]
        public void TheMainWindowsDeletePersonCommandLogsTheDeleteAndItsUnlinkedAssetsUnderTheOperatorWhoDidIt()
        {
            var services = ScreensHost.CreateServices(_database);
            var guard = new Dratara.Domain.Security.Entities.Operator { Login = "guard1", Name = "Guard" };
            var person = new AccessUserPerson { Name = "Wizard Leaver" };
            // The person is marked as last updated by operator ID 1. That ID reappears below as
            // the operator of the asset's assignment entry.
            person.ModificationInfo.UpdatedBy = 1;
            var asset = new AccessUserAsset { Name = "Leaver's key" };
            _database.Save(guard, person, asset);
            services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().AssignAssets(person.ID, new[] { asset.ID });
            // Castle DynamicProxy builds an IApp with no target, so every call goes to the
            // LoggedIn interceptor given the guard as Operator. The delete is then logged under
            // the guard.
            services.AddService<Dratara.Application.IApp>(new Castle.DynamicProxy.ProxyGenerator()
                .CreateInterfaceProxyWithoutTarget<Dratara.Application.IApp>(new AlarmStackTests.LoggedIn { Operator = guard }));

            Assert.True(ScreensHost.RunDialog(new MainViewPresenter(services, null).OnShowDeletePersonWizardViewCommand, dialog =>
            {
                Choose(ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView>(dialog), "Wizard Leaver");
                NextToStoring(dialog);
                dialog.Close();
            }));

            Assert.Empty(ScreensHost.Errors(services));
            // Keeps only the activity log entries for this person, matched by the person object
            // code and the person's ID.
            var deleted = services.GetService<IServerProxy>().GetService<IOperatorActivityLogProxyService>().GetAll()
                .Where(l => l.ObjectCode == (int)Dratara.Domain.Core.RacsSystemObjectCodes.AccessUserPerson && l.ObjectID == person.ID).ToList();
            // Each entry is flattened to command, details and operator. The expected entries are
            // the asset's assignment under operator 1, its removal under the guard, and the delete
            // under the guard; the delete has empty details, hence the two spaces.
            Assert.Equal(new[] { "4 Assets: +" + asset.ID + " 1", "4 Assets: -" + asset.ID + " " + guard.ID, "5  " + guard.ID },
                deleted.Select(l => l.CommandCode + " " + l.Details + " " + l.OperatorID));
        }

        [Fact]
        public void TheMainWindowsUpdatePersonCommandStoresWhatTheOperatorChangedOnThePersonChosen()
        {
            var services = ScreensHost.CreateServices(_database);
            var person = new AccessUserPerson { Name = "Zed Select" };
            var card = new AccessCredential { Name = "Zed card" };
            var spare = new AccessCredential { Name = "Spare card" };
            _database.Save(person, card, spare);
            var persons = services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>();
            persons.AssignToCredentials(person.ID, new[] { card.ID });
            int[] pages = null;
            Assert.True(ScreensHost.RunDialog(new MainViewPresenter(services, null).OnShowUpdatePersonWizardViewCommand, dialog =>
            {
                Choose(ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserPersonSelectView>(dialog), "Zed Select");
                // One step moves from the select page to the person edit page, whose Name box is
                // filled next.
                ScreensHost.Find<DrataraWizardControl>(dialog).PerformNext();
                ScreensHost.Find<TextBox>(ScreensHost.Find<Presentation.WindowsForms.Common.Views.AccessUserPersonEditView>(dialog), "Name").Text = "Zed Changed";
                // the other credentials held by nobody: all ticked
                ScreensHost.Find<DevExpress.XtraBars.BarDockControl>(ScreensHost.Find<CheckableCredentialListControl>(dialog)).Manager.Items
                    .Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Name == "btnCheckAll").PerformClick();
                pages = NextToStoring(dialog);
                dialog.Close();
            }));

            // the person, the choice of its credential (its own), that credential, its rights groups and rights, other credentials, the storing
            Assert.Equal(new[] { 2, 7, 8, 10, 11, 13, 14 }, pages);
            Assert.Empty(ScreensHost.Errors(services));
            Assert.Equal("Zed Changed", persons.GetById(person.ID).Name);
            // The ordered IDs hold the person's own card plus the spare card, which the check-all
            // button ticked.
            Assert.Equal(new[] { card.ID, spare.ID }, persons.GetCredentials(person.ID).Select(c => c.ID).OrderBy(id => id));
        }
    }
}
