using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Views.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Base of the assigned-list presenters of the alarm, CCTV and terminal screens: the objects a data service
    /// lists as assigned to the master object; Assign opens the assign dialog, Remove removes the assignments
    /// of the selected rows.
    /// </summary>
    public abstract class MasterObjectAssignedListViewPresenter<TView, TEntity> : AssignedListViewPresenter<TView>, IMasterObjectPanePresenter
        where TView : class, IAssignedListView
        where TEntity : class
    {
        private IList<TEntity> _rows = new List<TEntity>();

        protected MasterObjectAssignedListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public void ShowForMaster(int masterId)
        {
            ViewParameters = new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.Id, Id = masterId };
            if (View != null)
            {
                RefreshView();
            }
        }

        protected IViewPresenterManager PresenterManager
        {
            get { return Services.GetService<IViewPresenterManager>(); }
        }

        protected abstract IList<TEntity> ReadAssigned(int masterId);

        protected abstract void FillRows(TEntity[] rows);

        protected abstract void RemoveAssigned(int masterId, int[] rowIds);

        protected virtual IAssignViewPresenter CreateAssignViewPresenter()
        {
            return null;
        }

        protected override GetDataFromDatasourceResult GetDataFromDatasource()
        {
            try
            {
                _rows = MasterId == 0 ? new List<TEntity>() : ReadAssigned(MasterId);
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return GetDataFromDatasourceResult.Error;
            }
        }

        protected override void FillView()
        {
            FillRows(_rows.ToArray());
        }

        protected override int[] ShowAssignView()
        {
            var presenter = MasterId == 0 ? null : CreateAssignViewPresenter();
            if (presenter == null)
            {
                return new int[0];
            }
            return Equals(presenter.ShowModal(new AssignViewParameters { Id = MasterId }, View), AssignViewDialogResult.Success)
                ? presenter.AssignedRowIds
                : new int[0];
        }

        /// <summary>The rows assigned now, among them the ones just assigned.</summary>
        protected override object GetRowsDataFromDatasource(int[] rowIds)
        {
            try
            {
                return ReadAssigned(MasterId).Where(r => rowIds.Contains(IdOf(r))).ToArray();
            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
        }

        protected abstract int IdOf(TEntity row);

        protected override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource(int[] rowIds)
        {
            try
            {
                RemoveAssigned(MasterId, rowIds);
                return RemoveSelectedRowAssignFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                Logger.Error(ex);
                return RemoveSelectedRowAssignFromDatasourceResult.Error;
            }
        }

        public virtual void OnTestCommand()
        {
        }
    }
}
