/*
 * Checks the user-related dialogs end to end on the shared migrated database. Each test builds
 * services with ScreensHost.CreateServices and stores starting rows through _database.Save or
 * proxy services. It then opens a dialog through its presenter with ScreensHost.RunDialog, locates
 * controls by name or type, fills them and presses OK. Afterward it reads what was stored through
 * the proxy services, or reads the errors that ScreensHost.Errors collected. When a test expects
 * an add to be refused without a licence, it checks that the dialog is still visible after OK and
 * closes it itself. Document-based tests pump messages first and close their forms afterward.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Tests;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The users' add and edit dialogs that no first-commit file holds, in their plainest form, through their
    /// presenters and the data services on a migrated database.
    /// </summary>
    public class UsersDialogsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// Shared across this class's tests, so every test creates its own rows and looks them up
        /// by ID or name.
        /// </summary>
        private readonly MigratedDatabase _database;

        public UsersDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        [Fact]
        public void TheVisitorAddDialogOpensInItsGroupAndWithoutALicenceStoresNoVisitor()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            // The group is inserted through the proxy, which returns the new ID that the dialog
            // parameters need.
            var groupId = proxy.GetService<IAccessUserGroupProxyService>().Insert(new AccessUserGroup { Name = "Guests" });
            int? groupShown = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessUserVisitorAddViewPresenter(services, null).ShowDialog(r => { },
                new AccessUserVisitorAddViewParameters(groupId, false)), dialog =>
            {
                // The group is read from the view itself to show the dialog opened in the group it
                // was given.
                groupShown = ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.AccessUserVisitorAddView>(dialog).GroupID;
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "Tom Guest";
                ScreensHost.Find<TextBox>(dialog, "VisitPurpose").Text = "Meeting";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // A dialog still visible after OK means the add did not complete. The test closes
                // it so that RunDialog can return.
                Assert.True(dialog.Visible);
                dialog.Close();
            }));
            Assert.Equal(groupId, groupShown);
            // Exactly one error, the standard adding error, is expected from the refused add.
            Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(services));
            Assert.DoesNotContain(proxy.GetService<IAccessUserPersonProxyService>().GetAllVisitors(), v => v.Name == "Tom Guest");
        }

        [Fact]
        public void TheVisitorEditDialogShowsTheVisitorAndStoresWhatTheOperatorTyped()
        {
            var services = ScreensHost.CreateServices(_database);
            var visitor = new AccessUserVisitor { Name = "Eve Guest", VisitPurpose = "Audit"};
            _database.Save(visitor);
            string shown = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessUserVisitorEditViewPresenter(services, null).ShowDialog(r => { },
                new EditViewParameters { Id = visitor.ID }), dialog =>
            {
                // The stored purpose is read before being overwritten, so the test can prove the
                // dialog loaded the visitor.
                shown = ScreensHost.Find<TextBox>(dialog, "VisitPurpose").Text;
                ScreensHost.Find<TextBox>(dialog, "VisitPurpose").Text = "Delivery";
                // The visitor was created without this flag set, so storing true shows the
                // checkbox reached the database.
                ScreensHost.Find<CheckBox>(dialog, "CardNotReturned").Checked = true;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal("Audit", shown);
            var stored = services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().GetAllVisitors().Single(v => v.ID == visitor.ID);
            Assert.Equal("Delivery", stored.VisitPurpose);
            Assert.True(stored.CardNotReturned);
        }

        [Fact]
        public void ThePersonEditDialogKeepsThePersonsFobsLimitAndShowsAndStoresItsCustomFieldsInTheirTypesEditors()
        {
            var services = ScreensHost.CreateServices(_database);
            // The fobs limit is not edited here. The test checks that saving through the dialog
            // keeps the value 3.
            var person = new AccessUserPerson { Name = "Fay Fobs", FobsLimit = 3 };
            var note = new CustomFieldDefinition { Name = "BadgeNote", ScreenLabel = "Badge note", FieldType = CustomFieldTypeEnum.Text };
            var escort = new CustomFieldDefinition { Name = "Escort", ScreenLabel = "Escorted", FieldType = CustomFieldTypeEnum.Flag };
            // One definition per field type: Text, Flag and Combo, which should show as a
            // TextEdit, a CheckEdit and an ImageComboBoxEdit.
            var shift = new CustomFieldDefinition { Name = "Shift", ScreenLabel = "Shift", FieldType = CustomFieldTypeEnum.Combo };
            _database.Save(person, note, escort, shift);
            // Kept in a variable because a combo field stores the chosen value's ID as text, not
            // the word itself.
            var late = new CustomFieldDefinitionValue { CustomFieldDefinitionID = shift.ID, Value = "Late" };
            _database.Save(new CustomFieldDefinitionValue { CustomFieldDefinitionID = shift.ID, Value = "Early" }, late,
                new AccessUserCustomFieldValue { PersonID = person.ID, DefinitionID = escort.ID, Value = "True" });
            var shown = false;

            Assert.True(ScreensHost.RunDialog(() => new AccessUserPersonEditViewPresenter(services, null).ShowDialog(r => { }, new EditViewParameters { Id = person.ID }), dialog =>
            {
                // The editors are keyed by their layout item's text, which is the screen label
                // followed by a colon, for example "Badge note:".
                var fields = ScreensHost.Find<DevExpress.XtraLayout.LayoutControl>(ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.CustomFieldsControl>(dialog))
                    .Root.Items.OfType<DevExpress.XtraLayout.LayoutControlItem>().ToLookup(i => i.Text, i => i.Control);
                Assert.IsType<TextEdit>(fields["Badge note:"].Single()).EditValue = "Visitor escort";
                var escorted = Assert.IsType<CheckEdit>(fields["Escorted:"].Single());
                shown = escorted.Checked;
                escorted.Checked = false;
                var shiftEditor = Assert.IsType<ImageComboBoxEdit>(fields["Shift:"].Single());
                // The index is found by the item's description, so the result does not depend on
                // the order the values were loaded in.
                shiftEditor.SelectedIndex = shiftEditor.Properties.Items.Cast<DevExpress.XtraEditors.Controls.ImageComboBoxItem>().ToList().FindIndex(i => i.Description == "Late");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            var stored = services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().GetById(person.ID);
            Assert.Equal(3, stored.FobsLimit);
            Assert.True(shown);
            // Expected in the order note, escort, shift: the typed text, False, and the ID of the
            // Late value.
            Assert.Equal(new[] { "Visitor escort", "False", late.ID.ToString() },
                new[] { note, escort, shift }.Select(d => stored.CustomFieldValues.Single(v => v.DefinitionID == d.ID).Value));
        }

        [Fact]
        public void AVisitorsTreeNodeShowsTheVisitorWithItsAssetsAfterItsEditDialogsOK()
        {
            var services = ScreensHost.CreateServices(_database);
            // On top of CreateServices, the tree node presenter gets a command manager and the
            // cached system image service.
            services.AddService<ICommandManager>(new CommandManager(services));
            services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            var visitor = new AccessUserVisitor { Name = "Val Guest" };
            var asset = new AccessUserAsset { Name = "Visitor lanyard" };
            _database.Save(visitor, asset);
            // One asset is assigned before the node is shown.
            services.GetService<IServerProxy>().GetService<IAccessUserPersonProxyService>().AssignAssets(visitor.ID, new[] { asset.ID });
            var tree = new RecordingTreeView { CurrentNodeId = visitor.ID };
            var view = new AccessUserVisitorTreeNodeView(tree);
            var node = new AccessUserVisitorTreeNodeViewPresenter(services, null) { View = view };
            // Simulates the operator selecting the node before the edit command runs.
            view.OnSelect();

            Assert.True(ScreensHost.RunDialog(node.OnEditCommand, dialog =>
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick()));
            // No error may have been reported to the tree, and the node must end up with 2 child
            // nodes.
            Assert.Null(tree.Error);
            Assert.Equal(2, node.GetNodeData().ChildNodesCount);
        }

        [Fact]
        public void TheGroupChoiceMovesThePersonsToTheSelectedGroup()
        {
            var services = ScreensHost.CreateServices(_database);
            var proxy = services.GetService<IServerProxy>();
            var groups = proxy.GetService<IAccessUserGroupProxyService>();
            // Two groups are created, and the person starts in the first one.
            int from = groups.Insert(new AccessUserGroup { Name = "Old wing" }), to = groups.Insert(new AccessUserGroup { Name = "New wing" });
            var person = new AccessUserPerson { Name = "Max Moved", GroupID = from };
            _database.Save(person);
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessUserPersonSelectGroupViewPresenter(services, null).ShowDialog(r => result = r,
                new[] { person.ID }), dialog =>
            {
                var grid = (GridView)ScreensHost.Find<GridControl>(dialog, "gridControl").MainView;
                // Finds the row handle whose group has the target ID. Single fails unless exactly
                // one row matches.
                grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(h => ((AccessUserGroup)grid.GetRow(h)).ID == to));
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(AssignViewDialogResult.Success, result);
            // The person's group must now be the one chosen in the grid.
            Assert.Equal(to, proxy.GetService<IAccessUserPersonProxyService>().GetById(person.ID).GroupID);
        }

        [Fact]
        public void TheFactorAddDialogStoresTheTypedPinOnTheCredentialOnceItsRetypeMatches()
        {
            var services = ScreensHost.CreateServices(_database);
            var credentials = services.GetService<IServerProxy>().GetService<IAccessCredentialProxyService>();
            var pin = new CredentialAuthenticationFactorType { Name = "PIN code", Type = (short)FactorFormatTypes.Pin };
            _database.Save(pin);
            var credentialId = credentials.Insert(new AccessCredential { Name = "Desk card" });
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => new CredentialAuthenticationFactorAddViewPresenter(services, null).ShowDialog(r => result = r,
                new AddViewParameters { Id = credentialId }), dialog =>
            {
                var format = ScreensHost.Find<ComboBox>(dialog, "FormatType");
                // The format is chosen by its exact text, which selects the PIN type stored above.
                format.SelectedIndex = format.FindStringExact("PIN code");
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "Desk PIN";
                ScreensHost.Find<TextBox>(dialog, "Pin").Text = "4321";
                // The retyped PIN differs on purpose, so the first OK must leave the dialog open.
                // Correcting the field lets the second OK finish.
                ScreensHost.Find<TextBox>(dialog, "RetypePin").Text = "4312";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                Assert.True(dialog.Visible);
                ScreensHost.Find<TextBox>(dialog, "RetypePin").Text = "4321";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(AddViewDialogResult.Success, result);
            var stored = credentials.GetAuthenticationFactors(credentialId).Single();
            // Exactly one factor should exist on the new credential, with the typed name, the PIN
            // type and 4321.
            Assert.Equal(new object[] { "Desk PIN", pin.ID, "4321" }, new object[] { stored.Name, stored.FactorTypeID, stored.Value });
        }

        [Fact]
        public void TheCardBoxsAddStoresTheNewFactorInTheCardBox()
        {
            var services = ScreensHost.CreateServices(_database);
            var credentials = services.GetService<IServerProxy>().GetService<IAccessCredentialProxyService>();
            var document = new CredentialAuthenticationFactorMasterDetailsViewPresenter(services, null);
            // The document is opened as a collection under the card box caption, and its add
            // command is then used from that list.
            document.ShowView(ShowMode.Default, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Collection,
                Caption = Racs.Domain.MainModule.Localization.SystemObjectNames.CardBox });
            // Pump lets the document finish loading before its add command runs.
            ScreensHost.Pump();
            try
            {
                // The list presenter is cast to its events interface to invoke the add command as
                // the view would. The finally block closes the document form even if this
                // assertion fails.
                Assert.True(ScreensHost.RunDialog(((Dratara.Application.Views.StandardView.Core.IListViewEvents)document.ListPresenter).OnAddCommand, dialog =>
                {
                    ScreensHost.Find<TextBox>(dialog, "Name").Text = "Spare 66";
                    ScreensHost.Find<TextBox>(dialog, "Value").Text = "6606";
                    ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                }));
            }
            finally
            {
                ((Control)document.View).FindForm().Close();
            }
            Assert.Empty(ScreensHost.Errors(services));
            // The factor is added without any credential, and must then be found among the card
            // box factors.
            Assert.Contains(credentials.GetAuthenticationFactorsFromCardBox(), f => f.Name == "Spare 66");
        }

        [Fact]
        public void AnAssetIsEditedInItsEditDialog()
        {
            var services = ScreensHost.CreateServices(_database);
            var asset = new AccessUserAsset { Name = "Drill 65" };
            _database.Save(asset);

            Assert.True(ScreensHost.RunDialog(() => new AccessUserAssetEditViewPresenter(services, null).ShowDialog(r => { }, new EditViewParameters { Id = asset.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(dialog, "txtAssetName").Text = "Drill 65 (yard)";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Equal("Drill 65 (yard)", services.GetService<IServerProxy>().GetService<IAccessUserAssetProxyService>().GetById(asset.ID).Name);
            // The rename must also leave no errors behind.
            Assert.Empty(ScreensHost.Errors(services));
        }

        [Fact]
        public void TheFactorFindDialogFindsTheFactorOfTheTypedValue()
        {
            var services = ScreensHost.CreateServices(_database);
            var card = new CredentialAuthenticationFactorType { Name = "Card code", Type = (short)FactorFormatTypes.CardNumber };
            _database.Save(card);
            var credentials = services.GetService<IServerProxy>().GetService<IAccessCredentialProxyService>();
            // The credential is inserted inline. Its ID is passed straight to the factor insert,
            // which returns the factor ID the search should find.
            var factorId = credentials.InsertAuthenticationFactor(credentials.Insert(new AccessCredential { Name = "Lost card" }),
                new CredentialAuthenticationFactor { Name = "Lost", FactorTypeID = card.ID, Value = "880077" }, false);
            var presenter = new CredentialAuthenticationFactorFindViewPresenter(services, null);

            Assert.True(ScreensHost.RunDialog(() => presenter.ShowDialog(r => { }, new AddViewParameters()), dialog =>
            {
                var format = ScreensHost.Find<ComboBox>(dialog, "FormatType");
                format.SelectedIndex = format.FindStringExact("Card code");
                ScreensHost.Find<TextBox>(dialog, "Value").Text = "880077";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // If nothing is found, FoundFactor is null and the equality fails.
            Assert.Equal(factorId, presenter.FoundFactor?.ID);
        }

        [Fact]
        public void TheCardTemplateAddDialogOpensAndWithoutALicenceStoresNoTemplate()
        {
            var services = ScreensHost.CreateServices(_database);
            string[] orientations = null;

            Assert.True(ScreensHost.RunDialog(() => new CardTemplateAddViewPresenter(services, null).ShowDialog(r => { },
                new AddViewParameters()), dialog =>
            {
                // The orientation choices are read as ParameterValue names before anything is
                // typed.
                orientations = ScreensHost.Find<ComboBox>(dialog, "Orientation").Items.Cast<Dratara.Domain.Core.Entities.ParameterValue>().Select(o => o.Name).ToArray();
                ScreensHost.Find<TextBox>(dialog, "Name").Text = "Badge portrait";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
                // Without a licence the add is refused, so the dialog stays open and the test
                // closes it.
                Assert.True(dialog.Visible);
                dialog.Close();
            }));
            Assert.Equal(new[] { "Horizontal", "Vertical" }, orientations);
            Assert.Equal(new[] { StandardErrorMessages.AddingErrorText }, ScreensHost.Errors(services));
        }

        [Fact]
        public void ThePolicyStepAddDialogAddsTheChosenFactorTypeAsTheNextStep()
        {
            var services = ScreensHost.CreateServices(_database);
            var policies = services.GetService<IServerProxy>().GetService<IAuthenticationPolicyProxyService>();
            var card = new CredentialAuthenticationFactorType { Name = "Badge", Type = (short)FactorFormatTypes.CardNumber };
            var pin = new CredentialAuthenticationFactorType { Name = "Secret", Type = (short)FactorFormatTypes.Pin };
            var policy = new AuthenticationPolicy { Name = "Badge then secret" };
            _database.Save(card, pin, policy);
            var policyId = policy.ID;
            // The policy already has one step with Index 1, so the chosen type should be appended
            // as step 2.
            policies.AssignPolicy(policyId, new Policy { AuthenticationPolicyID = policyId, FactorTypeID = card.ID, Index = 1 });
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => new PolicyAddViewPresenter(services, null).ShowDialog(r => result = r,
                new AddViewParameters { Id = policyId }), dialog =>
            {
                var type = ScreensHost.Find<ComboBox>(dialog, "FactorType");
                type.SelectedIndex = type.FindStringExact("Secret");
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(AddViewDialogResult.Success, result);
            // The factor types must come back in step order: the existing card step, then the new
            // PIN step.
            Assert.Equal(new int?[] { card.ID, pin.ID }, policies.GetPolicies(policyId).Select(p => p.FactorTypeID).ToArray());
            Assert.Equal(2, policies.GetPolicies(policyId).Last().Index);
        }

        [Fact]
        public void TheCredentialDataInputAssignDialogGivesTheSelectedInputToTheController()
        {
            var services = ScreensHost.CreateServices(_database);
            // The controller is saved together with its network.
            var controller = new AccessController { Name = "Hall controller", Network = new Dratara.Domain.Common.Entities.Network { Name = "Hall LAN" } };
            var input = new CredentialDataInput { Name = "Hall reader" };
            _database.Save(controller, input);
            object result = null;

            Assert.True(ScreensHost.RunDialog(() => new AccessControllerCredentialDataInputAssignViewPresenter(services, null).ShowDialog(r => result = r,
                new AssignViewParameters { Id = controller.ID }), dialog =>
            {
                var grid = (GridView)ScreensHost.Find<GridControl>(dialog, "gridControl").MainView;
                // Selects the grid row of the input stored above. Single fails if the input is
                // missing or listed twice.
                grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(h => ((CredentialDataInput)grid.GetRow(h)).ID == input.ID));
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Equal(AssignViewDialogResult.Success, result);
            // Assigning the input sets its AccessControllerID to the controller that was passed in
            // the parameters.
            Assert.Equal(controller.ID, services.GetService<IServerProxy>().GetService<ICredentialDataInputProxyService>().GetById(input.ID).AccessControllerID);
        }
    }
}
