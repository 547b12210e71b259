using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The assigned-list panes of this area: what is assigned to the object MasterId is read (Read) and shown
    /// (Fill); Assign opens the assign dialog and shows the list again, Remove removes the selected rows'
    /// assignments (RemoveAssigns).
    /// </summary>
    public abstract class CredentialsEntityAssignedListViewPresenter<TView> : AssignedListViewPresenter<TView>
        where TView : class, IAssignedListView
    {
        protected CredentialsEntityAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        protected abstract void Read();

        protected abstract void Fill();

        /// <summary>The assign dialog's presenter, or null when the pane assigns nothing.</summary>
        protected virtual IAssignViewPresenter CreateAssignViewPresenter()
        {
            return null;
        }

        protected abstract void RemoveAssigns(int[] rowIds);

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            return this.Try(Read) ? GetDataFromDatasourceResult.Success : GetDataFromDatasourceResult.Error;
        }

        protected override void FillView()
        {
            Fill();
        }

        protected override int[] ShowAssignView()
        {
            var presenter = CreateAssignViewPresenter();
            if (presenter == null || !Equals(presenter.ShowModal(new AssignViewParameters { Id = MasterId }, View), AssignViewDialogResult.Success))
            {
                return new int[0];
            }
            return presenter.AssignedRowIds;
        }

        /// <summary>The assigned rows are shown by reading the whole list again.</summary>
        protected override object GetRowsDataFromDatasource(int[] rowIds)
        {
            RefreshView();
            return null;
        }

        protected override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds)
        {
            return this.Try(() => RemoveAssigns(rowIds))
                ? RemoveSelectedRowAssignFromDatasourceResult.Success
                : RemoveSelectedRowAssignFromDatasourceResult.Error;
        }

        public virtual void OnTestCommand()
        {
        }

        /// <summary>The view's own Add button assigns.</summary>
        public virtual void OnAddButtonCommand()
        {
            OnAssignCommand();
        }
    }
}
