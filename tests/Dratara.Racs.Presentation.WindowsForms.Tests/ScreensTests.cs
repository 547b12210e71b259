/*
 * Two tests drive the organization list view and the organization edit view through presenters
 * defined in the test. These presenters subclass the framework's ListViewPresenter and
 * EditViewPresenter and serve rows from the static Organizations array instead of a database.
 * Services registers only a view loader whose splash screen does nothing. The list test shows the
 * view as a document and pumps messages so the grid fills, then selects a row and clicks the
 * toolbar's Edit. The edit test uses a WinForms Timer to work the modal dialog while ShowDialog
 * blocks.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Licensing;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// 062's screens put on screen by the framework's view loader (which finds the view class of the presenter's
    /// view interface in this assembly), filled and driven by the framework's presenters.
    /// </summary>
    public class ScreensTests
    {
        /// <summary>
        /// The ShowSplashScreen override has an empty body, so showing views never opens a splash
        /// window.
        /// </summary>
        private class TestViewLoader : BaseViewLoader
        {
            public override void ShowSplashScreen(LicenseInfo licenseInfo)
            {
            }
        }

        /// <summary>
        /// The IDs are 1 and 2, so the edit presenter can index the array with EditedRowId - 1; any
        /// other Id would raise IndexOutOfRangeException in FillView.
        /// </summary>
        private static readonly Organization[] Organizations =
        {
            new Organization { ID = 1, Name = "Head office", Description = "Main building" },
            new Organization { ID = 2, Name = "Warehouse", Description = "North gate" }
        };

        /// <summary>The organizations' list as a presenter drives it: it fills the rows and is told the edited row.</summary>
        private class OrganizationsPresenter : ListViewPresenter<IOrganizationListView>, IOrganizationListViewEvents
        {
            /// <summary>
            /// This records each rowId that the toolbar's Edit passes to ShowEditView, in order.
            /// </summary>
            public readonly List<object> EditedRows = new List<object>();

            public OrganizationsPresenter(IServiceProvider services) : base(services, null)
            {
            }

            /// <summary>
            /// It reports success without loading anything, because FillView serves the rows
            /// straight from the static array.
            /// </summary>
            protected override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Success;

            protected override void FillView() => ListView.FillControls(Organizations);

            protected override bool ShowEditView(object rowId)
            {
                EditedRows.Add(rowId);
                // It only records the row and opens no edit view.
                return false;
            }

            /// <summary>
            /// This handler is required by IOrganizationListViewEvents; no test calls it.
            /// </summary>
            public void OnTestCommand()
            {
            }
        }

        /// <summary>The organization's edit dialog as a presenter drives it: it fills the fields and saves them.</summary>
        private class OrganizationEditPresenter : EditViewPresenter<IOrganizationEditView>, IOrganizationEditViewEvents
        {
            /// <summary>
            /// Both fields are set by UpdateDataInDatasource from the dialog, so the test can check
            /// what OK saved.
            /// </summary>
            public string SavedName;
            public string SavedDescription;

            public OrganizationEditPresenter(IServiceProvider services) : base(services, null)
            {
            }

            protected override bool FillView()
            {
                // Id 1 maps to Organizations[0], the head office.
                DialogView.FillControls(Organizations[EditedRowId - 1]);
                return true;
            }

            protected override EditViewDialogResult UpdateDataInDatasource()
            {
                // The fields are read at the moment of saving: the name typed by the timer, and
                // the description as it was loaded.
                SavedName = DialogView.ObjectName;
                SavedDescription = DialogView.Description;
                return EditViewDialogResult.Success;
            }

            public void OnTestCommand()
            {
            }
        }

        private static ServiceContainer Services()
        {
            var services = new ServiceContainer();
            // The container holds only the test loader, so the presenters get their views from
            // BaseViewLoader's lookup.
            services.AddService<IViewLoader>(new TestViewLoader());
            return services;
        }

        [Fact]
        public void TheOrganizationsListOpensAsADocumentShowsItsRowsAndReportsTheRowToEdit()
        {
            var presenter = new OrganizationsPresenter(Services());
            // ShowMode.Document hosts the view in a form; FindForm returns that form so it can be
            // closed at the end.
            presenter.ShowView(ShowMode.Document);
            var view = Assert.IsType<Views.OrganizationListView>(presenter.View);
            var form = view.FindForm();
            // Pump lets the posted messages that fill the grid run before the rows are read.
            Pump();

            // The rows are read from the DataGridView found among the GridControl's child
            // controls; Single requires exactly one.
            var table = Find<GridControl>(view).Controls.OfType<DataGridView>().Single();
            Assert.Equal(2, table.Rows.Count);
            // Only the last three columns are compared, which skips any leading columns; for the
            // second row they give "2", "Warehouse" and "North gate" as formatted text.
            Assert.Equal(new object[] { "2", "Warehouse", "North gate" }, table.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue).Skip(table.ColumnCount - 3));

            // Row 1 is made current and messages are pumped so the selection reaches the view
            // before Edit is clicked; the recorded rowId is expected to be the boxed int 2.
            table.CurrentCell = table.Rows[1].Cells[0];
            Pump();
            Find<ListControlToolbar>(view).btnEdit.PerformClick();
            Assert.Equal(new object[] { 2 }, presenter.EditedRows);
            form.Close();
        }

        [Fact]
        public void TheOrganizationsEditDialogShowsTheOrganizationAndSavesWhatTheOperatorTyped()
        {
            var presenter = new OrganizationEditPresenter(Services());
            string shownName = null;
            object shownView = null;
            object result = null;
            // ShowDialog blocks in a modal loop, and this 50 ms timer's ticks are handled inside
            // that loop, which lets it work the dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var view = presenter.View as Control;
                // A tick that comes before the view exists or is visible returns, and the timer
                // tries again on the next tick.
                if (view == null || !view.Visible)
                {
                    return;
                }
                // The timer is stopped first, so no later tick can type or click OK a second time.
                timer.Stop();
                shownView = view;
                var name = Find<TextEdit>(view, "txtName");
                shownName = name.Text;
                name.Text = "Head office East";
                Find<SimpleButton>(view, "btnOK").PerformClick();
            };
            timer.Start();
            // Id 1 selects the head office; the callback keeps the dialog result for the
            // assertions after ShowDialog returns.
            presenter.ShowDialog(r => result = r, new EditViewParameters { Id = 1 });
            timer.Dispose();

            Assert.IsType<Views.OrganizationEditView>(shownView);
            Assert.Equal("Head office", shownName);
            Assert.Equal(EditViewDialogResult.Success, result);
            Assert.Equal("Head office East", presenter.SavedName);
            // The description was never touched, so it is saved exactly as it was loaded.
            Assert.Equal("Main building", presenter.SavedDescription);
        }

        /// <summary>
        /// This is a depth-first search of the control tree. It returns the first control of type T
        /// whose Name matches, or any T when name is null, and null if none is found.
        /// </summary>
        private static T Find<T>(Control root, string name = null) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child is T found && (name == null || found.Name == name))
                {
                    return found;
                }
                var inner = Find<T>(child, name);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        private static void Pump()
        {
            // Ten DoEvents calls give messages posted while earlier ones are handled a chance to
            // run; the count is fixed and does not wait for idle.
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
