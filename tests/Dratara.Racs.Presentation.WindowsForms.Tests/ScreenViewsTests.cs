/*
 * Three xUnit tests open real edit and assign dialogs through their presenters, using data stored
 * in the shared AutomationScreensFixture. Each test first stores the rows it needs with
 * _fixture.Store. It then passes a presenter, its parameters and a callback to the fixture's
 * RunDialog; the callback inspects the view that is shown and works it. Finally it asserts the
 * dialog result and reads the stored state back through the fixture's ServerProxy. Find and
 * RunDialog come from the fixture through the static using.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// Views of 059+062 brought in with the controls they share, each driven by its real presenter on a migrated database.
    /// </summary>
    public class ScreenViewsTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// xUnit creates one AutomationScreensFixture for the whole class and hands that same
        /// instance to each test's constructor, so every test works against the same fixture.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public ScreenViewsTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void A_doors_input_edit_dialog_shows_the_assigned_input_and_function_in_the_shared_control_and_stores_the_input_chosen()
        {
            // The controller is built with a new Network object in place, and the ID of the
            // returned controller links the door and both inputs to it.
            var controller = _fixture.Store(new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } });
            var door = _fixture.Store(new AccessDoor { Name = "Door", AccessControllerID = controller.ID });
            var contact = _fixture.Store(new Input { Name = "Door contact", AccessControllerID = controller.ID });
            var button = _fixture.Store(new Input { Name = "Exit button", AccessControllerID = controller.ID });
            var function = _fixture.Store(new Function { Code = 901, DisplayName = "Door open", CodeAndName = "901 Door open" });
            // The door starts with the contact input assigned under function 901; later the test
            // switches the input to the exit button and keeps the function as the control shows
            // it.
            var assigned = _fixture.Store(new AccessDoorInput { AccessDoorID = door.ID, InputID = contact.ID, FunctionCode = function.Code });
            // These are captured inside the callback because the assertions run only after
            // RunDialog returns, when the dialog has closed.
            object shownInput = null, shownFunction = null;

            // The EditViewParameters Id picks the AccessDoorInput row the dialog edits; the
            // presenter gets the fixture's services and null as its second argument.
            var result = RunDialog(new AccessDoorInputEditViewPresenter(_fixture.Services(), null), new EditViewParameters { Id = assigned.ID }, view =>
            {
                Assert.IsType<Views.AccessDoorInputEditView>(view);
                var control = Find<Views.ObjectAssignedFunctionControl>(view);
                // This is read before any edit, so the assertion sees what the shared control
                // loaded from the stored row.
                shownInput = control.LueAssignedObject.EditValue;
                shownFunction = control.LueFunction.EditValue;
                // Setting EditValue to the button's ID changes the selected input; clicking btnOK
                // then has the presenter save the row.
                control.LueAssignedObject.EditValue = button.ID;
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            Assert.Equal(EditViewDialogResult.Success, result);
            // The input is compared by its ID and the function by its Code, in one array, so a
            // mismatch reports both values together.
            Assert.Equal(new object[] { contact.ID, function.Code }, new[] { shownInput, shownFunction });
            // The row is read back from the server, which proves the new InputID was stored and
            // not just shown.
            Assert.Equal(button.ID, _fixture.ServerProxy.GetService<IAccessDoorProxyService>().GetAccessDoorInputById(assigned.ID).InputID);
        }

        [Fact]
        public void A_persons_credential_assign_dialog_gives_the_person_every_free_credential_selected_and_leaves_held_ones()
        {
            var anna = _fixture.Store(new AccessUserPerson { Name = "Anna" });
            var bob = _fixture.Store(new AccessUserPerson { Name = "Bob" });
            var free = _fixture.Store(new AccessCredential { Name = "Card 1" });
            // Card 2 already belongs to Bob through his GlobalID, so it is the held credential
            // that must stay with him.
            var held = _fixture.Store(new AccessCredential { Name = "Card 2", AccessUserGlobalID = bob.GlobalID });

            var result = RunDialog(new AccessUserPersonAccessCredentialAssignViewPresenter(_fixture.Services(), null), new AssignViewParameters { Id = anna.ID }, view =>
            {
                Assert.IsType<Common.Views.AccessUserPersonAccessCredentialAssignView>(view);
                // Select all followed by OK assigns whatever the dialog lists to Anna.
                Find<SimpleButton>(view, "btnSelectAll").PerformClick();
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            var credentials = _fixture.ServerProxy.GetService<IAccessCredentialProxyService>();
            Assert.Equal(AssignViewDialogResult.Success, result);
            // The expected result is that the free card now carries Anna's GlobalID and the held
            // card still carries Bob's.
            Assert.Equal(new int?[] { anna.GlobalID.Value, bob.GlobalID.Value }, new[] { credentials.GetById(free.ID).AccessUserGlobalID, credentials.GetById(held.ID).AccessUserGlobalID });
        }

        [Fact]
        public void A_rights_groups_credential_dialog_gives_the_group_to_every_credential_its_select_all_ticks()
        {
            var group = _fixture.Store(new AccessRightsGroup { Name = "Night shift" });
            var first = _fixture.Store(new AccessCredential { Name = "Card 41" });
            var second = _fixture.Store(new AccessCredential { Name = "Card 42" });

            var result = RunDialog(new AccessRightGroupAccessCredentialAssignViewPresenter(_fixture.Services(), null), new AssignViewParameters { Id = group.ID }, view =>
            {
                Assert.IsType<Views.AccessRightGroupAccessCredentialAssignView>(view);
                Find<SimpleButton>(view, "btnSelectAll").PerformClick();
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            var credentials = _fixture.ServerProxy.GetService<IAccessCredentialProxyService>();
            Assert.Equal(AssignViewDialogResult.Success, result);
            // Each of the two credentials must list the group among its assigned rights groups;
            // Assert.All reports which ID did not.
            Assert.All(new[] { first.ID, second.ID }, id => Assert.Contains(credentials.GetAssignedAccessRightsGroups(id), g => g.AccessRightsGroupID == group.ID));
        }
    }
}
