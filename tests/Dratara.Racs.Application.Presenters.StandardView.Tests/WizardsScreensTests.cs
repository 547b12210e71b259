/*
 * Runs the entry, controller, factors and batch card-reading dialogs on their real views through
 * the fixture's dialog runner. The tests step through pages with PerformNext and PerformPrev and
 * record SelectedPageIndex and control states in locals inside the callback. They assert after the
 * dialog closes and query the data services for what was stored. Some tests swap services: a
 * second server proxy with an unlimited licence validator, or the program's command permission
 * manager. Modal sub-dialogs are answered by a polling WinForms timer, because the clicked button
 * blocks until the sub-dialog closes.
 */
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Microsoft.Practices.Unity;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The wizards: their presenters on the WinForms wizard views of 059, page by page on the navigation of the
    /// wizard control, storing through the data services.
    /// </summary>
    public class WizardsScreensTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public WizardsScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void The_entry_wizard_goes_from_the_entry_type_to_the_door_and_on_to_storing_where_the_licence_refuses_the_door()
        {
            // Store returns the stored controller with its ID, and the wizard is opened on that
            // ID.
            var controller = _fixture.Store(new AccessController { Name = "Side controller", Network = new Network { Name = "Side LAN" } });
            var presenter = new Common.EntryCreateWizardViewPresenter(_fixture.Services(), null);
            int[] pages = null;
            string log = null;

            RunDialog(presenter, new Common.EntryCreateWizardViewParameters(controller.ID), view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                // opened on a controller: its page stays behind
                wizard.PerformPrev();
                // The four slots are filled in order and expected as 1, 2, 2, 8. Prev stays on 1,
                // Next goes to 2, Next without a door name stays on 2, and a named door jumps to 8
                // past the skipped rights pages.
                pages = new[] { wizard.SelectedPageIndex, 0, 0, 0 };
                // no rights asked: the rights pages are skipped
                Find<CheckEdit>(view, "checkCreateRights").Checked = false;
                wizard.PerformNext();
                pages[1] = wizard.SelectedPageIndex;
                // the door must be named before the wizard goes on
                wizard.PerformNext();
                pages[2] = wizard.SelectedPageIndex;
                Find<TextEdit>(view, "txtAccessDoorName").Text = "Side door";
                wizard.PerformNext();
                pages[3] = wizard.SelectedPageIndex;
                // The text of the log page's RichTextBox is read while the view is still open; it
                // must name AccessDoor, the object the licence refused.
                log = Find<RichTextBox>(view).Text;
            });

            Assert.Equal(new[] { 1, 2, 2, 8 }, pages);
            Assert.Contains("AccessDoor", log);
            // The refused door leaves nothing stored under the controller.
            Assert.Empty(_fixture.ServerProxy.GetService<IAccessDoorProxyService>().GetByControllerId(controller.ID));
        }

        /// <summary>A one side entry, its new rights given to persons, stores one side's point (behind the licence's limits: none here).</summary>
        [Fact]
        public void A_one_side_entry_stays_ticked_past_the_rights_and_assignee_choices_and_stores_one_side()
        {
            var controller = _fixture.Store(new AccessController { Name = "One side controller", Network = new Network { Name = "One side LAN" } });
            // A second server proxy whose container gets the Unlimited validator, so storing
            // passes the licence count check; the assertion afterwards reads through the fixture's
            // own proxy.
            var unlimited = _fixture.NewServerProxy(container => container.RegisterInstance<Dratara.Infrastructure.Licensing.Validation.ILicenseLimitValidator>(new Unlimited()));
            var ticked = false;

            RunDialog(new Common.EntryCreateWizardViewPresenter(_fixture.Services(unlimited), null), new Common.EntryCreateWizardViewParameters(controller.ID), view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                // The path is: one-side entry, door name, new entry rights, persons as assignees,
                // then two more Next steps.
                Find<CheckEdit>(view, "checkEditOneSideEntry").Checked = true;
                wizard.PerformNext();
                Find<TextEdit>(view, "txtAccessDoorName").Text = "One side door";
                wizard.PerformNext();
                Find<CheckEdit>(view, "checkCreateNewEntryRights").Checked = true;
                wizard.PerformNext();
                Find<CheckEdit>(view, "checkPerson").Checked = true;
                wizard.PerformNext();
                wizard.PerformNext();
                // Read after leaving the rights and assignee pages; the one-side choice must still
                // be ticked.
                ticked = Find<CheckEdit>(view, "checkEditOneSideEntry").Checked;
            });

            Assert.True(ticked);
            // Exactly one access point for a one-side entry.
            Assert.Single(_fixture.ServerProxy.GetService<IAccessPointProxyService>().GetByControllerId(controller.ID));
        }

        /// <summary>
        /// Every object name gets int.MaxValue as its limit, so no count is ever refused.
        /// </summary>
        private class Unlimited : Dratara.Infrastructure.Licensing.Validation.ILicenseLimitValidator
        {
            public int GetObjectCountLimit(Dratara.Infrastructure.Licensing.Validation.LicenseObjectName objectName) => int.MaxValue;
        }

        /// <summary>
        /// The entry wizard opened without a controller (as the ribbon opens it): under the program's permission manager
        /// (no licence: the doors' commands refused) it can still be cancelled, Next is refused; where Next is allowed,
        /// the entry type page shows its choices.
        /// </summary>
        [Fact]
        public void The_entry_wizard_opened_without_a_controller_can_be_cancelled_and_shows_the_entry_types()
        {
            _fixture.Store(new AccessController { Name = "Ribbon controller", Network = new Network { Name = "Ribbon LAN" } });
            var refused = _fixture.Services();
            // The services get a command manager and the program's permission manager, built on
            // the server's licence validator and authorization service. With no licence the door
            // commands are refused, which shows on the first page's buttons.
            refused.AddService<Dratara.Application.Commands.CommandManager.ICommandManager>(new Dratara.Application.Commands.CommandManager.CommandManager(refused));
            refused.AddService<Dratara.Application.Commands.CommandPermissionManager.ICommandPermissionManager>(new Dratara.Racs.Application.Commands.VisoCommandPermissionManager(
                _fixture.ServerProxy.GetService<Dratara.Infrastructure.Licensing.Validation.ILicenseValidator>(),
                _fixture.ServerProxy.GetService<Dratara.Application.Services.AuthorizationService.IAuthorizationService>()));
            // Holds AllowCancel and then AllowNext; the expected values are true and false.
            var allowed = new bool[2];
            RunDialog(new Common.EntryCreateWizardViewPresenter(refused, null), null, view =>
            {
                var page = Find<DrataraWizardControl>(view).SelectedPage;
                allowed = new[] { page.AllowCancel, page.AllowNext };
            });
            var choices = new System.Collections.Generic.List<bool>();
            // A second run on the default services, where Next is allowed.
            RunDialog(new Common.EntryCreateWizardViewPresenter(_fixture.Services(), null), null, view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                wizard.PerformNext();
                choices.Add(wizard.SelectedPageIndex == 1);
                // Select is lazy, but AddRange enumerates it here, while the view is still open.
                choices.AddRange(new[] { "checkEditOneSideEntry", "checkEditTwoSideEntry", "checkCreateRights" }.Select(n => Find<CheckEdit>(view, n).Visible));
            });

            Assert.Equal(new[] { true, false }, allowed);
            // The first true is the move to page 1; the other three are the three visible choices.
            Assert.Equal(new[] { true, true, true, true }, choices);
        }

        [Fact]
        public void The_batch_card_reading_adds_a_range_of_card_numbers_as_factors_of_the_credential()
        {
            _fixture.Store(new CredentialAuthenticationFactorType { Name = "Card number", Type = (short)FactorFormatTypes.CardNumber });
            var credentials = _fixture.ServerProxy.GetService<IAccessCredentialProxyService>();
            // Insert returns the new ID, which is set on the entity so the dialog can be opened on
            // it.
            var credential = AccessCredential.CreateNew("Batch card", 0, null, null, null, null, 0, 0, false, false, false);
            credential.ID = credentials.Insert(credential);
            var presenter = new BatchCredentialAuthenticationFactorCardNumberReadViewPresenter(_fixture.Services(), null);

            var result = RunDialog(presenter, new EditViewParameters { Id = credential.ID }, view =>
            {
                // A WinForms timer ticks on the UI thread while the range dialog's modal loop
                // runs. Without it, the PerformClick below would never return.
                var range = new Timer { Interval = 50 };
                range.Tick += (s, e) =>
                {
                    // Picks the latest visible modal form that is not the host of the view, which
                    // is the range dialog. It is null until that dialog opens, and the tick then
                    // waits for the next one.
                    var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !f.Contains(view));
                    if (form == null)
                    {
                        return;
                    }
                    // Stopped first, so no later tick fills a form again.
                    range.Stop();
                    Find<TextEdit>(form, "txtFirst").Text = "1000";
                    // A start of 1000 and a count of 3 give the values 1000, 1001 and 1002.
                    Find<TextEdit>(form, "txtSecond").Text = "3";
                    Find<SimpleButton>(form, "btnOK").PerformClick();
                };
                range.Start();
                Find<SimpleButton>(view, "btnAddCardNumbersRange").PerformClick();
                // Disposed only after PerformClick returns, which is once the range dialog has
                // closed.
                range.Dispose();
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The values sort correctly as strings because they all have the same length.
            Assert.Equal(new[] { "1000", "1001", "1002" }, credentials.GetAuthenticationFactors(credential.ID).Select(f => f.Value).OrderBy(v => v));
        }

        [Fact]
        public void The_controller_wizard_stores_the_new_network_and_the_licence_refuses_the_controller()
        {
            var presenter = _fixture.Services().GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerCreateWizardViewPresenter>();
            var pages = new int[2];
            string log = null;

            var result = RunDialog(presenter, null, view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                Find<TextEdit>(view, "txtNetworkName").Text = "Wizard LAN";
                wizard.PerformNext();
                pages[0] = wizard.SelectedPageIndex;
                // The controller's name goes into the only TextBox inside the controller add view.
                Find<TextBox>(Find<AccessControllerAddView>(view)).Text = "Wizard controller";
                wizard.PerformNext();
                pages[1] = wizard.SelectedPageIndex;
                log = Find<RichTextBox>(wizard.SelectedPage).Text;
            });

            // From the network page Next goes to 1, the controller page, and then to 2, where the
            // log shows the licence's refusal.
            Assert.Equal(new[] { 1, 2 }, pages);
            Assert.StartsWith("The licence allows 0 object(s)", log);
            // The dialog ends as canceled because the controller was refused, yet the network
            // typed on the first page is stored.
            Assert.Equal(AddViewDialogResult.Canceled, result);
            Assert.Contains(_fixture.ServerProxy.GetService<INetworkProxyService>().GetAllListItems(), n => n.Name == "Wizard LAN");
        }

        [Fact]
        public void The_controller_wizards_last_page_is_left_by_the_next_button_that_is_finish_there()
        {
            var presenter = _fixture.Services().GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerCreateWizardViewPresenter>();
            string shown = null;
            var finished = false;
            RunDialog(presenter, null, view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                Find<TextEdit>(view, "txtNetworkName").Text = "Finish LAN";
                // Jumps straight to the completion page by setting SelectedPage.
                wizard.SelectedPage = wizard.Pages.OfType<DevExpress.XtraWizard.CompletionWizardPage>().Single();
                var finish = wizard.Controls.OfType<DevExpress.XtraWizard.WizardButton>().First(b => b.Text == wizard.FinishText);
                // Hit-tests the centre of the Finish button to get the SimpleButton that is
                // actually drawn there. That is the Next button, and it must read "Finish".
                var button = (SimpleButton)wizard.GetChildAtPoint(new System.Drawing.Point(finish.Left + finish.Width / 2, finish.Top + finish.Height / 2));
                shown = button.Text;
                button.PerformClick();
                // After the click, the dialog result of the hosting form shows whether the wizard
                // finished.
                finished = view.FindForm().DialogResult == DialogResult.OK;
            });
            Assert.Equal("Finish", shown);
            Assert.True(finished);
        }

        [Fact]
        public void The_factors_wizard_goes_on_only_with_a_named_credential_and_stores_it_on_the_way_to_sending()
        {
            _fixture.Store(new CredentialAuthenticationFactorType { Name = "Wizard card", Type = (short)FactorFormatTypes.CardNumber });
            var presenter = _fixture.Services().GetService<IViewPresenterManager>().CreatePresenterInstance<FactorsCreateWizardViewPresenter>();
            var pages = new int[2];
            var shown = new System.Collections.Generic.List<bool>();

            var result = RunDialog(presenter, null, view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                // Without a credential name, Next stays on page 0.
                wizard.PerformNext();
                pages[0] = wizard.SelectedPageIndex;
                // the credential's fields, then the rights groups and the rights to tick, each on its page
                shown.Add(Find<AccessCredentialAddView>(view).Visible);
                Find<TextEdit>(Find<AccessCredentialAddView>(view), "txtName").Text = "Wizard credential";
                // Five Next steps end on page 5. The first two pages hold one control each, the
                // rights groups and then the rights, and each must be visible.
                for (var i = 0; i < 5; i++)
                {
                    wizard.PerformNext();
                    if (i < 2)
                    {
                        shown.Add(wizard.SelectedPage.Controls.Cast<Control>().Single().Visible);
                    }
                }
                pages[1] = wizard.SelectedPageIndex;
            });

            Assert.Equal(new[] { true, true, true }, shown);
            Assert.Equal(new[] { 0, 5 }, pages);
            Assert.Equal(AddViewDialogResult.Success, result);
            Assert.Contains(_fixture.ServerProxy.GetService<IAccessCredentialProxyService>().GetAllListItems(), c => c.Name == "Wizard credential");
        }

        [Fact]
        public void The_wizards_keep_and_store_what_their_pages_chose()
        {
            // the factors wizard: the card numbers as factors of the type chosen on the page before
            _fixture.Store(new CredentialAuthenticationFactorType { Name = "First card", Type = (short)FactorFormatTypes.CardNumber });
            // Two card types are stored, and the second is chosen, so the stored factor shows the
            // chosen type rather than the first one.
            var type = _fixture.Store(new CredentialAuthenticationFactorType { Name = "Chosen card", Type = (short)FactorFormatTypes.CardNumber });
            RunDialog(_fixture.Services().GetService<IViewPresenterManager>().CreatePresenterInstance<FactorsCreateWizardViewPresenter>(), null, view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                Find<TextEdit>(Find<AccessCredentialAddView>(view), "txtName").Text = "Typed credential";
                // Three Next steps reach the page with the factor type lookup.
                for (var i = 0; i < 3; i++)
                {
                    wizard.PerformNext();
                }
                Find<LookUpEdit>(view, "lueFactorType").EditValue = type.ID;
                wizard.PerformNext();
                var card = new Timer { Interval = 50 };
                card.Tick += (s, e) =>
                {
                    var form = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !f.Contains(view));
                    if (form != null)
                    {
                        card.Stop();
                        Find<TextEdit>(form, "txtFirst").Text = "4711";
                        // A count of 1 from 4711 gives the single factor "4711".
                        Find<TextEdit>(form, "txtSecond").Text = "1";
                        Find<SimpleButton>(form, "btnOK").PerformClick();
                    }
                };
                card.Start();
                Find<SimpleButton>(view, "btnAddCardNumbersRange").PerformClick();
                card.Dispose();
                wizard.PerformNext();
            });
            var credentials = _fixture.ServerProxy.GetService<IAccessCredentialProxyService>();
            var credential = credentials.GetAllListItems().Single(c => c.Name == "Typed credential");
            var factor = Assert.Single(credentials.GetAuthenticationFactors(credential.ID));
            // Compares the factor's value and type ID in one assertion.
            Assert.Equal(new object[] { "4711", type.ID }, new object[] { factor.Value, factor.FactorTypeID });

            // the controller wizard: a new network on the only communication server (offered, then cleared); the key as confirmed
            var server = _fixture.Store(new Dratara.Domain.Communication.Entities.CommunicationServer { Name = "Only server" });
            var keyPages = new int[2];
            RunDialog(_fixture.Services().GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerCreateWizardViewPresenter>(), null, view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                Find<TextEdit>(view, "txtNetworkName").Text = "Served LAN";
                wizard.PerformNext();
                Find<TextBox>(Find<AccessControllerAddView>(view)).Text = "Served controller";
                Find<TextEdit>(view, "txtKey").Text = "1234";
                // A retyped key that differs keeps the wizard on page 1; once the keys match it
                // moves on to 2.
                Find<TextEdit>(view, "txtRetypeKey").Text = "1243";
                wizard.PerformNext();
                keyPages[0] = wizard.SelectedPageIndex;
                Find<TextEdit>(view, "txtRetypeKey").Text = "1234";
                wizard.PerformNext();
                keyPages[1] = wizard.SelectedPageIndex;
            });
            Assert.Equal(new[] { 1, 2 }, keyPages);
            // The new network takes the ID of the only communication server.
            Assert.Equal(server.ID, _fixture.ServerProxy.GetService<INetworkProxyService>().GetAllListItems().Single(n => n.Name == "Served LAN").CommunicationServerID);

            // the entry wizard: a two-side entry goes through the exit pages; back from the exit's credentials keeps the entry's ticked
            var controller = _fixture.Store(new AccessController { Name = "Two side controller", Network = new Network { Name = "Two side LAN" } });
            // Insert returns the ID, and that ID must be among the ticked entry credentials.
            var entryCard = credentials.Insert(AccessCredential.CreateNew("Entry card", 0, null, null, null, null, 0, 0, false, false, false));
            var pages = new System.Collections.Generic.List<int>();
            System.Collections.Generic.IList<int> ticked = null;
            RunDialog(new Common.EntryCreateWizardViewPresenter(_fixture.Services(), null), new Common.EntryCreateWizardViewParameters(controller.ID), view =>
            {
                var wizard = Find<DrataraWizardControl>(view);
                Find<CheckEdit>(view, "checkEditTwoSideEntry").Checked = true;
                wizard.PerformNext();
                Find<TextEdit>(view, "txtAccessDoorName").Text = "Two side door";
                // new rights for the entry and the exit
                foreach (var create in new[] { "checkCreateNewEntryRights", "checkCreateNewExitRights", null, null })
                {
                    wizard.PerformNext();
                    pages.Add(wizard.SelectedPageIndex);
                    if (create != null)
                    {
                        Find<CheckEdit>(view, create).Checked = true;
                    }
                }
                // Ticks every credential on page 6 through the list's bar item btnCheckAll.
                Find<DevExpress.XtraBars.BarDockControl>(Find<CheckableCredentialListControl>(wizard.SelectedPage)).Manager.Items
                    .Cast<DevExpress.XtraBars.BarItem>().Single(i => i.Name == "btnCheckAll").PerformClick();
                wizard.PerformNext();
                // Next and then Prev come back to page 6; the ticks must survive the round trip.
                wizard.PerformPrev();
                pages.Add(wizard.SelectedPageIndex);
                // The view is cast to the entry wizard interface to read the ids of the ticked
                // entry credentials.
                ticked = ((Dratara.Application.Views.StandardView.Common.IEntryCreateWizardView)view).SelectedEntryObjectsIds;
            });
            Assert.Equal(new[] { 3, 4, 5, 6, 6 }, pages);
            Assert.Contains(entryCard, ticked);
        }
    }
}
