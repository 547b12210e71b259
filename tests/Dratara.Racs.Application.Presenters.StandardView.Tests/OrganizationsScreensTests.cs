/*
 * Drives the organization list, details, edit and add presenters and the object map list against
 * the shared AutomationScreensFixture, then checks what was stored through the server proxy's
 * services. Each test first stores its rows through the fixture, then shows a presenter's view or
 * dialog. It finds the grid row by its displayed text, focuses that row and runs the presenter's
 * command. Pump, Find and RunDialog come from the fixture through the static using. xUnit shares
 * one fixture across the class, so rows from one test stay in the store for the next. The row
 * lookups use Single, so each stored name must be unique within the class.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Xunit;
using static Dratara.Racs.Application.Presenters.StandardView.Tests.AutomationScreensFixture;

namespace Dratara.Racs.Application.Presenters.StandardView.Tests
{
    /// <summary>
    /// The organizations' screens: their presenters on 062's views, reading and storing through the data services.
    /// </summary>
    public class OrganizationsScreensTests : IClassFixture<AutomationScreensFixture>
    {
        /// <summary>
        /// The class fixture xUnit creates once and hands to every test instance; the tests use its
        /// server proxy, view loader, Services() and storing helpers.
        /// </summary>
        private readonly AutomationScreensFixture _fixture;

        public OrganizationsScreensTests(AutomationScreensFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Resolved again on each access, so the asserts read state back through the organizations
        /// service rather than through the views.
        /// </summary>
        private IRacsOrganizationsService Organizations => _fixture.ServerProxy.GetService<IRacsOrganizationsService>();

        /// <summary>Stores an organization past the services (whose licence limit, with no licence, allows none).</summary>
        private int Store(string name)
        {
            // The description is the name plus " building": for example, "Depot" gets "Depot
            // building", which the details test reads back. The method returns the ID the stored
            // entity carries after the fixture stores it.
            return _fixture.Store(Organization.CreateNew(name, name + " building")).ID;
        }

        [Fact]
        public void The_list_shows_the_stored_organizations_the_details_the_focused_one_and_delete_removes_it()
        {
            var id = Store("Depot");
            var presenter = new OrganizationListViewPresenter(_fixture.Services(), null);
            presenter.ShowView(ShowMode.Document);
            var view = (Control)presenter.View;
            // Pumps before the grid is read, and again after the current cell moves, so the list
            // has loaded and the presenter has seen the focus change before SelectedRowId is
            // asserted.
            Pump();
            // The DevExpress GridControl here holds a standard DataGridView as a child control,
            // and the rows are read from that inner table; Single fails unless there is exactly
            // one.
            var table = Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            // Matches on FormattedValue, the text the cell shows; Single fails the test if the
            // name is in no row or in several.
            var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Depot")));
            // Moving the DataGridView's current cell is how the row is chosen, as an operator's
            // click would choose it.
            table.CurrentCell = row.Cells[0];
            Pump();
            Assert.Equal(id, presenter.SelectedRowId);

            var details = new OrganizationDetailsViewPresenter(_fixture.Services(), null);
            details.ShowView(ShowMode.Document);
            // The details presenter is fed the ID the list reports, so this checks that the two
            // presenters agree on the focused organization.
            details.ShowDetails(presenter.SelectedRowId);
            Assert.Equal("Depot building", Find<TextEdit>((Control)details.View, "txtDescription").Text);

            // After the delete, the asserts check both the store and the same grid instance, which
            // must no longer show the name: the list refreshes itself.
            presenter.OnDeleteCommand();
            Assert.Null(Organizations.GetById(id));
            Assert.DoesNotContain(table.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Depot")));
            ((Control)details.View).FindForm().Close();
            // Both hosting forms are closed so that no documents stay open in the shared fixture.
            view.FindForm().Close();
        }

        [Fact]
        public void The_edit_dialog_stores_what_the_operator_typed_and_refuses_an_empty_name()
        {
            var id = Store("Head office");
            var presenter = new OrganizationEditViewPresenter(_fixture.Services(), null);
            string shown = null;
            var openAfterEmptyName = false;
            // RunDialog shows the dialog, passes the open view to the lambda and returns the
            // presenter's dialog result.
            var result = RunDialog(presenter, new EditViewParameters { Id = id }, view =>
            {
                var name = Find<TextEdit>(view, "txtName");
                shown = name.Text;
                // A single space stands for the empty name, so the test expects whitespace-only
                // text to be refused as well.
                name.Text = " ";
                Find<SimpleButton>(view, "btnOK").PerformClick();
                // The view still being visible after OK means the dialog refused to close.
                openAfterEmptyName = view.Visible;
                name.Text = "Head office East";
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            Assert.Equal("Head office", shown);
            Assert.True(openAfterEmptyName);
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal("Head office East", Organizations.GetById(id).Name);
        }

        [Fact]
        public void The_add_dialog_refuses_an_empty_name_and_without_a_licence_stores_no_organization()
        {
            var presenter = new OrganizationAddViewPresenter(_fixture.Services(), null);
            var openAfterEmptyName = false;
            // Null parameters open the add dialog with no preset ID.
            var result = RunDialog(presenter, null, view =>
            {
                var name = Find<TextEdit>(view, "txtName");
                // OK is pressed with the name still blank.
                Find<SimpleButton>(view, "btnOK").PerformClick();
                // This requires both that the dialog stayed open and that no error has been
                // reported yet. That separates the blank-name refusal from the later licence
                // refusal.
                openAfterEmptyName = view.Visible && _fixture.ViewLoader.LastError == null;
                name.Text = "Branch";
                Find<SimpleButton>(view, "btnOK").PerformClick();
            });

            Assert.True(openAfterEmptyName);
            // With the name filled in, the service refuses the insert because there is no licence,
            // so the dialog ends Canceled and the view loader records the standard adding error
            // text.
            Assert.Equal(AddViewDialogResult.Canceled, result);
            Assert.Equal(StandardErrorMessages.AddingErrorText, _fixture.ViewLoader.LastError);
            Assert.DoesNotContain(Organizations.GetAll(), o => o.Name == "Branch");
        }

        [Fact]
        public void The_object_map_list_shows_the_stored_maps_and_delete_removes_the_focused_one()
        {
            // Object maps are stored directly through the fixture as well, and the returned entity
            // gives the ID checked after the delete.
            var map = _fixture.Store(new ObjectMap { Name = "Ground floor", Description = "Plan" });
            var presenter = new ObjectMapListViewPresenter(_fixture.Services(), null);
            presenter.ShowView(ShowMode.Document);
            var view = (Control)presenter.View;
            Pump();
            var table = Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            var row = table.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, "Ground floor")));
            table.CurrentCell = row.Cells[0];
            Pump();

            presenter.OnDeleteCommand();
            // The delete is verified through the object map proxy service, not through the grid.
            Assert.Null(_fixture.ServerProxy.GetService<IObjectMapProxyService>().GetById(map.ID));
            view.FindForm().Close();
        }
    }
}
