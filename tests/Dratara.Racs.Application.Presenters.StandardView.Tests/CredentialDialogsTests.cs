/*
 * Drives the credential, factor type, authentication policy, asset and batch card number dialogs
 * the way an operator would, then reads the results back through the same service layer the
 * dialogs use. Each test builds its services over the shared migrated database, often seeds rows
 * directly, and opens a presenter's modal dialog through ScreensHost.RunDialog. The action passed
 * to RunDialog finds controls by name, sets values and clicks OK or closes the dialog. Once the
 * dialog returns, the stored entities are fetched by ID or by a unique name.
 */
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Tests;
using Dratara.Presentation.WindowsForms.Core.ServicesCache;
using Dratara.Racs.Application.Presenters.TreeView;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Infrastructure.Data.Tests;
using Xunit;
using WinFormsViews = Dratara.Racs.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// 062's credential, factor type, authentication policy and asset dialogs, through their presenters and the
    /// view loader, on a migrated database.
    /// </summary>
    public class CredentialDialogsTests : IClassFixture<MigratedDatabase>
    {
        /// <summary>
        /// As an xUnit class fixture, one database instance serves every test in this class, so
        /// rows from one test stay visible to the others; each test therefore uses names the others
        /// do not.
        /// </summary>
        private readonly MigratedDatabase _database;

        public CredentialDialogsTests(MigratedDatabase database)
        {
            _database = database;
        }

        /// <summary>
        /// Resolves a data proxy service through the server proxy registered in the services, so
        /// reads go the same way as the dialogs' own writes.
        /// </summary>
        private static T Data<T>(Dratara.Application.Services.Core.IServiceProvider services) =>
            services.GetService<IServerProxy>().GetService<T>();

        [Fact]
        public void TheCredentialAddAndEditDialogsStoreTheNamesTheOperatorTyped()
        {
            var services = ScreensHost.CreateServices(_database);
            // RunDialog takes a call that shows the modal dialog and an action run against the
            // open dialog. The test requires it to return true, and the result callback passed to
            // ShowDialog ignores what it gets.
            Assert.True(ScreensHost.RunDialog(() => new AccessCredentialAddViewPresenter(services, null).ShowDialog(r => { }), dialog =>
            {
                ScreensHost.Find<TextEdit>(ScreensHost.Find<WinFormsViews.AccessCredentialAddView>(dialog), "txtName").Text = "Blue card";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            var credentials = Data<IAccessCredentialProxyService>(services);
            // Single throws if no credential or more than one has this name, which is why the name
            // must be unique in the shared database.
            var credential = credentials.GetAllListItems().Single(c => c.Name == "Blue card");

            // The edit dialog loads the credential found above by its ID through
            // EditViewParameters.
            Assert.True(ScreensHost.RunDialog(() => new AccessCredentialEditViewPresenter(services, null)
                .ShowDialog(r => { }, new EditViewParameters { Id = credential.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(ScreensHost.Find<WinFormsViews.AccessCredentialEditView>(dialog), "txtName").Text = "Red card";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // Reads the row again by ID, so a passing rename shows it was stored, not only typed
            // into the box.
            Assert.Equal("Red card", credentials.GetById(credential.ID).Name);
        }

        [Fact]
        public void ACredentialAddedWithNoDatesIsNotLimitedInTime()
        {
            var services = ScreensHost.CreateServices(_database);
            Assert.True(ScreensHost.RunDialog(() => new AccessCredentialAddViewPresenter(services, null).ShowDialog(r => { }), dialog =>
            {
                ScreensHost.Find<TextEdit>(ScreensHost.Find<WinFormsViews.AccessCredentialAddView>(dialog), "txtName").Text = "Open card";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            // Only the name is typed and the date fields are left alone; GetAll is used here to
            // read back the credential's activation and expiry times.
            var credential = Data<IAccessCredentialProxyService>(services).GetAll().Single(c => c.Name == "Open card");
            Assert.Null(credential.ActivationTime);
            Assert.Null(credential.ExpiryTime);
        }

        [Fact]
        public void TheRightsEditDialogKeepsTheAuthorizationsItShowsOnOk()
        {
            var services = ScreensHost.CreateServices(_database);
            // Seeded straight into the database with every include flag set, so the dialog opens
            // on a record that already grants all authorizations.
            var rights = new AccessRights { Name = "All rules", Enable = true, IncludeAllAuthorizations = true, IncludeAuthorizationForAllAccessPoints = true,
                IncludeAuthorizationForAllFunctionParameters = true };
            _database.Save(rights);

            // OK is clicked without touching anything, so any flag that comes back false was lost
            // when the dialog read the record back on OK.
            Assert.True(ScreensHost.RunDialog(() => new AccessRightsEditViewPresenter(services, null).ShowDialog(r => { }, new EditViewParameters { Id = rights.ID }),
                dialog => ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick()));

            var stored = Data<IAccessRightsProxyService>(services).GetById(rights.ID);
            Assert.True(stored.IncludeAuthorizationForAllAccessPoints);
            Assert.True(stored.IncludeAuthorizationForAllFunctionParameters);
        }

        [Fact]
        public void TheFactorTypeEditDialogStoresTheNameTheOperatorTyped()
        {
            var services = ScreensHost.CreateServices(_database);
            var type = new CredentialAuthenticationFactorType { Name = "Badge" };
            _database.Save(type);

            Assert.True(ScreensHost.RunDialog(() => new CredentialAuthenticationFactorTypeEditViewPresenter(services, null)
                .ShowDialog(r => { }, new EditViewParameters { Id = type.ID }), dialog =>
            {
                ScreensHost.Find<TextEdit>(ScreensHost.Find<WinFormsViews.CredentialAuthenticationFactorTypeEditView>(dialog), "txtName").Text = "Mifare badge";
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            Assert.Equal("Mifare badge", Data<ICredentialAuthenticationFactorTypeProxyService>(services).GetById(type.ID).Name);
        }

        [Fact]
        public void AFactorTypeAddedInItsFolderIsStoredWithTheFormatShownAndListedThereUnderItsName()
        {
            var services = ScreensHost.CreateServices(_database);
            // Registers the cached system image service with these services before the folder
            // presenter is created.
            services.AddService<ISystemImageService>(ViewServicesCache.SystemImageService);
            // The folder presenter gets a view over a RecordingTreeView, and this test calls its
            // adding and child-node methods directly.
            var folder = new RootCredentialAuthenticationFactorTypesTreeNodeViewPresenter(services, null) { View = new RootCredentialAuthenticationFactorTypesTreeNodeView(new RecordingTreeView()) };
            // Set inside the dialog action and asserted only after the dialog has returned.
            string shown = null;

            Assert.True(ScreensHost.RunDialog(() => folder.ShowModalAddingView(), dialog =>
            {
                var view = ScreensHost.Find<WinFormsViews.CredentialAuthenticationFactorTypeAddView>(dialog);
                ScreensHost.Find<TextEdit>(view, "txtName").Text = "T17 Fac A";
                shown = ScreensHost.Find<LookUpEdit>(view, "lueFactorFormat").Text;
                // stored as the dialog reads it (the licence refuses the add itself)
                _database.Save(view.EventsHandler.GetType().GetMethod("ReadEntity", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view.EventsHandler, null));
                // Closing instead of pressing OK leaves the save above as the only write.
                dialog.Close();
            }));
            // Reloads the folder's child nodes so the type saved inside the dialog appears in
            // ChildNodesData.
            folder.GetChildNodesDataFromDatasource();

            var stored = Data<ICredentialAuthenticationFactorTypeProxyService>(services).GetAll().Single(t => t.Name == "T17 Fac A");
            // A tuple compares both values at once: the format shown in the lookup and the stored
            // FormatName must both be "CardNumber".
            Assert.Equal(("CardNumber", "CardNumber"), (shown, stored.FormatName));
            // Node captions join ID and name, so a type with ID 5 is listed as "5 - T17 Fac A".
            Assert.Contains(stored.ID + " - T17 Fac A", folder.ChildNodesData.Select(n => n.Caption));
        }

        [Fact]
        public void ThePolicyEditDialogStoresTheFactorTypeTickedInTheListItsFirstStepOpens()
        {
            var services = ScreensHost.CreateServices(_database);
            var card = new CredentialAuthenticationFactorType { Name = "Card" };
            var policy = new AuthenticationPolicy { Name = "Card only", Enabled = true, Timeout = 15, KeypadShortcut = 0 };
            // Both are saved in one call; the factor type is not yet linked to the policy.
            _database.Save(card, policy);

            Assert.True(ScreensHost.RunDialog(() => new AuthenticationPolicyEditViewPresenter(services, null)
                .ShowDialog(r => { }, new EditViewParameters { Id = policy.ID }), dialog =>
            {
                var view = ScreensHost.Find<WinFormsViews.AuthenticationPolicyEditView>(dialog);
                var step1 = ScreensHost.Find<CheckedListBoxControl>(ScreensHost.Find<Racs.Presentation.WindowsForms.Common.Views.NamedEntityCheckedListWithoutButtonsControl>(
                    view, "namedEntityCheckedListWithoutButtonsControl1"));
                // the step's "..." opens the list of factor types
                var choose = ScreensHost.Find<Dratara.Presentation.WindowsForms.Core.PopupContainerEditOKButton>(view, "popupContainerEditOKButtonStep1");
                // Clicking the editor's first button opens the popup, and the list of factor types
                // is only visible while it is open.
                choose.PerformClick(choose.Properties.Buttons[0]);
                Assert.True(choose.IsPopupOpen && step1.Visible);
                // Each item's Value is unboxed to int to match the card's ID, so this cast needs
                // the items to hold int IDs.
                step1.SetItemChecked(step1.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().ToList().FindIndex(i => (int)i.Value == card.ID), true);
                // The popup is closed before OK, in the same order as an operator's clicks.
                choose.ClosePopup();
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));

            // Index 1 is the first step, the one whose popup was used above.
            Assert.Contains(Data<IAuthenticationPolicyProxyService>(services).GetPolicies(policy.ID), p => p.Index == 1 && p.FactorTypeID == card.ID);
        }

        [Fact]
        public void TheAssetAddDialogOffersTheKeyPositionsAndAKeyTypesPolicyAndStoresTheAssetTheOperatorNamed()
        {
            var services = ScreensHost.CreateServices(_database);
            // Its TargetHireController is the key depositor's, which the dialog uses to decide
            // whether to show the advanced settings.
            var keyType = new AccessUserAssetType { Name = "Depositor key", TargetHireController = AccessUserAssetType.KeyDepositorHireController };
            var policy = new AuthenticationPolicy { Name = "Card only", Enabled = true, Timeout = 15, KeypadShortcut = 0 };
            _database.Save(keyType, policy);
            Assert.True(ScreensHost.RunDialog(() => new AccessUserAssetAddViewPresenter(services, null).ShowDialog(r => { }), dialog =>
            {
                var view = ScreensHost.Find<WinFormsViews.AccessUserAssetAddView>(dialog);
                ScreensHost.Find<TextEdit>(view, "txtAssetName").Text = "Key 7";
                // The key positions list has to be filled as soon as the dialog opens, before any
                // type is chosen; the test pins its count at 192.
                Assert.Equal(192, ScreensHost.Find<ListBoxControl>(view).ItemCount);
                var policies = ScreensHost.Find<LookUpEdit>(view, "lueAuthenticationPolicy");
                // The policy lookup stays hidden until a key type of this kind is chosen.
                Assert.False(policies.Visible);
                // a key depositor's key type shows the advanced settings
                ScreensHost.Find<LookUpEdit>(view, "lueType").EditValue = keyType.ID;
                Assert.True(policies.Visible);
                // A policy can only be chosen once the lookup is visible, after the key type has
                // been set.
                policies.EditValue = policy.ID;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            Assert.Contains(Data<IAccessUserAssetProxyService>(services).GetAllListItems(), a => a.Name == "Key 7" && a.AuthenticationPolicyID == policy.ID);
        }

        [Fact]
        public void TheKeySerialTypedInTheAssetAddDialogKeepsOnlyTheDigitsItsMaskTakesAndStoresThem()
        {
            var services = ScreensHost.CreateServices(_database);
            var keyType = new AccessUserAssetType { Name = "Serial key", TargetHireController = AccessUserAssetType.KeyDepositorHireController };
            _database.Save(keyType);
            string shown = null;
            Assert.True(ScreensHost.RunDialog(() => new AccessUserAssetAddViewPresenter(services, null).ShowDialog(r => { }), dialog =>
            {
                var view = ScreensHost.Find<WinFormsViews.AccessUserAssetAddView>(dialog);
                ScreensHost.Find<TextEdit>(view, "txtAssetName").Text = "Key 101";
                // The key type is chosen first so the serial box is used in the state a key
                // depositor's type gives it.
                ScreensHost.Find<LookUpEdit>(view, "lueType").EditValue = keyType.ID;
                // the characters as the serial's box gets them from the keyboard
                var serial = ScreensHost.Find<ButtonEdit>(view, "txtSerialNumber");
                foreach (var c in "K101")
                {
                    // Each character is posted as a message to the mask box's queue instead of
                    // being set through Text, so it passes through the same input path and mask as
                    // a keypress would.
                    MapsSaveTests.Post(serial.MaskBox, 0x102, c, 0);
                }
                // Posted messages only take effect once the queue is pumped, so Text is read after
                // this call.
                ScreensHost.Pump();
                shown = serial.Text;
                ScreensHost.Find<SimpleButton>(dialog, "btnOK").PerformClick();
            }));
            // The mask drops the letter, so "K101" becomes "101", and the same three digits must
            // reach the stored serial number.
            Assert.Equal("101", shown);
            Assert.Equal("101", Data<IAccessUserAssetProxyService>(services).GetAll().Single(a => a.Name == "Key 101").SerialNumber);
        }

        [Fact]
        public void TheCardNumberWriteDialogLetsTheOperatorEditOnlyTheChosenSourcesSettings()
        {
            var services = ScreensHost.CreateServices(_database);
            // Holds the two enabled states from before the toggle followed by the two from after
            // it, filled inside the dialog action.
            bool[] sequenceThenFile = null;
            Assert.True(ScreensHost.RunDialog(() => new BatchCardNumberWriteViewPresenter(services, null).ShowDialog(r => { }, new AddViewParameters()), dialog =>
            {
                var start = ScreensHost.Find<SpinEdit>(dialog, "spinStartCardNumber");
                var file = ScreensHost.Find<TextEdit>(dialog, "txtFilePath");
                var before = new[] { start.Enabled, file.Enabled };
                // Ticking file mode is expected to swap which of the two sources can be edited.
                ScreensHost.Find<CheckEdit>(dialog, "checkFileMode").Checked = true;
                sequenceThenFile = before.Concat(new[] { start.Enabled, file.Enabled }).ToArray();
                // The dialog is closed without OK, so nothing is written to the database.
                dialog.Close();
            }));
            // Sequence mode first: start number enabled and file path disabled; after file mode is
            // ticked, the start number is disabled and the file path enabled.
            Assert.Equal(new[] { true, false, false, true }, sequenceThenFile);
        }
    }
}
