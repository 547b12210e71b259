using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using Xunit;

namespace Dratara.Racs.Presentation.WindowsForms.Tests
{
    /// <summary>
    /// 062's KONE access rights screens as their presenters drive them: the master-details view (its list of rights
    /// and the details of the focused one) opened as a document, and the edit dialog its list opens.
    /// </summary>
    public class KoneAccessRightsScreensTests
    {
        /// <summary>The program's view loader base (its splash screen and skins), as the program's loader derives it.</summary>
        private class TestViewLoader : Common.RacsBaseViewLoader
        {
        }

        private static readonly KoneAccessRights[] Rights =
        {
            new KoneAccessRights { ID = 1, Name = "Lobby floors", KoneID = "K-01", KoneName = "LOBBY", KoneType = 1 },
            new KoneAccessRights { ID = 2, Name = "Office floors", KoneID = "K-02", KoneName = "OFFICE", KoneType = 1 },
            new KoneAccessRights { ID = 3, Name = "Roof", KoneID = "K-03", KoneName = "ROOF", KoneType = 2 }
        };

        private static readonly IList<ListItem> Types = new[] { new ListItem { Name = "Floor", Value = "1" }, new ListItem { Name = "Call", Value = "2" } };

        private class RightsListPresenter : ListViewPresenter<IKoneAccessRightsListView>, IKoneAccessRightsListViewEvents
        {
            public readonly List<string> Saved = new List<string>();

            public RightsListPresenter(IServiceProvider services) : base(services, null)
            {
            }

            protected override GetDataFromDatasourceResult GetDataFromDatasource() => GetDataFromDatasourceResult.Success;

            protected override void FillView()
            {
                ListView.FillKoneAccessRightTypes(Types);
                ListView.FillControls(Rights);
            }

            protected override bool ShowEditView(object rowId)
            {
                var edit = new RightsEditPresenter(Services);
                object result = null;
                edit.ShowDialog(r => result = r, new EditViewParameters { Id = (int)rowId });
                if (edit.SavedName != null)
                {
                    Saved.Add(edit.SavedName);
                }
                return Equals(result, EditViewDialogResult.Success);
            }

            protected override object GetRowDataFromDatasource(object rowId) => Rights.Single(r => r.ID == (int)rowId);

            public void OnTestCommand()
            {
            }
        }

        private class RightsDetailsPresenter : DetailsViewPresenter<IKoneAccessRightsDetailsView>, IKoneAccessRightsDetailsViewEvents
        {
            private KoneAccessRights _rights;

            public RightsDetailsPresenter(IServiceProvider services) : base(services, null)
            {
            }

            protected override GetDataFromDatasourceResult GetDataFromDatasource(object id)
            {
                _rights = Rights.SingleOrDefault(r => r.ID == (int)id);
                return _rights == null ? GetDataFromDatasourceResult.ObjectNotFound : GetDataFromDatasourceResult.Success;
            }

            protected override void FillView()
            {
                DetailsView.FillKoneTypes(Types);
                DetailsView.FillControls(_rights);
            }

            public void OnTestCommand()
            {
            }
        }

        private class RightsMasterDetailsPresenter : MasterDetailsViewPresenter<IKoneAccessRightsMasterDetailsView>, IKoneAccessRightsMasterDetailsViewEvents
        {
            public RightsMasterDetailsPresenter(IServiceProvider services) : base(services, null)
            {
            }

            protected override IListViewPresenter CreateListViewPresenter() => new RightsListPresenter(Services);

            protected override IDetailsViewPresenter CreateDetailsViewPresenter() => new RightsDetailsPresenter(Services);

            public void OnTestCommand()
            {
            }
        }

        private class RightsEditPresenter : EditViewPresenter<IKoneAccessRightsEditView>, IKoneAccessRightsEditViewEvents
        {
            public string SavedName;

            public RightsEditPresenter(IServiceProvider services) : base(services, null)
            {
            }

            protected override bool FillView()
            {
                DialogView.FillKoneTypes(Types);
                DialogView.FillControls(Rights.Single(r => r.ID == EditedRowId));
                return true;
            }

            protected override EditViewDialogResult UpdateDataInDatasource()
            {
                SavedName = DialogView.DisplayName;
                return EditViewDialogResult.Success;
            }
        }

        [Fact]
        public void TheMasterDetailsViewListsTheRightsShowsTheFocusedOnesDetailsAndItsListEditsThemInTheEditDialog()
        {
            var services = new ServiceContainer();
            services.AddService<IViewLoader>(new TestViewLoader());
            var presenter = new RightsMasterDetailsPresenter(services);
            presenter.ShowView(ShowMode.Document);
            var view = Assert.IsType<Views.KoneAccessRightsMasterDetailsView>(presenter.View);
            var form = view.FindForm();
            Pump();

            var list = Find<Views.KoneAccessRightsListView>(view);
            var table = Find<GridControl>(list).Controls.OfType<DataGridView>().Single();
            var nameColumn = table.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Name").Index;
            // grouped by type, the types in descending order of their values (the roof's call type first)
            Assert.Equal(new[] { "Roof", "Lobby floors", "Office floors" }, table.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[nameColumn].FormattedValue));
            var details = Find<Views.KoneAccessRightsDetailsView>(view);
            Assert.Equal("Roof", Find<TextEdit>(details, "txtName").Text);

            table.CurrentCell = table.Rows[2].Cells[nameColumn];
            Pump();
            Assert.Equal("Office floors", Find<TextEdit>(details, "txtName").Text);
            Assert.Equal("K-02", Find<TextEdit>(details, "txtKoneId").Text);

            string shownInDialog = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = System.Windows.Forms.Application.OpenForms.Cast<Form>().LastOrDefault(f => f != form && f.Visible);
                var edit = dialog == null ? null : Find<Views.KoneAccessRightsEditView>(dialog);
                if (edit == null)
                {
                    return;
                }
                timer.Stop();
                var name = Find<TextEdit>(edit, "txtName");
                shownInDialog = name.Text;
                name.Text = "Office floors east";
                Find<SimpleButton>(edit, "btnOK").PerformClick();
            };
            timer.Start();
            Find<ListControlToolbar>(list).btnEdit.PerformClick();
            timer.Dispose();

            Assert.Equal("Office floors", shownInDialog);
            var listPresenter = (RightsListPresenter)presenter.ListPresenter;
            Assert.Equal(new[] { "Office floors east" }, listPresenter.Saved);
            form.Close();
        }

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
            for (var i = 0; i < 10; i++)
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
