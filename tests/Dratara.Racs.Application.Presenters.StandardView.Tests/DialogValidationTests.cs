/*
 * Checks that the controller creation wizard and the remote command add dialog refuse incomplete
 * input. Each is run through the fixture's RunDialog, and the test reads the message that the
 * view's errorProvider attaches to a named control. The wizard is stepped with PerformNext and its
 * page index is recorded after each attempt, so a refused step shows as the index staying put. The
 * remote command dialog is checked on its result and on the ID it reports as added.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Presentation.WindowsForms.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Presentation.WindowsForms.Views;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>What the add dialogs and wizards refuse on OK or Next, and at which field they show it.</summary>
    public class DialogValidationTests : IClassFixture<AutomationScreensFixture>
    {
        private readonly AutomationScreensFixture _fixture;

        public DialogValidationTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Casts the view to BaseView and returns the errorProvider's text for the named control.
        /// ErrorProvider.GetError gives an empty string when no error is set.
        /// </summary>
        private static string ErrorAt(Control view, string name) => ((BaseView)view).errorProvider.GetError(Find<Control>(view, name));

        [Fact]
        public void The_controller_wizard_and_the_remote_command_dialog_refuse_at_the_field_concerned()
        {
            var wizard = _fixture.Services().GetService<IViewPresenterManager>().CreatePresenterInstance<IAccessControllerCreateWizardViewPresenter>();
            // Page indexes after the refused first Next, after the refused key step, and after the
            // accepted one.
            var pages = new int[3];
            string nameError = null, keyError = null;
            RunDialog(wizard, null, view =>
            {
                var control = Find<DrataraWizardControl>(view);
                // Next with an empty network name must stay on page 0 and mark txtNetworkName.
                control.PerformNext();
                pages[0] = control.SelectedPageIndex;
                nameError = ErrorAt(view, "txtNetworkName");
                Find<TextEdit>(view, "txtNetworkName").Text = "Checked LAN";
                control.PerformNext();
                Find<TextBox>(Find<AccessControllerAddView>(view)).Text = "Checked controller";
                Find<TextEdit>(view, "txtKey").Text = "secret";
                Find<TextEdit>(view, "txtRetypeKey").Text = "secrte";
                // The retyped key differs from the key, so this Next must stay on page 1.
                control.PerformNext();
                pages[1] = control.SelectedPageIndex;
                keyError = ErrorAt(view, "txtRetypeKey");
                Find<TextEdit>(view, "txtRetypeKey").Text = "secret";
                // With matching keys, Next moves on to page 2.
                control.PerformNext();
                pages[2] = control.SelectedPageIndex;
            });

            Assert.Equal(new[] { 0, 1, 2 }, pages);
            Assert.False(string.IsNullOrEmpty(nameError));
            Assert.Equal("The communication keys do not match.", keyError);

            var server = _fixture.Store(new CommunicationServer { Name = "Checked server" });
            var composite = _fixture.Store(new CompositeCommand { Name = "Checked command", CommunicationServerID = server.ID });
            string objectError = null, functionError = null;
            var add = new CompositeCommandRemoteCommandAddViewPresenter(_fixture.Services(), null);
            var added = RunDialog(add,
                new CompositeCommandsRemoteCommandAddViewParameters { Id = composite.ID, CommunicationServerId = server.ID }, view =>
                {
                    // OK with neither object nor function chosen should set an error on both
                    // lookups.
                    Find<SimpleButton>(view, "btnOK").PerformClick();
                    objectError = ErrorAt(view, "lueObject");
                    functionError = ErrorAt(view, "lueFunction");
                });

            Assert.Equal(new[] { "The object is required.", "The function is required." }, new[] { objectError, functionError });
            Assert.NotEqual(AddViewDialogResult.Success, added);
            // A refused OK reports no Success and leaves AddedRowId at 0, because no row was
            // stored.
            Assert.Equal(0, add.AddedRowId);
        }
    }
}
