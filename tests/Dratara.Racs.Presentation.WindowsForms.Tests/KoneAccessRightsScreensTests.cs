/*
 * Stores two access-rights rows and opens their master-details document through the presenter
 * manager. It focuses one row in the list and checks that the details pane follows it. It then
 * opens the list's edit dialog, renames the focused row through it and reads the database to see
 * that only that row changed. A WinForms timer drives the dialog, because the toolbar click does
 * not return while the dialog is up. The document's form is closed in finally, whatever fails.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Tests;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// 062's KONE access rights screens as their presenters drive them on a migrated database: the master-details
    /// document (its list of rights and the details of the focused one) and the edit dialog its list opens.
    /// </summary>
    public class KoneAccessRightsScreensTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// Shared by every test of this class through IClassFixture, so rows stored here stay for
        /// later tests. Rows are therefore picked by name and ID, never by position.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public KoneAccessRightsScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void TheDocumentOffersNoAddShowsTheFocusedRightsDetailsAndItsListsEditDialogStoresTheNewName()
        {
            // Two rows with distinct names and KoneID values: the second is the one edited, and
            // the first must come out unchanged.
            var lobby = _fixture.Store(new KoneAccessRights { Name = "Lobby floors", KoneID = "K-01", KoneName = "LOBBY", KoneType = 1 });
            var office = _fixture.Store(new KoneAccessRights { Name = "Office floors", KoneID = "K-02", KoneName = "OFFICE", KoneType = 1 });
            var services = _fixture.Services();
            // the commands' states as the program sets them on its views
            services.AddService<Dratara.Application.Commands.CommandManager.ICommandManager>(Dratara.Application.Commands.CommandManager.CommandManager.CreatorCallback(services));
            // Created after the command manager is registered, so the views it builds can read the
            // commands' states.
            var presenter = services.GetService<IViewPresenterManager>().CreatePresenterInstance<KoneAccessRightsMasterDetailsViewPresenter>();
            presenter.ShowView(ShowMode.Document, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.All });
            var view = Assert.IsType<Views.KoneAccessRightsMasterDetailsView>(presenter.View);
            // Kept for the finally block, and so the timer can tell the document's own form apart
            // from the dialog.
            var form = view.FindForm();
            AutomationScreensFixture.Pump();
            try
            {
                var list = AutomationScreensFixture.Find<Views.KoneAccessRightsListView>(view);
                // no dialog adds KONE rights: Add is not offered
                Assert.DoesNotContain(AutomationScreensFixture.Find<ListControlToolbar>(list).BarManager.Items.Cast<DevExpress.XtraBars.BarItem>(),
                    i => i.Name == "btnAdd" && i.Enabled && i.Visibility != DevExpress.XtraBars.BarItemVisibility.Never);
                // Rows are read and focused through the DataGridView that the GridControl holds as
                // its child; Single fails if there is none or several.
                var table = AutomationScreensFixture.Find<GridControl>(list).Controls.OfType<DataGridView>().Single();
                // The column is found by its header text, so a change in column order does not
                // break the lookup.
                var nameColumn = table.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Name").Index;
                // Matched on the text the cell shows; Single fails if the name is listed twice.
                var officeRow = table.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[nameColumn].FormattedValue, "Office floors"));
                // Setting CurrentCell focuses the row. The details pane is read only after the
                // pump that follows.
                table.CurrentCell = officeRow.Cells[nameColumn];
                AutomationScreensFixture.Pump();
                var details = AutomationScreensFixture.Find<Views.KoneAccessRightsDetailsView>(view);
                // "K-02" belongs to the office row, the second one stored, so the pane shows the
                // focused row rather than the list's first.
                Assert.Equal("K-02", AutomationScreensFixture.Find<TextEdit>(details, "txtKoneId").Text);

                string shownInDialog = null;
                // The edit click below does not return while the dialog is open. This timer ticks
                // every 50 ms on the dialog's message loop and finishes the dialog from there.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The newest visible form other than the document's. Before the dialog opens
                    // this finds nothing, or a form without an edit view, and the tick simply
                    // waits for the next one.
                    var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                    var edit = dialog == null ? null : AutomationScreensFixture.Find<Views.KoneAccessRightsEditView>(dialog);
                    if (edit == null)
                    {
                        return;
                    }
                    // Stopped before the dialog is touched, so no second tick acts on it while the
                    // OK click runs.
                    timer.Stop();
                    var name = AutomationScreensFixture.Find<TextEdit>(edit, "txtName");
                    // Read before it is overwritten, so the assertion shows the dialog opened on
                    // the focused row.
                    shownInDialog = name.Text;
                    name.Text = "Office floors east";
                    AutomationScreensFixture.Find<SimpleButton>(edit, "btnOK").PerformClick();
                };
                timer.Start();
                AutomationScreensFixture.Find<ListControlToolbar>(list).btnEdit.PerformClick();
                // Reached only once the dialog has closed and the click has returned.
                timer.Dispose();

                Assert.Equal("Office floors", shownInDialog);
                // A new context reads what was stored, not entities the screens still hold.
                using (var context = _fixture.ContextFactory.Create())
                {
                    Assert.Equal("Office floors east", context.Set<KoneAccessRights>().Single(r => r.ID == office.ID).Name);
                    Assert.Equal("Lobby floors", context.Set<KoneAccessRights>().Single(r => r.ID == lobby.ID).Name);
                }
            }
            finally
            {
                // Null-conditional because FindForm returns null for a view that is on no form.
                form?.Close();
            }
        }
    }
}
