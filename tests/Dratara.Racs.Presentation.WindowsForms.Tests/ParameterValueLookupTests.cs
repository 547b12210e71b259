/*
 * Stores an authentication policy, a door, an automation point with an input assignment, a
 * function and two keypad-shortcut list items in the shared fixture, then opens the policies
 * master-details view and three edit dialogs and reads what their look-ups display. Each value is
 * stored as a number: shortcuts 1 and 2, and the door's ID as the assignment's parameter. The test
 * passes only if these come back as the list item names and the door's name. ListCache is filled
 * from the list service before any view opens and is reset in the finally block.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using Dratara.Racs.Infrastructure.Data.Cache;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>The look-ups filled from parameter values (numbers) show the number an entity stores.</summary>
    public class ParameterValueLookupTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Shared by every test in the class through IClassFixture, so rows stored here stay for
        /// the class's other tests.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public ParameterValueLookupTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void A_stored_keypad_shortcut_and_parameter_are_shown_in_the_policies_list_and_edit_dialog_and_a_doors_and_automation_inputs_dialogs()
        {
            // Shortcut 1 should read "Key 1" both in the list row and in the edit dialog.
            _fixture.Store(new AuthenticationPolicy { Name = "Card only", Enabled = true, KeypadShortcut = 1 });
            var controller = _fixture.Store(new AccessController { Name = "Controller", Network = new Network { Name = "LAN" } });
            var door = _fixture.Store(new AccessDoor { Name = "Front door", AccessControllerID = controller.ID, KeypadShortcut = 2 });
            var point = _fixture.Store(new AutomationPoint { Name = "Hall light", AccessControllerID = controller.ID, KeypadShortcut = 0 });
            var input = _fixture.Store(new Input { Name = "Hall button", AccessControllerID = controller.ID });
            // The assignment below refers to this function by code 145, and the function's
            // AccessDoor parameter type means the assignment's ParameterValue holds a door ID.
            _fixture.Store(new Function { Code = 145, DisplayName = "Switch on", CodeAndName = "145 Switch on", ParameterType = ParameterType.AccessDoor });
            var assigned = _fixture.Store(new AutomationPointInput { AutomationPointID = point.ID, InputID = input.ID, FunctionCode = 145, ParameterValue = door.ID });
            // The entities store the shortcut as a number, while Value holds it as text; the
            // look-ups must still match them to "Key 1" and "Key 2".
            _fixture.Store(new ListItem { ListID = (int)ListType.KeypadShortcut, Name = "Key 1", Value = "1" });
            _fixture.Store(new ListItem { ListID = (int)ListType.KeypadShortcut, Name = "Key 2", Value = "2" });
            // Init runs after the list items are stored and before any view opens.
            ListCache.Init(_fixture.ServerProxy.GetService<IListsService>());
            var services = _fixture.Services();
            var presenter = services.GetService<IViewPresenterManager>().CreatePresenterInstance<AuthenticationPolicyMasterDetailsViewPresenter>();
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var form = ((Control)presenter.View).FindForm();
            // Lets the view load and bind its rows before the grid is read.
            Pump();
            string row, policyDialog = null, doorDialog = null, parameter = null;
            try
            {
                var list = Find<Views.AuthenticationPolicyListView>(form);
                var grid = (GridView)Find<GridControl>(list).MainView;
                // Reads the focused row's display text in the KeypadShortcut column, not its
                // stored value.
                row = grid.GetRowCellDisplayText(grid.FocusedRowHandle, grid.Columns.Cast<GridColumn>().Single(c => c.FieldName == "KeypadShortcut"));
                // The Edit button's PerformClick shows the dialog from inside the click, so a 50
                // ms timer does the reading while the dialog is up, then closes it so the click
                // can return.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Skips the main form and hidden forms, and takes the last open form that
                    // holds an edit view.
                    var edit = System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).Select(f => Find<Views.AuthenticationPolicyEditView>(f)).LastOrDefault(v => v != null);
                    if (edit != null)
                    {
                        // Stopped first, so a later tick cannot reach a dialog that is already
                        // closing.
                        timer.Stop();
                        policyDialog = Find<LookUpEdit>(edit, "cmbKeypadShortcut").Text;
                        edit.FindForm().Close();
                    }
                };
                timer.Start();
                Find<ListControlToolbar>(list).btnEdit.PerformClick();
                timer.Dispose();
                // The door stores shortcut 2, so its dialog should show "Key 2".
                RunDialog(new AccessDoorEditViewPresenter(services, null), new EditViewParameters { Id = door.ID }, view => doorDialog = Find<LookUpEdit>(view, "cmbKeypadShortcut").Text);
                // The parameter look-up should turn the stored door ID into "Front door".
                RunDialog(new AutomationPointInputEditViewPresenter(services, null), new EditViewParameters { Id = assigned.ID }, view => parameter = Find<LookUpEdit>(view, "lueParameter").Text);
            }
            finally
            {
                form.Close();
                ListCache.Init(null);
            }

            // All four texts are compared in one assertion, only after every view has been closed.
            Assert.Equal(new[] { "Key 1", "Key 1", "Key 2", "Front door" }, new[] { row, policyDialog, doorDialog, parameter });
        }
    }
}
